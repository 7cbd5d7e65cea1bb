/*
 * Turns the preference-editable controls of a plugin's screens into preference categories and
 * entries. GenerateCategrories collects the controls and makes one category per control through
 * GenerateCategoryForSControl, which decides which attribute entries that control gets.
 * GenerateInterEntry instead puts a fixed set of entries for all input controls of a single page
 * under one inter-entry. Each entry comes from a private helper that builds its key from the
 * control, a property suffix and the optional product management value, seeds its default from the
 * control's current setting and copies the control's PageId. Controls are found through this
 * entry's Category.PluginId, so Category must be set before generating.
 */
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.BaseConfig;

namespace BaseMasterData.Shared.Preferences
{
    [Serializable]
    public class SPreferenceEntrySControlsEdit : SPreferenceEntry
    {
        public EProductManagement? ProductManagement;
        public SPreferenceEntrySControlsEdit() : base()
        {
            this.Title = "lang:prefSControlsEdit";
        }

        /// <summary>
        /// Builds one category per control that is editable in preferences, numbered from 1 in
        /// PanelIndex order. When Category.PluginId names no loaded plugin config, the plugin
        /// lookup below yields null, and a PageId then gives no categories.
        /// </summary>
        public List<SPreferenceCategory> GenerateCategrories(EProductManagement? productManagmenet = null)
        {
            List<SPreferenceCategory> returnValue = new List<SPreferenceCategory>();


            // The plugin is matched by the category's PluginId. When none matches it stays null,
            // and the two branches below handle that differently.
            var plugin = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == this.Category.PluginId);
            List<SControl> scs = new List<SControl>();
            // With a PageId, only the controls of that one page are used. Without one, the
            // controls of the category's module are used.
            if (PageId != null)
            {
                var scms = plugin?.Scms.Find(x => x.PageId == this.PageId);
                if (scms != null)
                {
                	// Only controls flagged IsEditableInPreferences become categories. A page with
                	// no such controls yields an empty list.
                	scs = scms.SControls.Where(y => y.IsEditableInPreferences).ToList();
                }
            }
            else
            {
            		// The PluginConfig.Id check keeps only Scms owned by this plugin, and the
            		// ModuleId check narrows them to the category's module. FindAll returns an
            		// empty list, not null, when nothing matches, so a plugin that is found but
            		// has no matching Scms gives no categories.
            		var scmForModuleIdAndUserId = plugin?.Scms.FindAll(x => x.PluginConfig.Id == plugin.Id && x.ModuleId == this.Category.ModuleId);
            		
            		// Null here means no plugin matched. In that case the Scms of every loaded
            		// plugin are used, across all modules.
            		if (scmForModuleIdAndUserId == null)
            		{
            			scmForModuleIdAndUserId = SmartUtil.ProjectConfig.PluginConfigs.SelectMany(x => x.Scms).ToList();
            		}
            		var scmForModuleIdOrUserId = scmForModuleIdAndUserId;
                    scs = scmForModuleIdOrUserId.SelectMany(x => x.SControls.Where(y => y.IsEditableInPreferences)).ToList();
                
            }

            
            int categoryPosition = 1;
            // OrderBy is stable, so controls with equal PanelIndex keep the order they were
            // collected in. The post-increment numbers the categories 1, 2, 3 and so on.
            foreach(var sc in scs.OrderBy(x => x.PanelIndex))
            {
                returnValue.Add(GenerateCategoryForSControl(sc, categoryPosition++, productManagmenet));    
            }



            return returnValue;
        }

        /// <summary>
        /// Builds a category titled with the control's translated name and fills it with entries
        /// for the attributes the control allows. Attributes stored on the control take precedence.
        /// Only when that list is empty is a default set chosen, depending on whether the control
        /// is an SControlIO. The order of the entries is fixed by the sequence of checks below, not
        /// by the order of the attribute list.
        /// </summary>
        public SPreferenceCategory GenerateCategoryForSControl(SControl sc, int categoryPosition, EProductManagement? productManagement = null)
        {
            //die Preferenceattribute aus der DB oder die default-Einstellung
            List<EEditableInPreferencesAttribute> attributes;
            if (sc.EditableInPreferencesAttributes.Count == 0)
            {
            	// Input controls default to value, mandatory, read-only, visibility, length and
            	// min/max entries. Other controls default to value, visibility, PanelIndex and
            	// TabIndex. Weight, IsFilledOnce and UseShortLabel appear only when the control
            	// lists them itself.
            	if (sc is SControlIO)
            	{
            		attributes = new List<EEditableInPreferencesAttribute>()
	                    {
	                        EEditableInPreferencesAttribute.DefaultValue,
	                        EEditableInPreferencesAttribute.IsMandatory,
                            EEditableInPreferencesAttribute.IsReadOnly,
	                        EEditableInPreferencesAttribute.IsVisible,
	                        EEditableInPreferencesAttribute.LengthFrom,
	                        EEditableInPreferencesAttribute.LengthTo,
	                        EEditableInPreferencesAttribute.Max,
	                        EEditableInPreferencesAttribute.Min
	                    };

            	}
            	else
            	{
            		attributes = new List<EEditableInPreferencesAttribute>()
	                    {
	                        EEditableInPreferencesAttribute.DefaultValue,
	                        EEditableInPreferencesAttribute.IsVisible,
	                        EEditableInPreferencesAttribute.PanelIndex,
	                        EEditableInPreferencesAttribute.TabIndex
	                    };
            	}


            }
            else
            {
                attributes = sc.EditableInPreferencesAttributes;
            }




            SPreferenceCategory category = new SPreferenceCategory()
            {
                Title = SmartUtil.Translate(sc.Name, false),
                Position = categoryPosition
            };
            // The counter increases only when an entry is actually added, so positions have no
            // gaps. For example, an SControlIO that is also an SControlAlphanumeric, with the
            // default list, gets DefaultValue 1, IsVisible 2, ReadOnly 3, IsMandatory 4,
            // LengthFrom 5 and LengthTo 6.
            int position = 1;

                        // scIO is null for non-input controls. Each call below that uses it is
                        // guarded by its own 'is SControlIO' check.
                        SControlIO scIO = sc as SControlIO;
            // Default value entries are made only for numeric and alphanumeric controls. Those are
            // the two types GenerateSControlDefaultValueEntry handles; for any other type it
            // returns null.
            if (attributes.Contains(EEditableInPreferencesAttribute.DefaultValue) && (sc is SControlNumeric || sc is SControlAlphanumeric))
                category.AddSubEntry(GenerateSControlDefaultValueEntry(sc, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.IsVisible))
                category.AddSubEntry(GenerateSControlIsVisibleEntry(sc, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.IsReadOnly) && sc is SControlIO)
                category.AddSubEntry(GenerateSControlReadOnlyEntry(scIO, position++, productManagement));

            if (attributes.Contains(EEditableInPreferencesAttribute.PanelIndex))
                category.AddSubEntry(GeneratePanelIndexEntry(sc, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.Weight))
                category.AddSubEntry(GenerateWeightEntry(sc, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.TabIndex))
                category.AddSubEntry(GenerateTabIndexEntry(sc, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.IsMandatory) && sc is SControlIO)
                category.AddSubEntry(GenerateSControlIsMandatoryEntry(scIO, position++, productManagement));
            if (attributes.Contains(EEditableInPreferencesAttribute.IsFilledOnce) && sc is SControlIO)
                category.AddSubEntry(GenerateIsFilledOnceEntry(scIO, position++, productManagement));

            // The short-label switch is offered only when both the long and the 'Short' language
            // key exist, so toggling always moves between two existing labels.
            if (attributes.Contains(EEditableInPreferencesAttribute.UseShortLabel) && HasShortAndLongLabel(sc))
                category.AddSubEntry(GenerateUseShortLabelEntry(sc, position++, productManagement));

            // Range entries depend on the concrete type: Min and Max for numeric controls,
            // LengthFrom and LengthTo for alphanumeric ones. A numeric control never gets length
            // entries, even when they are listed.
            SControlNumeric controlNumeric = sc as SControlNumeric;
            if (controlNumeric != null)
            {
                if (attributes.Contains(EEditableInPreferencesAttribute.Min))
                    category.AddSubEntry(GenerateSControlMinEntry(controlNumeric, position++, productManagement));
                if (attributes.Contains(EEditableInPreferencesAttribute.Max))
                    category.AddSubEntry(GenerateSControlMaxEntry(controlNumeric, position++, productManagement));

            }
            else
            {
                SControlAlphanumeric controlAlphanumeric = sc as SControlAlphanumeric;
                if (controlAlphanumeric != null)
                {
                    if (attributes.Contains(EEditableInPreferencesAttribute.LengthFrom))
                    {
                        category.AddSubEntry(GenerateLengthFromEntry(controlAlphanumeric, position++, productManagement));
                    }
                    if (attributes.Contains(EEditableInPreferencesAttribute.LengthTo))
                    {
                    category.AddSubEntry(GenerateLengthToEntry(controlAlphanumeric, position++, productManagement));
                    }
                }
            }



            return category;
        }

        /// <summary>
        /// Builds one inter-entry that shares this entry's Title and Category. It holds entries for
        /// every input control that has a ColumnName and is editable in preferences, taken from all
        /// Scms of the category's plugin without narrowing by module. Unlike
        /// GenerateCategoryForSControl, it ignores the control's EditableInPreferencesAttributes
        /// and passes no product management value to the key builder. It throws when
        /// generateSubEntriesForEachSControl is true, or when the controls do not share exactly one
        /// page.
        /// </summary>
        public SPreferenceInterEntry GenerateInterEntry(bool generateSubEntriesForEachSControl = false)
        {
            SPreferenceInterEntry result = new SPreferenceInterEntry()
            {
                Title = Title,
                Category = Category
            };

            var plugin = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == this.Category.PluginId);

            var scmForModuleIdAndUserId = plugin?.Scms.FindAll(x => x.PluginConfig.Id == plugin.Id);
            
            
            // Null only when no plugin matched; the controls of every loaded plugin are then
            // considered.
            if (scmForModuleIdAndUserId == null)
            {
                scmForModuleIdAndUserId = SmartUtil.ProjectConfig.PluginConfigs.SelectMany(x => x.Scms).ToList();
            }
            var scmForModuleIdOrUserId = scmForModuleIdAndUserId;
                      
            var scs = scmForModuleIdOrUserId.SelectMany(x => x.SControls.OfType<SControlIO>().Where(y => !string.IsNullOrEmpty(y.ColumnName) && y.IsEditableInPreferences)).ToList();


            // There must be exactly one distinct page id. An empty control list gives a count of
            // zero, so it also ends in the exception below.
            bool allInTheSamePage = scs.Select(x => x.Scm.PageId).Distinct().Count() == 1;

            //wir generieren einen SPreferenceEntry für die jeweiligen Definitionen
            //oder wir generieren einen gemeinsamen SPreferenceEntry für alle SControl, die nativ verfügbar sind
            if (allInTheSamePage)
            {
                if (generateSubEntriesForEachSControl)
                {
                    throw new ZalraRixException("Das wird zurzeit noch nicht unterstützt!");
                }
                else
                {
                    // One running position covers all controls, so each later control continues
                    // the numbering. A numeric first control fills positions 1 to 6, and the next
                    // control starts at 7.
                    int position = 1;
                foreach(var sc in scs.OrderBy(x => x.PanelIndex))
                {
                    if (sc is SControlNumeric || sc is SControlAlphanumeric)
                        result.AddSubEntry(GenerateSControlDefaultValueEntry(sc, position++));
                    result.AddSubEntry(GenerateSControlIsVisibleEntry(sc, position++));
                    // ReadOnly and IsMandatory entries are added for every control here, without
                    // consulting any attribute list.
                    result.AddSubEntry(GenerateSControlReadOnlyEntry(sc, position++));
                    result.AddSubEntry(GenerateSControlIsMandatoryEntry(sc, position++));
                    SControlNumeric sControlNumeric = sc as SControlNumeric;
                    if (sControlNumeric != null)
                    {
                        result.AddSubEntry(GenerateSControlMinEntry(sControlNumeric, position++));
                        result.AddSubEntry(GenerateSControlMaxEntry(sControlNumeric, position++));
                    }
                    else
                    {
                        SControlAlphanumeric sControlAlphanumeric = sc as SControlAlphanumeric;
                        if (sControlAlphanumeric != null)
                        {
                            result.AddSubEntry(GenerateLengthFromEntry(sControlAlphanumeric, position++));
                            result.AddSubEntry(GenerateLengthToEntry(sControlAlphanumeric, position++));
                        }
                    }
                }
            }
            }
            else
            {
                throw new ZalraRixException("Vorbelegungen mit mehreren Seiten werden zurzeit noch nicht unterstützt!");
            }



            return result;
        }

        /// <summary>
        /// Builds the default value editor that matches the control's type, copying its limits
        /// (range, decimals, zero, lengths, keyboard type) so the default is entered under the same
        /// constraints as the control. Returns null for any control that is neither numeric nor
        /// alphanumeric, which is why callers check the type first.
        /// </summary>
        private SPreferenceEntry GenerateSControlDefaultValueEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            SPreferenceEntry preferencesEntry;

            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "DefaultValue", productManagement);

            var scNum = sc as SControlNumeric;
            if (scNum != null)
            {
                preferencesEntry = new SEditTextNumericPreferenceEntry()
                {
                    DefaultValue = scNum.DefaultValue,
                    IsOptional = true,
                    FloatAllowed = scNum.FloatAllowed,
                    Min = scNum.Min,
                    MinOperator = scNum.MinOperator,
                    
                    Max = scNum.Max,
                    MaxOperator = scNum.MaxOperator,
                    
                    IsZeroAllowed = scNum.IsZeroAllowed,
                    MaxDecimalPlaces = scNum.MaxDecimalPlaces,
                    HasCameraScannerButton = scNum.HasCameraScannerButton
                };
            }
            else
            {
                var scAlphanum = sc as SControlAlphanumeric;
                if (scAlphanum != null)
                {
                    preferencesEntry = new SEditTextPreferenceEntry()
                    {
                        DefaultValue = scAlphanum.DefaultValue,
                        IsOptional = true,
                        LengthFrom = scAlphanum.LengthFrom,
                        LengthTo = scAlphanum.LengthTo,
                        SoftKeyboardInputType = scAlphanum.SoftKeyboardInputType,
                        HasCameraScannerButton = scAlphanum.HasCameraScannerButton
                    };
                }
                else
                {
                    return null;
                }
            }

            // Title, position, page and key are set after the type-specific branch so that both
            // kinds of entry get them. A null translation becomes an empty title.
            preferencesEntry.Title = SmartUtil.Translate("lang:prefSControlsEditDefaultValue", false) ?? "";
            preferencesEntry.Position = position;
            preferencesEntry.PageId = sc.Scm.PageId;
            preferencesEntry.Key = key;

            return preferencesEntry;
        }

        /// <summary>
        /// Visibility checkbox stored under the 'IsVisible' suffix and seeded from
        /// PreferencesDefaultIsVisible.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateSControlIsVisibleEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            SCheckBoxPreferenceEntry preferencesEntry;

            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "IsVisible", productManagement);

           

            preferencesEntry = new SCheckBoxPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditVisibility", false),
                Position = position,
                Key = key,
                PageId = sc.Scm.PageId,
                DefaultValue = sc.PreferencesDefaultIsVisible
            };


            return preferencesEntry;
        }

        /// <summary>
        /// The checkbox asks about read-only, while the control stores editability, so the default
        /// is negated: PreferencesDefaultIsEditable true shows the box unchecked. The key suffix is
        /// 'ReadOnly', not the attribute name 'IsReadOnly'.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateSControlReadOnlyEntry(SControlIO scIO, int position, EProductManagement? productManagement = null)
        {
            SCheckBoxPreferenceEntry preferencesEntry;

            string key = SmartUtil.GenerateSControlPreferenceKey(scIO, "ReadOnly", productManagement);

           

            preferencesEntry = new SCheckBoxPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditReadOnly", false),
                Position = position,
                Key = key,
                PageId = scIO.Scm.PageId,
                DefaultValue = !scIO.PreferencesDefaultIsEditable
            };


            return preferencesEntry;
        }

        /// <summary>
        /// Mandatory is the inverse of the control's PreferencesDefaultIsOptional, so an optional
        /// control starts unchecked.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateSControlIsMandatoryEntry(SControlIO scIO, int position, EProductManagement? productManagement = null)
        {
            SCheckBoxPreferenceEntry preferencesEntry;

            string key = SmartUtil.GenerateSControlPreferenceKey(scIO, "IsMandatory", productManagement);

            

            preferencesEntry = new SCheckBoxPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditMandatory", false),
                Position = position,
                Key = key,
                PageId = scIO.Scm.PageId,
                DefaultValue = !scIO.PreferencesDefaultIsOptional
            };


            return preferencesEntry;
        }

        /// <summary>
        /// The default is the control's current Min as a string. GenerateSControlMaxEntry below
        /// does the same for Max under the 'Max' suffix.
        /// </summary>
        private SEditTextNumericPreferenceEntry GenerateSControlMinEntry(SControlNumeric scNum, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(scNum, "Min", productManagement);

            var preferencesEntry = new SEditTextNumericPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditMin", false),
                Position = position,
                Key = key,
                
                PageId = scNum.Scm.PageId,
                DefaultValue = scNum.Min.ToString()
            };

            return preferencesEntry;
        }

        private SEditTextNumericPreferenceEntry GenerateSControlMaxEntry(SControlNumeric scNum, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(scNum, "Max", productManagement);

            var preferencesEntry = new SEditTextNumericPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditMax", false),
                Position = position,
                Key = key,                
                PageId = scNum.Scm.PageId,
                DefaultValue = scNum.Max.ToString()
            };

            return preferencesEntry;
        }

        /// <summary>
        /// FloatAllowed is true here but false for the Weight and TabIndex entries. Their titles
        /// are fixed text, not translated keys.
        /// </summary>
        private SEditTextNumericPreferenceEntry GeneratePanelIndexEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "PanelIndex", productManagement);

            return new SEditTextNumericPreferenceEntry()
            {
                Title = "Panelindex",
                Position = position,
                Key = key,
                FloatAllowed = true,
                PageId = sc.Scm.PageId,
                DefaultValue = sc.PanelIndex.ToString()
            };
        }


                /// <summary>
                /// Stored under the 'PanelSizeWeight' suffix, not 'Weight', and seeded from
                /// PanelSize.Weight. Anything reading this preference must use that same suffix.
                /// </summary>
                private SEditTextNumericPreferenceEntry GenerateWeightEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "PanelSizeWeight", productManagement);

            return new SEditTextNumericPreferenceEntry()
            {
                Title = "Weight",
                Position = position,
                Key = key,
                FloatAllowed = false,
                PageId = sc.Scm.PageId,
                DefaultValue = sc.PanelSize.Weight.ToString()
            };
        }

        /// <summary>
        /// Seeded from the control's current TabIndex as a string.
        /// </summary>
        private SEditTextNumericPreferenceEntry GenerateTabIndexEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "TabIndex", productManagement);

            return new SEditTextNumericPreferenceEntry()
            {
                Title = "Tabindex",
                Position = position,
                Key = key,
                PageId = sc.Scm.PageId,
                FloatAllowed = false,
                DefaultValue = sc.TabIndex.ToString()
            };
        }

        /// <summary>
        /// Seeds the minimum length from the alphanumeric control's LengthFrom.
        /// GenerateLengthToEntry mirrors this for LengthTo.
        /// </summary>
        private SEditTextNumericPreferenceEntry GenerateLengthFromEntry(SControlAlphanumeric scAlphanum, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(scAlphanum, "LengthFrom", productManagement);

            var preferencesEntry = new SEditTextNumericPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditLengthFrom", false) ,
                Position = position,
                Key = key,
                
                PageId = scAlphanum.Scm.PageId,
                DefaultValue = scAlphanum.LengthFrom.ToString()
            };

            return preferencesEntry;
        }

        private SEditTextNumericPreferenceEntry GenerateLengthToEntry(SControlAlphanumeric scAlphanum, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(scAlphanum, "LengthTo", productManagement);

            var preferencesEntry = new SEditTextNumericPreferenceEntry()
            {
                Title = SmartUtil.Translate("lang:prefSControlsEditLengthTo", false),
                Position = position,
                Key = key,
                
                PageId = scAlphanum.Scm.PageId,
                DefaultValue = scAlphanum.LengthTo.ToString()
            };

            return preferencesEntry;
        }

        /// <summary>
        /// Checkbox seeded from the control's IsFilledOnce. Its title is a fixed literal rather
        /// than a 'lang:' key.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateIsFilledOnceEntry(SControlIO scIO, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(scIO, "IsFilledOnce", productManagement);

            return new SCheckBoxPreferenceEntry()
            {
                Title = "Feld nicht leeren",
                Position = position,
                Key = key,
                PageId = scIO.Scm.PageId,
                DefaultValue = scIO.IsFilledOnce
            };
        }

        /// <summary>
        /// Only names that are 'lang:' keys qualify. For example, 'lang:fooShort' loses the
        /// 5-character prefix to give 'fooShort', then the 'Short' suffix to give 'foo'. Both 'foo'
        /// and 'fooShort' must then exist in the fallback language. 'lang:foo' reaches the same
        /// check.
        /// </summary>
        private bool HasShortAndLongLabel(SControl sc)
        {
            if (!sc.Name.StartsWith("lang:"))
                return false;
            string langKey = sc.Name.Substring(5);
            if (langKey.EndsWith("Short"))
            {
                langKey = langKey.Substring(0, langKey.Length - 5);
            }

            return DataAccess.IsLanguageKeyExists(langKey, SmartUtil.ProjectConfig.FallbackLanguageCode) &&
                   DataAccess.IsLanguageKeyExists(langKey + "Short", SmartUtil.ProjectConfig.FallbackLanguageCode);
        }


        /// <summary>
        /// Checked by default when the control's name already ends with 'Short', which means it
        /// currently uses the short key.
        /// </summary>
        private SCheckBoxPreferenceEntry GenerateUseShortLabelEntry(SControl sc, int position, EProductManagement? productManagement = null)
        {
            string key = SmartUtil.GenerateSControlPreferenceKey(sc, "UseShortLabel", productManagement);

            return new SCheckBoxPreferenceEntry()
            {
                Title = "Kurzbezeichnung verwenden",
                Position = position,
                Key = key,
                PageId = sc.Scm.PageId,
                DefaultValue = sc.Name.EndsWith("Short")
            };
        }

    }
}

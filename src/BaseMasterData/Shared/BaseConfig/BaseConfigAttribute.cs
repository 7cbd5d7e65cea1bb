/*
 * Marks a configuration field or property with a category, a visibility and a GUI trigger, and
 * derives from the category a numeric sort position and a display name. Every constructor chains
 * into the last one, which stores the three settings and fills CategoryOrder and CategoryName
 * through a single switch. Built-in categories get fixed positions 1 to 18 and fixed names, Custom
 * takes position 1000 and the caller's name, and Other sorts last with int.MaxValue. A category
 * value the switch does not handle leaves CategoryOrder at 0 and CategoryName null.
 */
using BaseMasterData.Shared.Core.License;
using System;

namespace BaseMasterData.Shared.BaseConfig
{
    /// <summary>
    /// Allowed on fields and properties only; AllowMultiple keeps its default of false, so a member
    /// carries at most one of these.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class BaseConfigAttribute : Attribute
    {
        public EBaseConfigAttributeCategory Category { get; }

        /// <summary>
        /// Ascending sort key for grouping: Identity is 1, ActionListIds 18, Custom 1000 and Other
        /// int.MaxValue, so a Custom group follows all built-in ones and Other comes after
        /// everything.
        /// </summary>
        public int CategoryOrder { get; }

        /// <summary>
        /// Display text for the group; fixed for each built-in category, and taken from the
        /// constructor's customCategory only for Custom.
        /// </summary>
        public string CategoryName { get; }

        public EBaseConfigAttributeVisibility Visibility { get; }

        /// <summary>
        /// first used in UILayout to reload gui on change of baseConfig.
        /// </summary>
        public EBaseConfigAttributeTriggerGUI TriggerGui { get; }

        /// <summary>
        /// Visibility-only form: the member falls into Other, so its order is int.MaxValue, with
        /// the default RebuildOnlyPreview trigger.
        /// </summary>
        public BaseConfigAttribute(EBaseConfigAttributeVisibility visibility)
                            : this(EBaseConfigAttributeCategory.Other, visibility, EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)
        {
        }

        /// <summary>
        /// Keeps the member Visible and sets only category and trigger; the custom name is passed
        /// on as null.
        /// </summary>
        public BaseConfigAttribute(EBaseConfigAttributeCategory category, EBaseConfigAttributeTriggerGUI triggerGui)
                            : this(category, EBaseConfigAttributeVisibility.Visible, triggerGui)
        {
        }

        /// <summary>
        /// Pairs with Custom: the given name becomes CategoryName while visibility stays Visible.
        /// </summary>
        public BaseConfigAttribute(EBaseConfigAttributeCategory category, string customCategory, EBaseConfigAttributeTriggerGUI triggerGui)
                            : this(category, customCategory, EBaseConfigAttributeVisibility.Visible, triggerGui)
        {
        }

        /// <summary>
        /// Passes null as the custom name, so Custom chosen through this overload ends up with a
        /// null CategoryName and order 1000.
        /// </summary>
        public BaseConfigAttribute(EBaseConfigAttributeCategory category, EBaseConfigAttributeVisibility visibility = EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI triggerGui = EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)
                                : this(category, null, visibility, triggerGui)
        { }

        public BaseConfigAttribute(EBaseConfigAttributeCategory category, string customCategory, EBaseConfigAttributeVisibility visibility = EBaseConfigAttributeVisibility.Visible, EBaseConfigAttributeTriggerGUI triggerGui = EBaseConfigAttributeTriggerGUI.RebuildOnlyPreview)
        {
            this.Category = category;
            this.Visibility = visibility;
            this.TriggerGui = triggerGui;

            // The category alone decides order and name; visibility and trigger play no part here.
            switch (category)
            {
                case EBaseConfigAttributeCategory.Identity:
                    CategoryOrder = 1;
                    CategoryName = "Identität";
                    break;

                case EBaseConfigAttributeCategory.BaseApp:
                    CategoryOrder = 2;
                    CategoryName = "BaseApp";
                    break;

                case EBaseConfigAttributeCategory.BaseConfig:
                    CategoryOrder = 3;
                    CategoryName = "BaseConfig";
                    break;

                case EBaseConfigAttributeCategory.General:
                    CategoryOrder = 4;
                    CategoryName = "Allgemein";
                    break;

                case EBaseConfigAttributeCategory.Layout:
                    CategoryOrder = 5;
                    CategoryName = "Layout";
                    break;

                case EBaseConfigAttributeCategory.JumpLogic:
                    CategoryOrder = 6;
                    CategoryName = "Sprunglogik";
                    break;

                case EBaseConfigAttributeCategory.Preassignment:
                    CategoryOrder = 7;
                    CategoryName = "Vorbelegung";
                    break;

                case EBaseConfigAttributeCategory.AutoComplete:
                    CategoryOrder = 8;
                    CategoryName = "AutoComplete";
                    break;

                case EBaseConfigAttributeCategory.SelectionValues:
                    CategoryOrder = 9;
                    CategoryName = "Auswahlwerte";
                    break;

                case EBaseConfigAttributeCategory.InputProcessing:
                    CategoryOrder = 10;
                    CategoryName = "Eingabeverarbeitung";
                    break;

                case EBaseConfigAttributeCategory.Validation:
                    CategoryOrder = 11;
                    CategoryName = "Validierung";
                    break;

                case EBaseConfigAttributeCategory.MasterData:
                    CategoryOrder = 12;
                    CategoryName = "Artikelstamm";
                    break;

                case EBaseConfigAttributeCategory.DataGrid:
                    CategoryOrder = 13;
                    CategoryName = "Datenbank / DataGrid";
                    break;

                case EBaseConfigAttributeCategory.MainMenu:
                    CategoryOrder = 14;
                    CategoryName = "Hauptmenü";
                    break;

                case EBaseConfigAttributeCategory.Login:
                    CategoryOrder = 15;
                    CategoryName = "Login";
                    break;

                case EBaseConfigAttributeCategory.Device:
                    CategoryOrder = 16;
                    CategoryName = "Gerätekonfiguration";
                    break;

                case EBaseConfigAttributeCategory.ImportExport:
                    CategoryOrder = 17;
                    CategoryName = "Import / Export";
                    break;

                case EBaseConfigAttributeCategory.ActionListIds:
                    CategoryOrder = 18;
                    CategoryName = "ActionListIds";
                    break;

                case EBaseConfigAttributeCategory.Custom:
                    // Fixed at 1000 for every custom name, so two custom groups share one position
                    // and their relative order is left to whatever sorts them.
                    CategoryOrder = 1000;
                    CategoryName = customCategory;
                    break;

                case EBaseConfigAttributeCategory.Other:
                    // int.MaxValue puts Other after every other position, including Custom's 1000.
                    CategoryOrder = int.MaxValue;
                    CategoryName = "Spezielles / Weiteres";
                    break;
            }
        }
    }
}

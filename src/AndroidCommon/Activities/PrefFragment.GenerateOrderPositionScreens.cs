/*
 * Builds Android preference screens for warehouse order positions: one for processing, one for
 * comments and one for selection. Each section is a titled category, added only when
 * WarehouseUtil.HasPreferenceRight grants its key for the plugin and module of topCategory.
 * Safeguard entries are added only for experts and get the expert indicator appended to their
 * titles. GeneratePreferenceEntry creates each entry. Change and click handlers then enable,
 * disable or move dependent entries as values change. The summary of each sectioned screen is the
 * comma-joined titles of the categories that were actually added.
 */
using Android.OS;
using Android.Preferences;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using AndroidCommon.CustomPreferences;
using BaseMasterData.Shared.Enums;
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace AndroidCommon.Activities
{
	public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
	{
        /// <summary>
        /// Builds the processing screen from prefEntry, one category per granted right, in a fixed
        /// order. Handlers attached here capture the created preferences and keep them in step with
        /// later user edits while the screen exists.
        /// </summary>
        public PreferenceScreen GenerateOrderPositionProcessing_WarehousePreferenceScreen(SPreferenceEntryOrderPositionProcessing_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            // The summary starts empty and is filled at the end from summaryList. It stays empty
            // if no right is granted.
            PreferenceScreen preferenceScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            preferenceScreen.Title = prefEntry.Title.Translate();
            preferenceScreen.Summary = "";

            // Collects category titles in the order they are added. For example, if only the
            // differingQuantity and gs1 rights are granted, the summary becomes "Abweichende
            // Menge, GS1".
            var summaryList = new List<string>();

            // Read once per build, so every expert check below uses the same answer for the life
            // of this screen.
            var isExpert = WarehouseUtil.HasExpertPreferenceRight();

            //Abweichende Menge
            if (WarehouseUtil.HasPreferenceRight("differingQuantity", topCategory.PluginId, topCategory.ModuleId))
            {
                // The category is attached to the screen before any child is added to it. Android
                // needs a group in the hierarchy before it can attach children to it, so reversing
                // this order breaks the adds.
                PreferenceCategory differingQuantityCategory = new PreferenceCategory(Activity);
                differingQuantityCategory.Title = "Abweichende Menge";
                preferenceScreen.AddPreference(differingQuantityCategory);

                // The hard cast requires GeneratePreferenceEntry to return a ListPreference for
                // this entry. Any other type throws InvalidCastException at build time.
                ListPreference prefShortFallQuantity = (ListPreference)GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryShortFallQuantityModeWarehouse());
                differingQuantityCategory.AddPreference(prefShortFallQuantity);

                ListPreference prefOverDeliveryQuantity = (ListPreference)GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryOverDeliveryQuantityModeWarehouse());
                differingQuantityCategory.AddPreference(prefOverDeliveryQuantity);

                if (isExpert)
                {
                    // The comment entry is expected to come back as a nested screen, with the
                    // multi-select of comment values as its first child.
                    Preference commentDifferingQuantity = GeneratePreferenceEntry(topCategory, prefEntry.GetCommentDifferingQuantity());
                    commentDifferingQuantity.Title = commentDifferingQuantity.Title + WarehouseUtil.ExpertPreferenceIndicator;
                    differingQuantityCategory.AddPreference(commentDifferingQuantity);

                    // If the entry is not a PreferenceScreen, the as-cast gives null and
                    // GetPreference throws. If child 0 is not a ListPreferenceMultiSelect, the
                    // hard cast throws.
                    ListPreferenceMultiSelect commentValues = (ListPreferenceMultiSelect)((commentDifferingQuantity as PreferenceScreen).GetPreference(0));

                    // Keeps the "Comment" option of both quantity-mode lists in step with whether
                    // any comment value is checked. For example, if the user clears every comment
                    // value, HasCheckedEntry is false and the option is removed from both lists.
                    // Checking one value again appends the option to both. The lists are only
                    // adjusted when this multi-select changes. At build time they keep whatever
                    // GeneratePreferenceEntry gave them.
                    commentValues.PreferenceChange += (sender, args) =>
                    {
                        bool anyCommentDifferingQuantityComment = commentValues.HasCheckedEntry();
                        if (!anyCommentDifferingQuantityComment)
                        {
                            // The Contains check makes removal a no-op when the option is already
                            // gone, so repeated changes leave the list unchanged.
                            if (prefShortFallQuantity.GetEntryValues().Contains(EDifferingQuantityModeWarehouse.Comment.ToString()))
                            {
                                List<string> shortFallQuantityEntrywithoutComment = prefShortFallQuantity.GetEntries().ToList();
                                List<string> shortFallQuantityEntryValueWithoutComment = prefShortFallQuantity.GetEntryValues().ToList();
                                // The label and the value are removed from separate lists, so
                                // entries and entry values keep equal length and matching index
                                // pairs. This relies on the label and the Comment value sitting at
                                // the same index.
                                shortFallQuantityEntrywithoutComment.Remove("Nur mit Kommentar");
                                shortFallQuantityEntryValueWithoutComment.Remove(EDifferingQuantityModeWarehouse.Comment.ToString());

                                // Both arrays are replaced together so the list never shows labels
                                // that do not line up with their stored values.
                                prefShortFallQuantity.SetEntries(shortFallQuantityEntrywithoutComment.ToArray());
                                prefShortFallQuantity.SetEntryValues(shortFallQuantityEntryValueWithoutComment.ToArray());
                            }
                        }
                        else if (anyCommentDifferingQuantityComment)
                        {
                            // Skipped when Comment is already present, which prevents a second
                            // "Nur mit Kommentar" entry on repeated changes.
                            if (!prefShortFallQuantity.GetEntryValues().Contains(EDifferingQuantityModeWarehouse.Comment.ToString()))
                            {
                                List<string> shortFallQuantityEntryWithComment = prefShortFallQuantity.GetEntries().ToList();
                                List<string> shortFallQuantityEntryValueWithComment = prefShortFallQuantity.GetEntryValues().ToList();
                                // The option is appended at the end, so after a remove and re-add
                                // it may sit in a different position than GeneratePreferenceEntry
                                // first put it.
                                shortFallQuantityEntryWithComment.Add("Nur mit Kommentar");
                                shortFallQuantityEntryValueWithComment.Add(EDifferingQuantityModeWarehouse.Comment.ToString());

                                prefShortFallQuantity.SetEntries(shortFallQuantityEntryWithComment.ToArray());
                                prefShortFallQuantity.SetEntryValues(shortFallQuantityEntryValueWithComment.ToArray());
                            }
                        }

                        // Applies the same remove-or-append logic to the over-delivery list, based
                        // on the same checked state.
                        if (!anyCommentDifferingQuantityComment)
                        {
                            if (prefOverDeliveryQuantity.GetEntryValues().Contains(EDifferingQuantityModeWarehouse.Comment.ToString()))
                            {
                                List<string> overDeliveryQuantityEntrywithoutComment = prefOverDeliveryQuantity.GetEntries().ToList();
                                List<string> overDeliveryQuantityEntryValueWithoutComment = prefOverDeliveryQuantity.GetEntryValues().ToList();
                                overDeliveryQuantityEntrywithoutComment.Remove("Nur mit Kommentar");
                                overDeliveryQuantityEntryValueWithoutComment.Remove(EDifferingQuantityModeWarehouse.Comment.ToString());

                                prefOverDeliveryQuantity.SetEntries(overDeliveryQuantityEntrywithoutComment.ToArray());
                                prefOverDeliveryQuantity.SetEntryValues(overDeliveryQuantityEntryValueWithoutComment.ToArray());
                            }
                        }
                        else if (anyCommentDifferingQuantityComment)
                        {
                            // As with the shortfall list, this guard stops the option from being
                            // added twice.
                            if (!prefOverDeliveryQuantity.GetEntryValues().Contains(EDifferingQuantityModeWarehouse.Comment.ToString()))
                            {
                                List<string> overDeliveryQuantityEntrywithComment = prefOverDeliveryQuantity.GetEntries().ToList();
                                List<string> overDeliveryQuantityEntryValueWithComment = prefOverDeliveryQuantity.GetEntryValues().ToList();
                                overDeliveryQuantityEntrywithComment.Add("Nur mit Kommentar");
                                overDeliveryQuantityEntryValueWithComment.Add(EDifferingQuantityModeWarehouse.Comment.ToString());

                                prefOverDeliveryQuantity.SetEntries(overDeliveryQuantityEntrywithComment.ToArray());
                                prefOverDeliveryQuantity.SetEntryValues(overDeliveryQuantityEntryValueWithComment.ToArray());
                            }
                        }
                    };
                }
                // The title is recorded whether or not the expert-only comment entry was added.
                summaryList.Add(differingQuantityCategory.Title);
            }

            //Zusatzpositionen
            if (WarehouseUtil.HasPreferenceRight("extraPositions", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory extraPositionsCategory = new PreferenceCategory(Activity);
                extraPositionsCategory.Title = "Zusatzpositionen";
                preferenceScreen.AddPreference(extraPositionsCategory);

                // Whether the extra-positions safeguard is usable depends on this switch.
                Preference prefAllowExtraPositions = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowExtraPositions());
                extraPositionsCategory.AddPreference(prefAllowExtraPositions);
                if (isExpert)
                {
                    Preference safeguardExtraPositions = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardExtraposition());
                    safeguardExtraPositions.Title = safeguardExtraPositions.Title + WarehouseUtil.ExpertPreferenceIndicator;
                    extraPositionsCategory.AddPreference(safeguardExtraPositions);

                    // NewValue is the value about to be stored. The safeguard therefore follows
                    // the switch as soon as it is toggled, without waiting for it to be read back
                    // from storage.
                    prefAllowExtraPositions.PreferenceChange += (sender, args) =>
                    {
                        bool isEnabled = Convert.ToBoolean(args.NewValue);
                        safeguardExtraPositions.Enabled = isEnabled;
                    };

                    // Sets the initial state from the stored value, defaulting to false. An allow
                    // switch that was never saved leaves the safeguard disabled until it is turned
                    // on.
                    bool isSafeguardExtraPositionsEnabled = preferenceActivity.GetPrefValue(prefAllowExtraPositions.Key, false);
                    safeguardExtraPositions.Enabled = isSafeguardExtraPositionsEnabled;

                }
                summaryList.Add(extraPositionsCategory.Title);
            }

            //Mengenlogiken
            if (WarehouseUtil.HasPreferenceRight("quantityMode", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory quantityLogicCategory = new PreferenceCategory(Activity);
                quantityLogicCategory.Title = "Mengenlogiken";
                preferenceScreen.AddPreference(quantityLogicCategory);

                // Each product-management variant, Normal and Batch, gets its own nested screen
                // with the same three entries. The entries are generated per variant, so each has
                // its own stored value.
                PreferenceScreen normalScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                normalScreen.Title = WarehouseUtil.GetDisplayValue(EProductManagement.Normal);
                
                Preference incrementQuantityByScanEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GenerateIncrementQuantityByScanEnabledEntry(EProductManagement.Normal));
                normalScreen.AddPreference(incrementQuantityByScanEnabled);
                Preference incrementQuantityByScanThreashold = GeneratePreferenceEntry(topCategory, prefEntry.GenerateIncrementQuantityByScanThresholdEntry(EProductManagement.Normal));
                normalScreen.AddPreference(incrementQuantityByScanThreashold);
                Preference setQuantityToTargetQuantity = GeneratePreferenceEntry(topCategory, prefEntry.GenerateSetQuantityToTargetQuantityEntry(EProductManagement.Normal));
                normalScreen.AddPreference(setQuantityToTargetQuantity);

                // Only the threshold follows the increment switch here. Its initial enabled state
                // is set by the click handler below, not at build time.
                incrementQuantityByScanEnabled.PreferenceChange += (sender, args) =>
                {
                    bool isEnabled = Convert.ToBoolean(args.NewValue);
                    incrementQuantityByScanThreashold.Enabled = isEnabled;
                };

                quantityLogicCategory.AddPreference(normalScreen);

                // Mirrors the Normal screen for Batch, using its own set of preferences and
                // handlers.
                PreferenceScreen batchScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                batchScreen.Title = WarehouseUtil.GetDisplayValue(EProductManagement.Batch);
                
                Preference incrementQuantityByScanEnabledBatch = GeneratePreferenceEntry(topCategory, prefEntry.GenerateIncrementQuantityByScanEnabledEntry(EProductManagement.Batch));
                batchScreen.AddPreference(incrementQuantityByScanEnabledBatch);
                Preference incrementQuantityByScanThreasholdBatch = GeneratePreferenceEntry(topCategory, prefEntry.GenerateIncrementQuantityByScanThresholdEntry(EProductManagement.Batch));
                batchScreen.AddPreference(incrementQuantityByScanThreasholdBatch);
                Preference setQuantityToTargetQuantityBatch = GeneratePreferenceEntry(topCategory, prefEntry.GenerateSetQuantityToTargetQuantityEntry(EProductManagement.Batch));
                batchScreen.AddPreference(setQuantityToTargetQuantityBatch);

                incrementQuantityByScanEnabledBatch.PreferenceChange += (sender, args) =>
                {
                    bool isEnabled = Convert.ToBoolean(args.NewValue);
                    incrementQuantityByScanThreasholdBatch.Enabled = isEnabled;
                };

                quantityLogicCategory.AddPreference(batchScreen);

                // Runs each time the user taps this processing screen in its parent list, before
                // it opens. The capture mode is read fresh each time, so changes made elsewhere
                // are reflected whenever the screen is reopened.
                preferenceScreen.PreferenceClick += (sender, args) =>
                {
                    ECaptureMode captureMode = WarehouseUtil.GetCaptureMode(EProductManagement.Normal, topCategory.PluginId, topCategory.ModuleId);
                    // A Disabled capture mode hides the Normal sub-screen, and any other mode
                    // restores it. The containment checks keep the add and remove idempotent. A
                    // restored screen is appended, so it can end up after the Batch screen.
                    if (captureMode == ECaptureMode.Disabled && PreferenceGroupContainsPreference(quantityLogicCategory, normalScreen))
                    {
                        quantityLogicCategory.RemovePreference(normalScreen);
                    }
                    else if (captureMode != ECaptureMode.Disabled && !PreferenceGroupContainsPreference(quantityLogicCategory, normalScreen))
                    {
                        quantityLogicCategory.AddPreference(normalScreen);
                    }

                    // Uses the stored increment switch, with a default of false, to set the
                    // threshold's state when the screen opens.
                    bool isIncrementQuantityByScanEnabled = preferenceActivity.GetPrefValue(incrementQuantityByScanEnabled.Key, false);

                    // With OrderItemPositions, both the switch and the threshold are disabled.
                    // Otherwise the threshold follows the stored switch. For example, stored true
                    // with mode Disabled gives a threshold that is enabled, although its screen is
                    // hidden.
                    incrementQuantityByScanThreashold.Enabled = isIncrementQuantityByScanEnabled && (captureMode != ECaptureMode.OrderItemPositions);
                    incrementQuantityByScanEnabled.Enabled = (captureMode != ECaptureMode.OrderItemPositions);

                    // Repeats the same show-or-hide and enable logic for Batch, based on the Batch
                    // capture mode.
                    ECaptureMode captureModeBatch = WarehouseUtil.GetCaptureMode(EProductManagement.Batch, topCategory.PluginId, topCategory.ModuleId);
                    if (captureModeBatch == ECaptureMode.Disabled && PreferenceGroupContainsPreference(quantityLogicCategory, batchScreen))
                    {
                        quantityLogicCategory.RemovePreference(batchScreen);
                    }
                    else if (captureModeBatch != ECaptureMode.Disabled && !PreferenceGroupContainsPreference(quantityLogicCategory, batchScreen))
                    {
                        quantityLogicCategory.AddPreference(batchScreen);
                    }

                    bool isIncrementQuantityByScanEnabledBatch = preferenceActivity.GetPrefValue(incrementQuantityByScanEnabledBatch.Key, false);

                    incrementQuantityByScanThreasholdBatch.Enabled = isIncrementQuantityByScanEnabledBatch && (captureModeBatch != ECaptureMode.OrderItemPositions);
                    incrementQuantityByScanEnabledBatch.Enabled = (captureModeBatch != ECaptureMode.OrderItemPositions);

                    // If both sub-screens are hidden, the empty category is removed from the
                    // screen. When either returns, the category is re-added at the end, after
                    // categories such as GS1. Its title stays in the summary either way.
                    if (quantityLogicCategory.PreferenceCount == 0 && PreferenceGroupContainsPreference(preferenceScreen, quantityLogicCategory))
                    {
                        preferenceScreen.RemovePreference(quantityLogicCategory);
                    }
                    else if (quantityLogicCategory.PreferenceCount > 0 && !PreferenceGroupContainsPreference(preferenceScreen, quantityLogicCategory))
                    {
                        preferenceScreen.AddPreference(quantityLogicCategory);
                    }

                    // Handled is false so that the default click behaviour still runs and the
                    // screen opens after this adjustment.
                    args.Handled = false;
                };
                summaryList.Add(quantityLogicCategory.Title);
            }

            //Bearbeiten
            if (WarehouseUtil.HasPreferenceRight("allowEdit", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory allowEditCategory = new PreferenceCategory(Activity);
                allowEditCategory.Title = "Erneutes Bearbeiten";
                preferenceScreen.AddPreference(allowEditCategory);

                // The edit safeguard below depends on this switch, in the same way as for extra
                // positions.
                Preference allowEditPref = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowEdit());
                allowEditCategory.AddPreference(allowEditPref);
                if (isExpert)
                {
                    Preference safeguardAllowEdit = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardEdit());
                    safeguardAllowEdit.Title = safeguardAllowEdit.Title + WarehouseUtil.ExpertPreferenceIndicator;
                    allowEditCategory.AddPreference(safeguardAllowEdit);

                    // Enables or disables the safeguard immediately from the value being stored.
                    allowEditPref.PreferenceChange += (sender, args) =>
                    {
                        bool isEnabled = Convert.ToBoolean(args.NewValue);
                        safeguardAllowEdit.Enabled = isEnabled;
                    };

                    // Initial state comes from storage with a default of false, so the safeguard
                    // starts disabled unless editing was saved as allowed.
                    bool isSafeguardAllowEditEnabled = preferenceActivity.GetPrefValue(allowEditPref.Key, false);
                    safeguardAllowEdit.Enabled = isSafeguardAllowEditEnabled;
                }
                summaryList.Add(allowEditCategory.Title);
            }

            // Position zurücksetzen
            if (WarehouseUtil.HasPreferenceRight("allowResetPosition", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory allowResetPositionCategory = new PreferenceCategory(Activity);
                allowResetPositionCategory.Title = "Position zurücksetzen";
                preferenceScreen.AddPreference(allowResetPositionCategory);

                // Follows the same allow-plus-safeguard pattern as editing, keyed to the
                // reset-position preference.
                Preference allowResetPositionPref = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowResetPosition());
                allowResetPositionCategory.AddPreference(allowResetPositionPref);
                if(isExpert)
                {
                    Preference safeguardAllowResetPosition = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardReset());
                    safeguardAllowResetPosition.Title = safeguardAllowResetPosition.Title + WarehouseUtil.ExpertPreferenceIndicator;
                    allowResetPositionCategory.AddPreference(safeguardAllowResetPosition);

                    // The reset safeguard follows the switch as it is toggled.
                    allowResetPositionPref.PreferenceChange += (sender, args) =>
                    {
                        bool isEnabled = Convert.ToBoolean(args.NewValue);
                        safeguardAllowResetPosition.Enabled = isEnabled;
                    };

                    // Reads the stored switch, defaulting to false, to set the safeguard's
                    // starting state.
                    bool isSafeguardAllowResetPositionEnabled = preferenceActivity.GetPrefValue(allowResetPositionPref.Key, false);
                    safeguardAllowResetPosition.Enabled = isSafeguardAllowResetPositionEnabled;
                }
                summaryList.Add(allowResetPositionCategory.Title);
            }

            // Artikelkommentar
            if (WarehouseUtil.HasPreferenceRight("productComment", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory showProductCommentCategory = new PreferenceCategory(Activity);
                showProductCommentCategory.Title = "Artikelkommentar";
                preferenceScreen.AddPreference(showProductCommentCategory);

                // This category has one entry and no expert safeguard.
                Preference showProductCommentPref = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryShowProductComment());
                showProductCommentCategory.AddPreference(showProductCommentPref);
                summaryList.Add(showProductCommentCategory.Title);
            }

            //Gs1
            if (WarehouseUtil.HasPreferenceRight("gs1", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory gs1Category = new PreferenceCategory(Activity);
                gs1Category.Title = "GS1";
                preferenceScreen.AddPreference(gs1Category);

                // The GS1 category likewise holds one entry and has no dependent preferences.
                Preference gs1Enabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryGs1Enabled());
                gs1Category.AddPreference(gs1Enabled);

                summaryList.Add(gs1Category.Title);
            }
            // Joins titles with ", ". With no granted rights, the result is an empty string.
            preferenceScreen.Summary = string.Join(", ", summaryList);

            return preferenceScreen;
        }

        /// <summary>
        /// Checks only the direct children of group, comparing each with ==. A preference inside a
        /// nested screen counts as absent. The click handler above relies on this check to keep its
        /// add and remove calls idempotent.
        /// </summary>
        public bool PreferenceGroupContainsPreference(PreferenceGroup group, Preference preference)
        {
            for (int i = 0; i < group.PreferenceCount; i++)
            {
                if (group.GetPreference(i) == preference) return true;
            }
            return false;
        }


        /// <summary>
        /// Builds a flat screen with a translated title and summary. It adds every entry from
        /// GetAllSPreferences in order, without checking any preference right and without grouping
        /// into categories.
        /// </summary>
        public PreferenceScreen GenerateCommentPreferenceScreen(SPreferenceEntryComment prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen preferenceScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            preferenceScreen.Title = prefEntry.Title.Translate();
            preferenceScreen.Summary = prefEntry.Summary.Translate();

            foreach (SPreferenceEntry pref in prefEntry.GetAllSPreferences())
            {
                Preference newPref = GeneratePreferenceEntry(topCategory, pref);
                preferenceScreen.AddPreference(newPref);
            }

            return preferenceScreen;
        }

        /// <summary>
        /// Builds the selection screen using the same rights-gated category pattern and
        /// comma-joined summary as the processing screen.
        /// </summary>
        public PreferenceScreen GenerateOrderPositionSelection_WarehousePreferenceScreen(SPreferenceEntryOrderPositionSelection_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen preferenceScreen = PreferenceManager.CreatePreferenceScreen(Activity);
            preferenceScreen.Title = prefEntry.Title.Translate();
            preferenceScreen.Summary = "";

            var summaryList = new List<string>();

            var isExpert = WarehouseUtil.HasExpertPreferenceRight();

            //Positionsauswahl via Liste
            if (WarehouseUtil.HasPreferenceRight("allowSelectOrderPositionViaDataGrid", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory allowSelectOrderPositionViaDataGridCategory = new PreferenceCategory(Activity);
                allowSelectOrderPositionViaDataGridCategory.Title = "Positionsauswahl via Liste";
                preferenceScreen.AddPreference(allowSelectOrderPositionViaDataGridCategory);

                Preference allowSelectOrderPositionViaDataGridPreference = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowSelectOrderPositionViaDataGrid());
                allowSelectOrderPositionViaDataGridCategory.AddPreference(allowSelectOrderPositionViaDataGridPreference);

                // For experts, adds a safeguard whose enabled state follows the data-grid
                // selection switch.
                if (isExpert)
                {
                    Preference safeguardAllowSelectOrderPositionViaDataGridPreference = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardAllowSelectOrderPositionViaDataGrid());
                    safeguardAllowSelectOrderPositionViaDataGridPreference.Title = safeguardAllowSelectOrderPositionViaDataGridPreference.Title + WarehouseUtil.ExpertPreferenceIndicator;
                    allowSelectOrderPositionViaDataGridCategory.AddPreference(safeguardAllowSelectOrderPositionViaDataGridPreference);

                    // Updates the safeguard immediately from the value about to be stored.
                    allowSelectOrderPositionViaDataGridPreference.PreferenceChange += (sender, args) =>
                    {
                        bool isEnabled = Convert.ToBoolean(args.NewValue);
                        safeguardAllowSelectOrderPositionViaDataGridPreference.Enabled = isEnabled;
                    };

                    // Reads the stored data-grid switch, defaulting to false, so the safeguard
                    // starts disabled unless the switch was saved as on.
                    bool isSafeguardAllowResetPositionEnabled = preferenceActivity.GetPrefValue(allowSelectOrderPositionViaDataGridPreference.Key, false);
                    safeguardAllowSelectOrderPositionViaDataGridPreference.Enabled = isSafeguardAllowResetPositionEnabled;
                }
                summaryList.Add(allowSelectOrderPositionViaDataGridCategory.Title);
            }

            //Positionsauswahl via Scan
            if (WarehouseUtil.HasPreferenceRight("selectOrderPositionViaScanStrategy", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory selectOrderPositionViaScanStrategyCategory = new PreferenceCategory(Activity);
                selectOrderPositionViaScanStrategyCategory.Title = "Positionsauswahl via Scan";
                preferenceScreen.AddPreference(selectOrderPositionViaScanStrategyCategory);

                // This category holds only the scan-strategy entry, with no safeguard.
                Preference selectOrderPositionPref = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySelectOrderPositionViaScanStrategy());
                selectOrderPositionViaScanStrategyCategory.AddPreference(selectOrderPositionPref);
                summaryList.Add(selectOrderPositionViaScanStrategyCategory.Title);
            }

            // The summary lists the titles of the granted categories, for example
            // "Positionsauswahl via Liste, Positionsauswahl via Scan" when both rights are
            // granted.
            preferenceScreen.Summary = string.Join(", ", summaryList);
            return preferenceScreen;
        }
    }
}

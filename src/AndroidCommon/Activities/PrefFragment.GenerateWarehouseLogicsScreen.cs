/*
 * Builds the warehouse-logics preference screen from up to six categories, each added only when
 * WarehouseUtil grants its right for the top category's plugin and module. Each category creates
 * its entries through GeneratePreferenceEntry. Most categories also append expert-only entries,
 * with titles suffixed by ExpertPreferenceIndicator. Change handlers feed local functions that
 * enable or disable dependent entries, taking the changed value from NewValue and the rest from
 * preferenceActivity, since a change event fires before the new value is stored. The titles of the
 * categories that were built become the screen summary.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// topCategory supplies the PluginId and ModuleId for every rights check and is passed to
        /// each GeneratePreferenceEntry call, while prefEntry supplies the definition of each
        /// entry.
        /// </summary>
        public PreferenceScreen GenerateWarehouseLogics_WarehousePreferenceScreen(SPreferenceEntryWarehouseLogics_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            // Activity is the context for this screen and for every category and sub-screen
            // created below.
            PreferenceScreen screen = PreferenceManager.CreatePreferenceScreen(Activity);

            screen.Title = SmartUtil.Translate(prefEntry.Title);
            // Placeholder only; it is replaced at the end by the joined category titles, which is
            // also an empty string when no right is granted.
            screen.Summary = "";

            // Gets the title of each category that is actually built, in build order, for the
            // summary.
            var activatedGroups = new List<string>();
            // Read once and captured by every SetVisibility below; it decides both whether expert
            // entries are created and whether SetVisibility touches them, so the two uses must
            // stay in step or SetVisibility would reach a null entry.
            var isExpert = WarehouseUtil.HasExpertPreferenceRight();

            // Each group has its own right key, checked against the plugin and module of
            // topCategory; a group without its right is neither shown nor named in the summary.
            if (WarehouseUtil.HasPreferenceRight("storageLocationCapture", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory category = new PreferenceCategory(Activity);
                category.Title = "Lagerplatzerfassung";
                screen.AddPreference(category);

                // The capture switch and the location choice are shown to every user with this
                // right; the remaining entries depend on isExpert.
                var prefStorageLocationCaptureEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageLocationCaptureEnabled());
                category.AddPreference(prefStorageLocationCaptureEnabled);
                var prefStorageLocations = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageLocations());
                category.AddPreference(prefStorageLocations);
                // These stay null for non-expert users; only the isExpert branch of SetVisibility
                // reads them.
                Preference prefCustomWhere = null;
                Preference prefDefaultStorageLocationId = null;
                Preference prefStorageLocationTypeId = null;
                // Created for every user because the handlers below read its stored value through
                // its Key, but added to the category only in the expert branch; for non-experts
                // SetVisibility ignores that value.
                var prefUseOrderItemsStorageLocationId = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryUseOrderItemsStorageLocationId());
                if (isExpert)
                {
                    prefStorageLocationTypeId = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenEntryStorageLocationTypeId());
                    // Appending the indicator to the title marks the entry as expert-only in the
                    // list.
                    prefStorageLocationTypeId.Title += WarehouseUtil.ExpertPreferenceIndicator;
                    category.AddPreference(prefStorageLocationTypeId);
                    prefCustomWhere = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageLocationCustomWhere());
                    prefCustomWhere.Title += WarehouseUtil.ExpertPreferenceIndicator;
                    category.AddPreference(prefCustomWhere);
                    prefUseOrderItemsStorageLocationId.Title += WarehouseUtil.ExpertPreferenceIndicator;
                    category.AddPreference(prefUseOrderItemsStorageLocationId);
                    // Registered only for experts, who are the only users shown this entry; the
                    // new checkbox value is passed directly because the stored one is not yet
                    // updated when PreferenceChange fires.
                    prefUseOrderItemsStorageLocationId.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefStorageLocationCaptureEnabled.Key, false), (EStorageLocations)preferenceActivity.GetPrefValue<EStorageLocations>(prefStorageLocations.Key, EStorageLocations.All), (bool)a.NewValue);
                    prefDefaultStorageLocationId = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenEntryDefaultStorageLocationId());
                    prefDefaultStorageLocationId.Title += WarehouseUtil.ExpertPreferenceIndicator;
                    category.AddPreference(prefDefaultStorageLocationId);
                }

                // The changed switch comes from a.NewValue; the other two inputs are read from
                // storage with the fallbacks EStorageLocations.All and false.
                prefStorageLocationCaptureEnabled.PreferenceChange += (s, a) => SetVisibility((bool)a.NewValue, (EStorageLocations)preferenceActivity.GetPrefValue<EStorageLocations>(prefStorageLocations.Key, EStorageLocations.All), preferenceActivity.GetPrefValue<bool>(prefUseOrderItemsStorageLocationId.Key, false));
                // A list entry reports its new value as text, so it is parsed to the enum by name;
                // Enum.Parse throws if the text matches no member of EStorageLocations.
                prefStorageLocations.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefStorageLocationCaptureEnabled.Key, false), (EStorageLocations)Enum.Parse(typeof(EStorageLocations), a.NewValue.ToString()), preferenceActivity.GetPrefValue<bool>(prefUseOrderItemsStorageLocationId.Key, false));
                // Applies the stored state once while building, so the dependent entries start
                // with the right enabled state before any change event fires.
                SetVisibility(preferenceActivity.GetPrefValue(prefStorageLocationCaptureEnabled.Key, false),
                    preferenceActivity.GetPrefValue<EStorageLocations>(prefStorageLocations.Key, EStorageLocations.All),
                    preferenceActivity.GetPrefValue(prefUseOrderItemsStorageLocationId.Key, false));

                // The location choice is editable only while capture is enabled. For experts, the
                // order-item and default location apply only while capture is disabled (the default
                // location only without order-item locations); type id and custom where only in
                // their own storage-location mode.
                void SetVisibility(bool enabled, EStorageLocations storageLocations, bool useOrderItemsStorageLocationId)
                {
                    // Example for an expert: capture on with CustomWhere leaves the location
                    // choice enabled and disables order-item and default location and type id,
                    // while custom where is enabled. Capture off with order-item locations on
                    // disables the location choice, enables order-item, and disables default
                    // location, type id and custom where.
                    prefStorageLocations.Enabled = enabled;
                    if (isExpert)
                    {
                        prefUseOrderItemsStorageLocationId.Enabled = !enabled;
                        prefDefaultStorageLocationId.Enabled = !enabled && !useOrderItemsStorageLocationId;
                        prefStorageLocationTypeId.Enabled = enabled && storageLocations == EStorageLocations.StorageLocationTypeId;
                        prefCustomWhere.Enabled = enabled && storageLocations == EStorageLocations.CustomWhere;
                    }
                }

                // Reached only after the category was built, so the summary names only the granted
                // groups.
                activatedGroups.Add(category.Title);
            }

            if (WarehouseUtil.HasPreferenceRight("storageLocationProposals", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory category = new PreferenceCategory(Activity);
                category.Title = "Lagerplatzvorschläge";
                screen.AddPreference(category);

                // The switch, mode, next-proposal button and allow-other entries are shown to
                // every user with this right.
                var prefStorageLocationProposalsEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageLocationProposalsEnabled());
                category.AddPreference(prefStorageLocationProposalsEnabled);
                var prefStorageLocationProposalsMode = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageLocationProposalsMode());
                category.AddPreference(prefStorageLocationProposalsMode);
                var preAllowNextStorageLocationProposalViaButton = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowNewStorageLocationProposalViaButton());
                category.AddPreference(preAllowNextStorageLocationProposalViaButton);
                var prefAllowOtherStorageLocation = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowOtherStorageLocation());
                category.AddPreference(prefAllowOtherStorageLocation);
                // Null for non-experts; read only inside the isExpert branch of SetVisibility.
                Android.Preferences.Preference safeguardAllowOtherStorageLocation = null;
                if (isExpert) {
                  safeguardAllowOtherStorageLocation = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardAllowOtherStorageLocation());
                  safeguardAllowOtherStorageLocation.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(safeguardAllowOtherStorageLocation);
                }

                // The mode arrives as text and is parsed by name; the enabled and allow-other
                // inputs come from storage with fallback false.
                prefStorageLocationProposalsMode.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefStorageLocationProposalsEnabled.Key, false), preferenceActivity.GetPrefValue<bool>(prefAllowOtherStorageLocation.Key, false), (EStorageLocationProposalsMode)Enum.Parse(typeof(EStorageLocationProposalsMode), a.NewValue.ToString()));
                // Without a stored mode, StorageLocationProposal is assumed, which keeps the
                // next-proposal button enabled.
                prefStorageLocationProposalsEnabled.PreferenceChange += (s, a) => SetVisibility((bool)a.NewValue, preferenceActivity.GetPrefValue <bool>(prefAllowOtherStorageLocation.Key, false), (EStorageLocationProposalsMode)preferenceActivity.GetPrefValue<EStorageLocationProposalsMode>(prefStorageLocationProposalsMode.Key, EStorageLocationProposalsMode.StorageLocationProposal));
                prefAllowOtherStorageLocation.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefStorageLocationProposalsEnabled.Key, false), (bool)a.NewValue, (EStorageLocationProposalsMode)preferenceActivity.GetPrefValue<EStorageLocationProposalsMode>(prefStorageLocationProposalsMode.Key, EStorageLocationProposalsMode.StorageLocationProposal));
                SetVisibility(preferenceActivity.GetPrefValue(prefStorageLocationProposalsEnabled.Key, false),
                    preferenceActivity.GetPrefValue(prefAllowOtherStorageLocation.Key, false),
                    preferenceActivity.GetPrefValue<EStorageLocationProposalsMode>(prefStorageLocationProposalsMode.Key, EStorageLocationProposalsMode.StorageLocationProposal));

                // The button for the next proposal depends only on the proposal mode. The expert
                // safeguard for other locations needs proposals and allow-other both on.
                void SetVisibility(bool enabled, bool allowOtherStorageLocation, EStorageLocationProposalsMode storageLocationProposalsMode)
                {
                    // Example: proposals off, allow-other on and mode StorageLocationProposal
                    // disable the mode and allow-other entries. The next-proposal button stays
                    // enabled, and the expert safeguard is disabled because false & true is false.
                    prefStorageLocationProposalsMode.Enabled = enabled;
                    prefAllowOtherStorageLocation.Enabled = enabled;
                    preAllowNextStorageLocationProposalViaButton.Enabled = storageLocationProposalsMode == EStorageLocationProposalsMode.StorageLocationProposal;
                    if (isExpert)
                    {
                        // The non-short-circuit & on two bools gives the same result as && here.
                        safeguardAllowOtherStorageLocation.Enabled = allowOtherStorageLocation & enabled;
                    }
                }

                activatedGroups.Add(category.Title);
            }

            if (WarehouseUtil.HasPreferenceRight("checkStorage", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory category = new PreferenceCategory(Activity);
                category.Title = "Bestandsprüfung";
                screen.AddPreference(category);

                var prefCheckStorageEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryCheckStorageEnabled());
                category.AddPreference(prefCheckStorageEnabled);

                var prefAllowFailedCheckStorage = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowFailedCheckStorage());
                category.AddPreference(prefAllowFailedCheckStorage);
                Android.Preferences.Preference safeguardAllowFailedCheckStorage = null;
                if (isExpert)
                {
                  safeguardAllowFailedCheckStorage = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardAllowFailedCheckStorage());
                  safeguardAllowFailedCheckStorage.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(safeguardAllowFailedCheckStorage);
                }

                // Each handler passes its own new value and reads the other switch from storage,
                // defaulting to false.
                prefCheckStorageEnabled.PreferenceChange += (s, a) => SetVisibility((bool)a.NewValue, preferenceActivity.GetPrefValue<bool>(prefAllowFailedCheckStorage.Key, false));
                prefAllowFailedCheckStorage.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefCheckStorageEnabled.Key, false), (bool)a.NewValue);
                SetVisibility(preferenceActivity.GetPrefValue(prefCheckStorageEnabled.Key, false), preferenceActivity.GetPrefValue(prefAllowFailedCheckStorage.Key, false));

                // The expert safeguard is offered only while checking is on and failed checks are
                // allowed.
                void SetVisibility(bool checkStorageEnabled, bool allowFailedCheckStorage)
                {
                    // Example: checking off with failed checks allowed disables allow-failed and,
                    // for experts, the safeguard. Checking on with failed checks allowed enables
                    // both.
                    prefAllowFailedCheckStorage.Enabled = checkStorageEnabled;
                    if (isExpert)
                    {
                        safeguardAllowFailedCheckStorage.Enabled = checkStorageEnabled & allowFailedCheckStorage;
                    }
                }

                activatedGroups.Add(category.Title);
            }

            // Unlike the other groups, this one nests one sub-screen per product management type
            // (Normal, Batch, Serial), each holding an enabled switch and a display mode.
            if (WarehouseUtil.HasPreferenceRight("storageDisplay", topCategory.PluginId, topCategory.ModuleId))
            {
                var cat = new PreferenceCategory(Activity);
                cat.Title = "Bestandsanzeige";
                screen.AddPreference(cat);

                var normalScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                // The sub-screen title is the display text WarehouseUtil returns for the product
                // management value.
                normalScreen.Title = WarehouseUtil.GetDisplayValue(EProductManagement.Normal);

                var prefStorageDisplayModeNormalEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayEnabled(EProductManagement.Normal));
                normalScreen.AddPreference(prefStorageDisplayModeNormalEnabled);

                var storageDisplayMode = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayMode(EProductManagement.Normal));
                normalScreen.AddPreference(storageDisplayMode);

                // Only the mode of the same type follows its switch. No initial call is made here,
                // so the stored switch values are applied by the click handler on the outer
                // screen.
                prefStorageDisplayModeNormalEnabled.PreferenceChange += (s, a) => SetVisibilityDisplay((bool)a.NewValue);

                cat.AddPreference(normalScreen);

                var batchScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                batchScreen.Title = WarehouseUtil.GetDisplayValue(EProductManagement.Batch);

                var prefStorageDisplayModeBatchEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayEnabled(EProductManagement.Batch));
                batchScreen.AddPreference(prefStorageDisplayModeBatchEnabled);

                var storageDisplayModeBatch = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayMode(EProductManagement.Batch));
                batchScreen.AddPreference(storageDisplayModeBatch);

                prefStorageDisplayModeBatchEnabled.PreferenceChange += (s, a) => SetVisibilityDisplayBatch((bool)a.NewValue);

                cat.AddPreference(batchScreen);

                var serialScreen = PreferenceManager.CreatePreferenceScreen(Activity);
                serialScreen.Title = WarehouseUtil.GetDisplayValue(EProductManagement.Serial);

                var prefStorageDisplayModeSerialEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayEnabled(EProductManagement.Serial));
                serialScreen.AddPreference(prefStorageDisplayModeSerialEnabled);

                var storageDisplayModeSerial = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStorageDisplayMode(EProductManagement.Serial));
                serialScreen.AddPreference(storageDisplayModeSerial);

                prefStorageDisplayModeSerialEnabled.PreferenceChange += (s, a) => SetVisibilityDisplaySerial((bool)a.NewValue);

                cat.AddPreference(serialScreen);

                // The display mode of a type can be chosen only while its display is enabled.
                void SetVisibilityDisplay(bool enabled) => storageDisplayMode.Enabled = enabled;
                void SetVisibilityDisplayBatch(bool enabled) => storageDisplayModeBatch.Enabled = enabled;
                void SetVisibilityDisplaySerial(bool enabled) => storageDisplayModeSerial.Enabled = enabled;
                // Each group holds its type's enabled switch while that switch is stored as on; it
                // is evaluated anew on every click.
                var normalPreferenceGroup = new[] { prefStorageDisplayModeNormalEnabled }.Where(p => preferenceActivity.GetPrefValue(p.Key, false));
                var batchPreferenceGroup = new[] { prefStorageDisplayModeBatchEnabled }.Where(p => preferenceActivity.GetPrefValue(p.Key, false));
                var serialPreferenceGroup = new[] { prefStorageDisplayModeSerialEnabled }.Where(p => preferenceActivity.GetPrefValue(p.Key, false));

                // Attached to the outer screen, so the three stored switches are read again on
                // each click there; Count() > 0 on the filtered one-element array is true exactly
                // when that switch is stored as on.
                screen.PreferenceClick += (s, e) =>
                {
                    // Example: stored switches Normal on, Batch off and Serial on enable the
                    // Normal and Serial modes and disable the Batch mode.
                    SetVisibilityDisplay(normalPreferenceGroup.Count() > 0);
                    SetVisibilityDisplayBatch(batchPreferenceGroup.Count() > 0);
                    SetVisibilityDisplaySerial(serialPreferenceGroup.Count() > 0);
                };

                // Here the category variable is cat, and its title joins the summary like those of
                // the other groups.
                activatedGroups.Add(cat.Title);
            }

            // The group has a capture switch and a new-SSCC button option, plus, for experts only,
            // a safeguard and a column name entry.
            if (WarehouseUtil.HasPreferenceRight("ssccCapture", topCategory.PluginId, topCategory.ModuleId)){
                PreferenceCategory category = new PreferenceCategory(Activity);
                category.Title = "NVE-Erfassung";
                screen.AddPreference(category);

                var prefSsccCaptureEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySsccCaptureEnabled());
                category.AddPreference(prefSsccCaptureEnabled);
                var prefAllowNewSsccViaButton = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryAllowNewSsccViaButton());
                category.AddPreference(prefAllowNewSsccViaButton);
                Preference safeguardAllowNewSsccViaButton = null;
                // Both expert entries stay null for non-experts and are touched only inside the
                // isExpert branch of SetVisibility.
                Preference ssccColumName = null;
                if (isExpert){
                  safeguardAllowNewSsccViaButton = GeneratePreferenceEntry(topCategory, prefEntry.GetSafeguardNewSsccButton());
                  safeguardAllowNewSsccViaButton.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(safeguardAllowNewSsccViaButton);
                  
                  ssccColumName = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySsccColumnName());
                  ssccColumName.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(ssccColumName);
                }

                // As in the other groups, the changed switch comes from a.NewValue and the other
                // from storage with fallback false.
                prefSsccCaptureEnabled.PreferenceChange += (s, a) => SetVisibility((bool)a.NewValue, preferenceActivity.GetPrefValue<bool>(prefAllowNewSsccViaButton.Key, false));
                prefAllowNewSsccViaButton.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefSsccCaptureEnabled.Key, false), (bool)a.NewValue);
                SetVisibility(preferenceActivity.GetPrefValue(prefSsccCaptureEnabled.Key, false), preferenceActivity.GetPrefValue(prefAllowNewSsccViaButton.Key, false));

                // The expert safeguard also needs the button allowed; the column name is editable
                // only while capture is on.
                void SetVisibility(bool ssccCaptureEnabled, bool allowNewSsccViaButton)
                {
                    // Example: capture on with the button not allowed enables the button option
                    // and column name and disables the safeguard; capture off disables all three.
                    prefAllowNewSsccViaButton.Enabled = ssccCaptureEnabled;
                    if (isExpert)
                    {
                        safeguardAllowNewSsccViaButton.Enabled = ssccCaptureEnabled & allowNewSsccViaButton;
                        ssccColumName.Enabled = ssccCaptureEnabled;
                    }
                }

                activatedGroups.Add(category.Title);
            }

            // Mirrors the storage location capture group for staging locations, without the
            // order-item and default location entries.
            if (WarehouseUtil.HasPreferenceRight("stagingStorageLocationCapture", topCategory.PluginId, topCategory.ModuleId))
            {
                PreferenceCategory category = new PreferenceCategory(Activity);
                category.Title = "Bereitstellungsplatzerfassung";
                screen.AddPreference(category);

                var prefStagingStorageLocationCaptureEnabled = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStagingStorageLocationCaptureEnabled());
                category.AddPreference(prefStagingStorageLocationCaptureEnabled);
                var prefStagingStorageLocations = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStagingStorageLocations());
                category.AddPreference(prefStagingStorageLocations);
                Preference prefCustomWhere = null;
                Preference prefStorageLocationTypeId = null;
                if (isExpert) { 
                  prefStorageLocationTypeId = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenEntryStagingStorageLocationTypeId());
                  prefStorageLocationTypeId.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(prefStorageLocationTypeId);
                  prefCustomWhere = GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntryStagingStorageLocationCustomWhere());
                  prefCustomWhere.Title += WarehouseUtil.ExpertPreferenceIndicator;
                  category.AddPreference(prefCustomWhere);
                }

                // EStorageLocations.All is the fallback when no staging location choice is stored.
                prefStagingStorageLocationCaptureEnabled.PreferenceChange += (s, a) => SetVisibility((bool)a.NewValue, (EStorageLocations)preferenceActivity.GetPrefValue<EStorageLocations>(prefStagingStorageLocations.Key, EStorageLocations.All));
                // The new list value is parsed by name as in the first group, and text that
                // matches no member makes Enum.Parse throw.
                prefStagingStorageLocations.PreferenceChange += (s, a) => SetVisibility(preferenceActivity.GetPrefValue<bool>(prefStagingStorageLocationCaptureEnabled.Key, false), (EStorageLocations)Enum.Parse(typeof(EStorageLocations), a.NewValue.ToString()));
                SetVisibility(preferenceActivity.GetPrefValue(prefStagingStorageLocationCaptureEnabled.Key, false), preferenceActivity.GetPrefValue<EStorageLocations>(prefStagingStorageLocations.Key, EStorageLocations.All));

                void SetVisibility(bool enabled, EStorageLocations storageLocations)
                {
                    // The staging location choice follows the capture switch alone. For experts,
                    // capture on with StorageLocationTypeId enables the type id and disables
                    // custom where, and capture off disables both whatever the mode.
                    prefStagingStorageLocations.Enabled = enabled;
                    if (isExpert)
                    {
                        prefStorageLocationTypeId.Enabled = enabled && storageLocations == EStorageLocations.StorageLocationTypeId;
                        prefCustomWhere.Enabled = enabled && storageLocations == EStorageLocations.CustomWhere;
                    }
                }
                
                activatedGroups.Add(category.Title);
            }

            // Example: with only the checkStorage and ssccCapture rights the summary becomes
            // Bestandsprüfung, NVE-Erfassung; with no right granted it is an empty string.
            screen.Summary = String.Join(", ", activatedGroups);

            // The screen is returned without being added to any parent here.
            return screen;
        }
    }
}

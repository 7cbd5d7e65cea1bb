/*
 * Event handlers for the fragment's preference screens are grouped into small nested classes. Each
 * class holds the Android preferences and a scope object it acts on, so its methods can be
 * attached directly to a preference's change or click event. Simple handlers pass the change on to
 * the fragment's PreferenceEntryOnPreferenceChanged. The backend and data-selection handlers
 * reject the event, check or ask first, run the switch on a worker task behind a waiting cursor,
 * and only then write the new value into the list preference. The warehouse handlers share a
 * WarehouseSettingsScope and recompute which dependent preferences are enabled, using the changed
 * value plus the stored values of the others. Click handlers on warehouse screens rebuild groups
 * or add and remove sub-screens from the current capture mode, then let the click go on.
 */
using System;
using System.Linq;
using System.Threading.Tasks;

using Android.Content;
using Android.Nfc;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using AndroidCommon.CustomPreferences;
using AndroidCommon.Util;

using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : Android.Preferences.PreferenceFragment
    {
        private sealed partial class EditTextPreferenceHandlers
        {
            /// <summary>
            /// Passes this edit-text preference and its entry to the fragment's shared change
            /// handler. Whether the value is kept depends on what that handler sets on args.
            /// </summary>
            internal void OnEditTextPreferenceChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                scope.entryScope.fragment.PreferenceEntryOnPreferenceChanged(scope.entryScope.prefEntry, editTextPreference, args);
            }
        }

        /// <summary>
        /// Change handlers for one ListPreference. Every method dereferences listPreference and
        /// scope, so both must be set before any of these handlers can fire.
        /// </summary>
        private sealed class ListPreferenceHandlers
        {
            public ListPreference listPreference;
            public PreferenceHandlerScope scope;

            /// <summary>
            /// Data Selector changed
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="args"></param>
            internal async void OnListPreferenceChanged_DataSelection(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // The new value arrives as an object and is compared as a string with the stored
                // value. Picking the current entry again leaves Handled at its default, so nothing
                // is switched and no message is shown.
                string value = args.NewValue.ToString();
                if (value == listPreference.Value)
                {
                    return;
                }

                // Rejects the framework's own save. It must happen before the first await: an
                // async void handler returns to its caller at that point, and the caller reads
                // Handled then. The value is written by hand further down, and only after the
                // switch has succeeded.
                args.Handled = false;

                // Allow change?
                if (scope.entryScope.prefEntry.IsAvailableOnlyInMainMenu && SmartUtil.CurrentScm != null)
                {
                    // A main-menu-only entry is refused while SmartUtil.CurrentScm is set. The
                    // error is awaited and the value stays unchanged, because Handled is already
                    // false.
                    await scope.entryScope.fragment.preferenceActivity.ShowError("lang:prefAvailableOnlyInMainMenu");
                    return;
                }
                // The mirror rule: a login-only entry is refused while SmartUtil.CurrentScm is
                // null.
                if (scope.entryScope.prefEntry.IsAvailableOnlyInLogin && SmartUtil.CurrentScm == null)
                {
                    await scope.entryScope.fragment.preferenceActivity.ShowError("lang:prefAvailableOnlyInLogin");
                    return;
                }

                // The waiting cursor stays up for the whole worker task and is hidden on success
                // and failure alike. Exceptions are caught inside the task and turned into false,
                // so the await below completes normally.
                scope.entryScope.fragment.preferenceActivity.ShowWaitingCursor();
                // Task.Run moves SelectBackendSystemProfile onto a thread-pool task, so the
                // awaiting UI code is not blocked. Its boolean result decides whether the
                // preference is updated.
                bool apiSwitchOrDatabaseSelectionSwitchSuccessful = await Task.Run(async () =>
                {
                    try
                    {
                        // Select API or Database
                        var success = await SmartUtil.SelectBackendSystemProfile(value, true);
                        return success;
                    }
                    catch (Exception e)
                    {
                        // Any exception is shown to the user and reported as failure, so
                        // listPreference keeps its old value.
                        await scope.entryScope.fragment.preferenceActivity.ShowError(e);
                        return false;
                    }
                });

                scope.entryScope.fragment.preferenceActivity.HideWaitingCursor();
                if (!apiSwitchOrDatabaseSelectionSwitchSuccessful)
                {
                    return;
                }

                // Reached only on success. Writing Value here stores the choice that Handled =
                // false kept the framework from saving.
                listPreference.Value = value;
                scope.entryScope.fragment.preferenceActivity.PlayBeep(EBeep.GoodBeep, false);
                scope.entryScope.fragment.preferenceActivity.ShowToast("lang:infoChangeBackendSystemSuccessful", EToastLength.Long);
            }

            /// <summary>
            /// The system setting may change only while the plugin's item table has no data. When
            /// data exists, the change is rejected before the await and an error is shown. The
            /// fragment's shared handler is called in both cases: after the error dialog when data
            /// exists, and synchronously when it does not.
            /// </summary>
            internal async void OnPreferenceSystem(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // Find returns null for an unknown PluginId. Then there is no item table to check,
                // and the change is treated as if no data exists.
                var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == scope.entryScope.prefEntry.Category.PluginId);
                var dataExists = pluginConfig != null && DataAccess.Exists(pluginConfig.ItemTableType);
                if (dataExists)
                {
                    // Set before the await so that the framework sees the rejection when this
                    // async void handler returns.
                    args.Handled = false;
                    await scope.entryScope.fragment.preferenceActivity.ShowError("Diese Einstellung kann nur geändert werden, wenn die Datenbank leer ist. Bitte senden oder löschen Sie die erfassten Daten!");
                }
                scope.entryScope.fragment.PreferenceEntryOnPreferenceChanged(scope.entryScope.prefEntry, listPreference, args);
            }

            /// <summary>
            /// Handled is left at its default, so the framework saves the new appearance value
            /// itself. Once the awaited info dialog completes, the app is restarted.
            /// </summary>
            internal async void OnPreferenceAppSettings(object sender, Preference.PreferenceChangeEventArgs args)
            {
                string value = args.NewValue.ToString();
                // Re-selecting the current entry skips both the dialog and the restart.
                if (value == listPreference.Value)
                {
                    return;
                }
                await scope.entryScope.fragment.preferenceActivity.ShowInfoDialog("Das Erscheinungsbild wurde erfolgreich geändert. Die App wird nun neugestartet.", "Info", EBeep.GoodBeep);
                scope.entryScope.fragment.preferenceActivity.RestartApp();
            }

            /// <summary>
            /// Value Changed
            /// </summary>
            /// <param name="sender"></param>
            /// <param name="args"></param>
            internal async void OnListPreferenceChanged_Backendsystem(object sender, Preference.PreferenceChangeEventArgs args)
            {
                string value = args.NewValue.ToString();
                if (value == listPreference.Value)
                {
                    return;
                }

                // Same ordering as in the data-selection handler. Handled must be false before the
                // first await so the framework does not store the value; it is written manually
                // only after a successful switch.
                args.Handled = false;

                // Allow change?
                if (scope.entryScope.prefEntry.IsAvailableOnlyInMainMenu && SmartUtil.CurrentScm != null)
                {
                    await scope.entryScope.fragment.preferenceActivity.ShowError("lang:prefAvailableOnlyInMainMenu");
                    return;
                }
                if (scope.entryScope.prefEntry.IsAvailableOnlyInLogin && SmartUtil.CurrentScm == null)
                {
                    await scope.entryScope.fragment.preferenceActivity.ShowError("lang:prefAvailableOnlyInLogin");
                    return;
                }

                // Ask
                var messageBoxResult = await scope.entryScope.fragment.preferenceActivity.ShowWarningQuestionDialog("lang:questionChangeBackendSystemReallyResetDatabases", "lang:questionChangeBackendSystemReallyResetDatabasesCaption", EBeep.BadBeep);
                // Only an explicit No aborts. Any other dialog result goes on to reset the
                // databases and switch.
                if (messageBoxResult == EMessageBoxResult.No)
                {
                    return;
                }

                // Switch
                scope.entryScope.fragment.preferenceActivity.ShowWaitingCursor();
                var successful = await Task.Run(async () =>
                {
                    try
                    {
                        // Databases are reset before the backend is set, and both calls sit in the
                        // same try. An exception from either one, including Enum.Parse on a value
                        // that names no EBackend member, is shown and yields false.
                        SmartUtil.ResetDatabases(true, true, false);
                        // Enum.Parse turns the list entry's string into an EBackend. It is
                        // case-sensitive and also accepts numeric strings.
                        SmartUtil.SetBackend((EBackend)Enum.Parse(typeof(EBackend), value));
                        return true;
                    }
                    catch (Exception e)
                    {
                        await scope.entryScope.fragment.preferenceActivity.ShowError(e);
                        return false;
                    }
                });

                scope.entryScope.fragment.preferenceActivity.HideWaitingCursor();
                if (!successful)
                {
                    return;
                }

                // Only after the reset and SetBackend both return without an exception is the new
                // backend stored in the preference.
                listPreference.Value = value;

                scope.entryScope.fragment.preferenceActivity.PlayBeep(EBeep.GoodBeep, false);
                scope.entryScope.fragment.preferenceActivity.ShowToast("lang:infoChangeBackendSystemSuccessful", EToastLength.Long);
            }

            /// <summary>
            /// Plain forwarding for list preferences that need no special handling.
            /// </summary>
            internal void OnListPreferenceChanged(object sender, Preference.PreferenceChangeEventArgs args)
            {
                scope.entryScope.fragment.PreferenceEntryOnPreferenceChanged(scope.entryScope.prefEntry, listPreference, args);
            }
        }

        /// <summary>
        /// Change handlers for one SmartCheckBoxPreference, sharing the same scope layout as the
        /// list handlers.
        /// </summary>
        private sealed class CheckBoxPreferenceHandlers
        {
            public SmartCheckBoxPreference checkBoxPreference;
            public PreferenceHandlerScope scope;

            internal void OnCheckBoxPreferenceChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                scope.entryScope.fragment.PreferenceEntryOnPreferenceChanged(scope.entryScope.prefEntry, checkBoxPreference, args);
            }

            /// <summary>
            /// Reacts only when the option is switched on; switching off always goes through. If
            /// the category's plugin has no config, switching on is allowed too. When the plugin's
            /// item table holds rows, the box is forced back to false, an error is shown without
            /// being awaited, and Handled = false rejects the new value.
            /// </summary>
            internal void OnQuantityMethodChange(object s, Preference.PreferenceChangeEventArgs ea)
            {
                bool newValue = (bool)ea.NewValue;
                if (!newValue)
                {
                    return;
                }

                var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.Id == scope.entryScope.prefCategory.PluginId);
                if (pluginConfig == null)
                {
                    return;
                }

                var hasData = !DataAccess.IsTableEmpty(pluginConfig.ItemTableType);
                if (hasData)
                {
                    // Stores false explicitly as well as rejecting the change through Handled
                    // below.
                    scope.entryScope.fragment.SetPreferenceValue(checkBoxPreference, "false");
                    scope.entryScope.fragment.preferenceActivity.ShowError(SmartUtil.Translate("lang:errorCanNotChangeQuantityMethodWhileDataExist", false));
                    ea.Handled = false;
                }
            }
        }

        /// <summary>
        /// Pushes a changed hide flag into an activity that is already open on the entry's page.
        /// </summary>
        private sealed class HideDataGridSControlHandler
        {
            public SPreferenceEntryHideDataGridSControl hideDataGridEntry;

            internal void OnHideDataGridSControlChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // A PageId of zero or less means there is no page to update. The framework still
                // saves the value, since Handled is untouched.
                if (!(hideDataGridEntry.PageId > 0))
                {
                    return;
                }

                // Takes the first activity on the stack whose Scm shows this page. Activities
                // without an Scm are skipped, and if none match, only the saved value changes.
                SmartActivity activity = SmartActivity.ActivitiesStack.FirstOrDefault(x => x.Scm != null && x.Scm.PageId == hideDataGridEntry.PageId);
                if (activity == null)
                {
                    return;
                }

                // NewValue is cast straight to bool, so this handler suits only boolean
                // preferences. The flag goes onto the live DataGridSControl, and RecreateNextTime
                // marks the activity.
                activity.Scm.DataGridSControl.IsHiding = (bool)args.NewValue;
                activity.RecreateNextTime = true;
            }
        }

        /// <summary>
        /// State for building product-management groups on one warehouse preference screen.
        /// CreatePrefGroup reads all four fields.
        /// </summary>
        private sealed class WarehouseScreenScope
        {
            public SPreferenceCategory topCategory;
            public PrefFragment fragment;
            public PreferenceScreen screen;
            public SPreferenceEntryExpert_Warehouse prefEntry;

            /// <summary>
            /// Creates the preference group of the product management
            /// </summary>
            /// <param name="productManagement">The product management</param>
            /// <returns></returns>
            internal PreferenceCategory CreatePrefGroup(EProductManagement productManagement)
            {
                // productManagement picks the capture mode and the group title. Both SControls
                // entries, however, are requested with EProductManagement.Normal, with page ids
                // resolved from captureMode.
                ECaptureMode captureMode = WarehouseUtil.GetCaptureMode(productManagement, topCategory.PluginId, topCategory.ModuleId);

                PreferenceCategory prefGroup = null;
                // Disabled and None both produce no group. The method then returns null and leaves
                // the screen untouched, so callers must allow a null result.
                if (captureMode != ECaptureMode.Disabled && captureMode != ECaptureMode.None)
                {
                    prefGroup = new PreferenceCategory(fragment.Activity);
                    prefGroup.Title = WarehouseUtil.GetDisplayValue(productManagement);
                    // The category is attached to the screen before its entries are added to it.
                    screen.AddPreference(prefGroup);

                    var editPageId = prefEntry.GetEditPageId(captureMode);
                    var spefEntrySControls0 = fragment.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(editPageId, EProductManagement.Normal));
                    spefEntrySControls0.Title = "SControls Pos. Bearbeiten";
                    prefGroup.AddPreference(spefEntrySControls0);

                    var extraPositionPageId = prefEntry.GetExtraPositionPageId(captureMode);
                    var spefEntrySControls1 = fragment.GeneratePreferenceEntry(topCategory, prefEntry.GetSPreferenceEntrySControlsEdit(extraPositionPageId, EProductManagement.Normal));
                    spefEntrySControls1.Title = "SControls Zusatzposition";
                    prefGroup.AddPreference(spefEntrySControls1);
                }
                return prefGroup;
            }
        }

        /// <summary>
        /// Holds the current group for each product-management kind so that a later click can
        /// remove them again. A field may be null when CreatePrefGroup returned null.
        /// </summary>
        private sealed class ProductManagementGroups
        {
            public PreferenceCategory productManagementNormal;
            public PreferenceCategory productManagementBatch;
            public PreferenceCategory productManagementSerial;
            public WarehouseScreenScope screenScope;

            /// <summary>
            /// Rebuilds the groups on each click. First it removes whichever of the three groups is
            /// still on the screen; the containment check also covers null or already detached
            /// groups. It then recreates a group only for the kinds that IsProductManagementEnabled
            /// reports, in the order Normal, Batch, Serial. A kind that is not enabled keeps its
            /// old, detached reference, which the next containment check simply skips.
            /// </summary>
            internal void OnWarehouseStagingSystemOnClick(object sender, Preference.PreferenceClickEventArgs args)
            {
                if (screenScope.fragment.PreferenceGroupContainsPreference(screenScope.screen, productManagementNormal))
                {
                    screenScope.screen.RemovePreference(productManagementNormal);
                }
                if (screenScope.fragment.PreferenceGroupContainsPreference(screenScope.screen, productManagementBatch))
                {
                    screenScope.screen.RemovePreference(productManagementBatch);
                }
                if (screenScope.fragment.PreferenceGroupContainsPreference(screenScope.screen, productManagementSerial))
                {
                    screenScope.screen.RemovePreference(productManagementSerial);
                }

                if (WarehouseUtil.IsProductManagementEnabled(EProductManagement.Normal, screenScope.topCategory.PluginId, screenScope.topCategory.ModuleId))
                {
                    productManagementNormal = screenScope.CreatePrefGroup(EProductManagement.Normal);
                }

                if (WarehouseUtil.IsProductManagementEnabled(EProductManagement.Batch, screenScope.topCategory.PluginId, screenScope.topCategory.ModuleId))
                {
                    productManagementBatch = screenScope.CreatePrefGroup(EProductManagement.Batch);
                }

                if (WarehouseUtil.IsProductManagementEnabled(EProductManagement.Serial, screenScope.topCategory.PluginId, screenScope.topCategory.ModuleId))
                {
                    productManagementSerial = screenScope.CreatePrefGroup(EProductManagement.Serial);
                }

                // Handled = false lets the default click handling go on after the rebuild.
                args.Handled = false;

            }
        }

        /// <summary>
        /// Shared by the warehouse handler classes below. The enable-state methods change
        /// expert-only preferences only when isExpert is true.
        /// </summary>
        private sealed class WarehouseSettingsScope
        {
            public PrefFragment fragment;
            public bool isExpert;
            public SPreferenceCategory topCategory;
        }

        /// <summary>
        /// Each event handler takes the changed setting from args.NewValue and reads the other two
        /// inputs from stored preferences. A change listener runs before the new value is saved, so
        /// the stored value would still be the old one. All three handlers then call the shared
        /// enable-state method.
        /// </summary>
        private sealed class StorageLocationHandlers
        {
            public Preference prefStorageLocationCaptureEnabled;
            public Preference prefStorageLocations;
            public Preference prefUseOrderItemsStorageLocationId;
            public Preference prefDefaultStorageLocationId;
            public Preference prefStorageLocationTypeId;
            public Preference prefCustomWhere;
            public WarehouseSettingsScope scope;

            internal void OnPrefUseOrderItemStorageLocationIdPreferenceChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // Missing stored values fall back to false for capture-enabled and to
                // EStorageLocations.All for the storage-location choice.
                OnPrefStorageLocationCaptureEnabledPreferenceChange(scope.fragment.preferenceActivity.GetPrefValue<bool>(prefStorageLocationCaptureEnabled.Key, false), scope.fragment.preferenceActivity.GetPrefValue<EStorageLocations>(prefStorageLocations.Key, EStorageLocations.All), Convert.ToBoolean(args.NewValue));
            }

            /// <summary>
            /// Example with enabled = false and useOrderItemsStorageLocationId = true: storage
            /// locations are off; in expert mode use-order-items is on, the default location is off
            /// (!false &amp;&amp; !true), and type id and custom where are off. With enabled = true
            /// and CustomWhere selected, only prefCustomWhere among the last four is on.
            /// </summary>
            internal void OnPrefStorageLocationCaptureEnabledPreferenceChange(bool enabled, EStorageLocations storageLocations, bool useOrderItemsStorageLocationId)
            {

                prefStorageLocations.Enabled = enabled;
                if (scope.isExpert)
                {
                    prefUseOrderItemsStorageLocationId.Enabled = !enabled;
                    prefDefaultStorageLocationId.Enabled = !enabled && !useOrderItemsStorageLocationId;

                    prefStorageLocationTypeId.Enabled = enabled && storageLocations == EStorageLocations.StorageLocationTypeId;
                    prefCustomWhere.Enabled = enabled && storageLocations == EStorageLocations.CustomWhere;
                }
            }

            internal void OnPrefStorageLocationCaptureEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                OnPrefStorageLocationCaptureEnabledPreferenceChange(Convert.ToBoolean(args.NewValue), scope.fragment.preferenceActivity.GetPrefValue<EStorageLocations>(prefStorageLocations.Key, EStorageLocations.All), scope.fragment.preferenceActivity.GetPrefValue<bool>(prefUseOrderItemsStorageLocationId.Key, false));
            }

            internal void OnPrefStorageLocations(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // The storage-location choice is parsed from NewValue's string; a string that
                // names no EStorageLocations member throws here.
                OnPrefStorageLocationCaptureEnabledPreferenceChange(scope.fragment.preferenceActivity.GetPrefValue<bool>(prefStorageLocationCaptureEnabled.Key, false), (EStorageLocations)System.Enum.Parse(typeof(EStorageLocations), args.NewValue.ToString()), scope.fragment.preferenceActivity.GetPrefValue<bool>(prefUseOrderItemsStorageLocationId.Key, false));
            }
        }

        /// <summary>
        /// Same pattern as the storage-location handlers: the changed value comes from args and the
        /// rest from stored preferences, feeding one enable-state method.
        /// </summary>
        private sealed class StorageLocationProposalHandlers
        {
            public Preference prefStorageLocationProposalsMode;
            public Preference prefAllowOtherStorageLocation;
            public Preference preAllowNextStorageLocationProposalViaButton;
            public Preference safeguardAllowOtherStorageLocation;
            public Preference prefStorageLocationProposalsEnabled;
            public WarehouseSettingsScope scope;

            /// <summary>
            /// Mode and allow-other follow the enabled flag. The next-proposal button depends only
            /// on the mode, so it can stay enabled while proposals are off. The expert safeguard
            /// needs both allowOther and enabled; &amp; on bools gives the same result as
            /// &amp;&amp; but evaluates both sides. Example: enabled = true, allowOther = false
            /// leaves the safeguard disabled.
            /// </summary>
            internal void OnPrefStorageLocationProposalsModeEnabledPreferenceChange(bool enabled, bool allowOtherStorageLocation, EStorageLocationProposalsMode storageLocationProposalsMode)
            {
                prefStorageLocationProposalsMode.Enabled = enabled;
                prefAllowOtherStorageLocation.Enabled = enabled;
                preAllowNextStorageLocationProposalViaButton.Enabled = storageLocationProposalsMode == EStorageLocationProposalsMode.StorageLocationProposal;
                if (scope.isExpert)
                {
                    safeguardAllowOtherStorageLocation.Enabled = allowOtherStorageLocation & enabled;
                }
            }

            internal void OnPrefStorageLocationProposalsModeEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // The new mode is parsed from the changed value; the enabled and allow-other flags
                // come from storage, defaulting to false.
                var proposalsMode = (EStorageLocationProposalsMode)System.Enum.Parse(typeof(EStorageLocationProposalsMode), args.NewValue.ToString());
                OnPrefStorageLocationProposalsModeEnabledPreferenceChange(scope.fragment.preferenceActivity.GetPrefValue<bool>(prefStorageLocationProposalsEnabled.Key, false), scope.fragment.preferenceActivity.GetPrefValue<bool>(prefAllowOtherStorageLocation.Key, false), proposalsMode);
            }

            internal void OnPrefStorageLocationProposalsEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // When no mode is stored, StorageLocationProposal is assumed, which keeps the
                // next-proposal button enabled.
                OnPrefStorageLocationProposalsModeEnabledPreferenceChange(Convert.ToBoolean(args.NewValue), scope.fragment.preferenceActivity.GetPrefValue<bool>(prefAllowOtherStorageLocation.Key, false), scope.fragment.preferenceActivity.GetPrefValue<EStorageLocationProposalsMode>(prefStorageLocationProposalsMode.Key, EStorageLocationProposalsMode.StorageLocationProposal));
            }

            internal void OnPrefAllowOtherStorageLocationEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                OnPrefStorageLocationProposalsModeEnabledPreferenceChange(scope.fragment.preferenceActivity.GetPrefValue<bool>(prefStorageLocationProposalsEnabled.Key, false), Convert.ToBoolean(args.NewValue), scope.fragment.preferenceActivity.GetPrefValue<EStorageLocationProposalsMode>(prefStorageLocationProposalsMode.Key, EStorageLocationProposalsMode.StorageLocationProposal));
            }
        }

        private sealed class CheckStorageHandlers
        {
            public Preference prefAllowFailedCheckStorage;
            public Preference safeguardAllowFailedCheckStorage;
            public Preference prefCheckStorageEnabled;
            public WarehouseSettingsScope scope;

            /// <summary>
            /// The allow-failed option follows the check-storage switch. The expert safeguard needs
            /// both inputs to be true.
            /// </summary>
            internal void OnPrefAllowFailedCheckStoragePreferenceChange(bool checkStorageEnabled, bool allowFailedCheckStorage)
            {
                prefAllowFailedCheckStorage.Enabled = checkStorageEnabled;
                if (scope.isExpert)
                {
                    safeguardAllowFailedCheckStorage.Enabled = checkStorageEnabled & allowFailedCheckStorage;
                }
            }

            /// <summary>
            /// Uses the new value as the check-storage switch and the stored allow-failed setting
            /// as the second input.
            /// </summary>
            internal void OnPrefAllowFailedCheckStorageEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                OnPrefAllowFailedCheckStoragePreferenceChange(Convert.ToBoolean(args.NewValue), scope.fragment.preferenceActivity.GetPrefValue<bool>(prefAllowFailedCheckStorage.Key, false));
            }

            internal void OnPrefCheckStorageEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // Uses the new value as the allow-failed flag and the stored check-storage setting
                // as the switch.
                OnPrefAllowFailedCheckStoragePreferenceChange(scope.fragment.preferenceActivity.GetPrefValue<bool>(prefCheckStorageEnabled.Key, false), Convert.ToBoolean(args.NewValue));
            }
        }

        private sealed class StorageDisplayModeHandlers
        {
            public Preference storageDisplayMode;
            public Preference storageDisplayModeBatch;
            public Preference storageDisplayModeSerial;
            public PreferenceCategory cat;
            public PreferenceScreen normalScreen;
            public PreferenceScreen batchScreen;
            public PreferenceScreen serialScreen;
            public WarehouseSettingsScope scope;

            /// <summary>
            /// Each of the three toggle handlers enables its display-mode preference exactly when
            /// the new value is true. None of them reads stored values.
            /// </summary>
            internal void OnStorageDisplayModeChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                bool ssccCaptureEnabled = Convert.ToBoolean(args.NewValue);
                storageDisplayMode.Enabled = ssccCaptureEnabled;
            }

            internal void OnStorageDisplayModeBatchEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                bool ssccCaptureEnabled = Convert.ToBoolean(args.NewValue);
                storageDisplayModeBatch.Enabled = ssccCaptureEnabled;
            }

            internal void OnStorageDisplayModeSerialEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                bool ssccCaptureEnabled = Convert.ToBoolean(args.NewValue);
                storageDisplayModeSerial.Enabled = ssccCaptureEnabled;
            }

            /// <summary>
            /// Normal, batch and serial are handled in turn. A screen is removed from cat when its
            /// capture mode is Disabled, and added back when the mode is anything else and the
            /// screen is missing. Only Disabled counts here, so a None mode keeps the screen,
            /// unlike CreatePrefGroup. The preference is then passed on cast with as, which gives
            /// null for anything that is not a ListPreferenceMultiSelect.
            /// </summary>
            internal void OnPreferenceStorageDisplayMode(object sender, Preference.PreferenceClickEventArgs args)
            {
                ECaptureMode captureModeNormal = WarehouseUtil.GetCaptureMode(EProductManagement.Normal, scope.topCategory.PluginId, scope.topCategory.ModuleId);

                if (captureModeNormal == ECaptureMode.Disabled && scope.fragment.PreferenceGroupContainsPreference(cat, normalScreen))
                {
                    cat.RemovePreference(normalScreen);
                }

                if (captureModeNormal != ECaptureMode.Disabled && !scope.fragment.PreferenceGroupContainsPreference(cat, normalScreen))
                {
                    cat.AddPreference(normalScreen);
                }

                PrefFragment.HandleChange_StorageDisplayMode(storageDisplayMode as ListPreferenceMultiSelect, captureModeNormal);


                ECaptureMode captureModeBatch = WarehouseUtil.GetCaptureMode(EProductManagement.Batch, scope.topCategory.PluginId, scope.topCategory.ModuleId);

                if (captureModeBatch == ECaptureMode.Disabled && scope.fragment.PreferenceGroupContainsPreference(cat, batchScreen))
                {
                    cat.RemovePreference(batchScreen);
                }

                if (captureModeBatch != ECaptureMode.Disabled && !scope.fragment.PreferenceGroupContainsPreference(cat, batchScreen))
                {
                    cat.AddPreference(batchScreen);
                }

                PrefFragment.HandleChange_StorageDisplayMode(storageDisplayModeBatch as ListPreferenceMultiSelect, captureModeBatch);


                ECaptureMode captureModeSerial = WarehouseUtil.GetCaptureMode(EProductManagement.Serial, scope.topCategory.PluginId, scope.topCategory.ModuleId);

                if (captureModeSerial == ECaptureMode.Disabled && scope.fragment.PreferenceGroupContainsPreference(cat, serialScreen))
                {
                    cat.RemovePreference(serialScreen);
                }

                if (captureModeSerial != ECaptureMode.Disabled && !scope.fragment.PreferenceGroupContainsPreference(cat, serialScreen))
                {
                    cat.AddPreference(serialScreen);
                }

                PrefFragment.HandleChange_StorageDisplayMode(storageDisplayModeSerial as ListPreferenceMultiSelect, captureModeSerial);


                // Handled = false lets the default click handling go on after the screens have
                // been adjusted.
                args.Handled = false;

            }
        }

        private sealed class SsccHandlers
        {
            public Preference prefAllowNewSsccViaButton;
            public Preference safeguardAllowNewSsccViaButton;
            public Preference ssccColumName;
            public Preference prefSsccCaptureEnabled;
            public WarehouseSettingsScope scope;

            /// <summary>
            /// The allow-new-via-button option follows the capture flag. In expert mode the
            /// safeguard needs both flags to be true, and the column name follows the capture flag
            /// alone.
            /// </summary>
            internal void OnPrefSsccCaptureEnabledPreferenceChange(bool ssccCaptureEnabled, bool allowNewSsccViaButton)
            {
                prefAllowNewSsccViaButton.Enabled = ssccCaptureEnabled;
                if (scope.isExpert)
                {
                    safeguardAllowNewSsccViaButton.Enabled = ssccCaptureEnabled & allowNewSsccViaButton;
                    ssccColumName.Enabled = ssccCaptureEnabled;
                }
            }

            /// <summary>
            /// Overload bound to the capture toggle: the new value is the capture flag, and the
            /// button setting is read from storage, defaulting to false.
            /// </summary>
            internal void OnPrefSsccCaptureEnabledPreferenceChange(object sender, Preference.PreferenceChangeEventArgs args)
            {
                bool ssccCaptureEnabled = Convert.ToBoolean(args.NewValue);
                bool allowNewSsccViaButton = scope.fragment.preferenceActivity.GetPrefValue<bool>(prefAllowNewSsccViaButton.Key, false);
                OnPrefSsccCaptureEnabledPreferenceChange(ssccCaptureEnabled, allowNewSsccViaButton);
            }

            internal void OnAllowNewSsccViaButtonEnabled(object sender, Preference.PreferenceChangeEventArgs args)
            {
                // The counterpart for the button toggle: the capture flag comes from storage and
                // the new value is the button setting.
                bool ssccCaptureEnabled = scope.fragment.preferenceActivity.GetPrefValue<bool>(prefSsccCaptureEnabled.Key, false);
                bool allowNewSsccViaButton = Convert.ToBoolean(args.NewValue);
                OnPrefSsccCaptureEnabledPreferenceChange(ssccCaptureEnabled, allowNewSsccViaButton);
            }
        }

        private sealed partial class StagingStorageLocationHandlers
        {
            /// <summary>
            /// Staging storage-location preferences, held together with the shared warehouse scope
            /// in the same way as the other warehouse handler classes.
            /// </summary>
            public Preference prefStagingStorageLocations;
            public Preference prefStorageLocationTypeId;
            public Preference prefCustomWhere;
            public Preference prefStagingStorageLocationCaptureEnabled;
            public WarehouseSettingsScope scope;
        }
    }
}

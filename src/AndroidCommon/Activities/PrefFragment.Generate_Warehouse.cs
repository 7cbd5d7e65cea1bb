/*
 * Builds the warehouse settings sub-screens of the preference fragment: order selection filters,
 * order finishing, user check and order locking, general order processing, and order status
 * suffixes. Each public method creates an empty PreferenceScreen and adds a PreferenceCategory for
 * each group whose right check passes. The check is either WarehouseUtil.HasPreferenceRight with a
 * group key plus the plugin and module ids of topCategory, or HasExpertPreferenceRight alone. The
 * entries come from GeneratePreferenceEntry, fed by getters on prefEntry. Expert safeguards carry
 * ExpertPreferenceIndicator in their title, and their Enabled state follows a parent switch, first
 * from the value stored through preferenceActivity and later through PreferenceChange handlers.
 * Most screens end with a summary built from the titles of the categories actually added.
 */
using Android.Content;
using Android.Preferences;
using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace AndroidCommon.Activities
{
    public partial class PrefFragment : PreferenceFragment, ISharedPreferencesOnSharedPreferenceChangeListener
    {
        /// <summary>
        /// Returns a screen with up to seven filter groups: order number, article, creation date,
        /// order date, parked, assigned user and future orders. Each group has its own right key,
        /// and the order of the AddPreference calls below fixes the order in which the groups
        /// appear. The method only builds the tree and attaches no change handlers, so no entry
        /// here enables or disables another.
        /// </summary>
        public PreferenceScreen GenerateOrderSelection_WarehousePreferenceScreen (SPreferenceEntryOrderSelection_Warehouse prefEntry, SPreferenceCategory topCategory)
        {

            // The screen is created through the fragment's PreferenceManager, with the hosting
            // Activity as context. The same first three steps open every method in this file.
            PreferenceScreen result = this.PreferenceManager.CreatePreferenceScreen (this.Activity);
            result.Title = prefEntry.Title.Translate ();
            // The summary starts empty and is overwritten at the end with the joined category
            // titles. If no right check passes, String.Join receives an empty list and the summary
            // stays empty.
            result.Summary = "";

            // Collects the title of each category that is really added, in display order. The list
            // is used only to build the screen summary.
            List<string> preferenceStrings = new List<string> ();

            // The right check gets the group key together with the plugin and module ids of
            // topCategory. If it fails, neither the category nor its entries are created.
            if (WarehouseUtil.HasPreferenceRight ("orderNoFilter", topCategory.PluginId, topCategory.ModuleId)) {
                // Filter Auftragsnummer
                PreferenceCategory orderNoFilterCategory = new PreferenceCategory (this.Activity);

                orderNoFilterCategory.Title = "Filter Auftragsnummer";
                // The category is attached to the screen before it receives any entries. Every
                // group in this file keeps that order.
                result.AddPreference (orderNoFilterCategory);
                Preference prefOrderNoFilerIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryOrderNoFilerIsVisible ());
                orderNoFilterCategory.AddPreference (prefOrderNoFilerIsVisible);
                preferenceStrings.Add(orderNoFilterCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("articleFilter", topCategory.PluginId, topCategory.ModuleId)) {

            // Artikelfilter
                PreferenceCategory articleFilterCategory = new PreferenceCategory (this.Activity);
                articleFilterCategory.Title = "Artikelfilter";
                result.AddPreference (articleFilterCategory);
                Preference prefArticleFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryArticleFilter ());
                articleFilterCategory.AddPreference (prefArticleFilterIsVisible);
                preferenceStrings.Add(articleFilterCategory.Title);
            }


            if (WarehouseUtil.HasPreferenceRight ("creationDateFilter", topCategory.PluginId, topCategory.ModuleId)) {
                // Filter Datum
                PreferenceCategory dateFilterCategory = new PreferenceCategory (this.Activity);
                dateFilterCategory.Title = "Filter Datum";
                result.AddPreference (dateFilterCategory);
                Preference prefCreationDateFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryCreationDateFilterIsVisible ());
                dateFilterCategory.AddPreference (prefCreationDateFilterIsVisible);
                preferenceStrings.Add(dateFilterCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("orderDateFilter", topCategory.PluginId, topCategory.ModuleId)) {
                // Filter Bestelldatum
                PreferenceCategory orderDateFilterCategory = new PreferenceCategory (this.Activity);
                orderDateFilterCategory.Title = "Filter Bestelldatum";
                result.AddPreference (orderDateFilterCategory);
                Preference prefBestelldatumFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryOrderDateFilterIsVisible ());
                orderDateFilterCategory.AddPreference (prefBestelldatumFilterIsVisible);
                preferenceStrings.Add(orderDateFilterCategory.Title);
            }

            // The parked, user and future groups share one shape: visible, locked, default value
            // and reset entries, added in that order so they display in that order.
            if (WarehouseUtil.HasPreferenceRight ("parkedFilter", topCategory.PluginId, topCategory.ModuleId)) {
                // Filter geparkt
                PreferenceCategory parkedFilterCategory = new PreferenceCategory (this.Activity);
                parkedFilterCategory.Title = "Filter \"nur geparkt\"";
                result.AddPreference (parkedFilterCategory);

                Preference prefParkedFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryParkedFilterIsVisible ());
                parkedFilterCategory.AddPreference (prefParkedFilterIsVisible);

                Preference prefParkedFilterIsLocked = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryParkedFilterIsLocked ());
                parkedFilterCategory.AddPreference (prefParkedFilterIsLocked);

                Preference prefParkedFilterDefaultValue = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryParkedFilterDefaultValue ());
                parkedFilterCategory.AddPreference (prefParkedFilterDefaultValue);

                Preference prefParkedFilterReset = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryParkedFilterReset ());
                parkedFilterCategory.AddPreference (prefParkedFilterReset);

                preferenceStrings.Add(parkedFilterCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("userFilter", topCategory.PluginId, topCategory.ModuleId)) {
                // Nur zugeordnete Nutzer
                PreferenceCategory userFilterCategory = new PreferenceCategory (this.Activity);
                userFilterCategory.Title = "Filter \"nur zugeordneter Nutzer\"";
                result.AddPreference (userFilterCategory);

                Preference prefUserFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryUserFilterIsVisible ());
                userFilterCategory.AddPreference (prefUserFilterIsVisible);

                Preference prefUserFilterIsLocked = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryUserFilterIsLocked ());
                userFilterCategory.AddPreference (prefUserFilterIsLocked);

                Preference prefUserFilterDefaultValue = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryUserFilterDefaultValue ());
                userFilterCategory.AddPreference (prefUserFilterDefaultValue);

                Preference prefUserFilterReset = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryUserFilterReset ());
                userFilterCategory.AddPreference (prefUserFilterReset);

                // Only the assigned-user group has this fifth entry, which sits after the reset
                // entry.
                Preference prefIncludeUnassignedOrders = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryIncludeUnassignedOrders ());
                userFilterCategory.AddPreference (prefIncludeUnassignedOrders);

                preferenceStrings.Add(userFilterCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("futureFilter", topCategory.PluginId, topCategory.ModuleId)) {

            // Nicht in Zukunft
                PreferenceCategory futureFilterCategory = new PreferenceCategory (this.Activity);
                futureFilterCategory.Title = "Filter \"keine in Zukunft\"";
                result.AddPreference (futureFilterCategory);

                Preference prefFutureFilterIsVisible = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryFutureFilterIsVisible ());
                futureFilterCategory.AddPreference (prefFutureFilterIsVisible);

                Preference prefFutureFilterIsLocked = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryFutureFilterIsLocked ());
                futureFilterCategory.AddPreference (prefFutureFilterIsLocked);

                Preference prefFutureFilterDefaultValue = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryFutureFilterDefaultValue ());
                futureFilterCategory.AddPreference (prefFutureFilterDefaultValue);

                Preference prefFutureFilterReset = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryFutureFilterReset ());
                futureFilterCategory.AddPreference (prefFutureFilterReset);

                preferenceStrings.Add(futureFilterCategory.Title);
            }

            // Example: if only orderNoFilter and parkedFilter are granted, the two titles are
            // joined with ", " in the order they were added, and that string becomes the summary.
            result.Summary = String.Join (", ", preferenceStrings);
            return result;
        }


        /// <summary>
        /// Builds up to three groups: an order-finishing safeguard group that depends only on the
        /// expert right, a group for finishing with unprocessed positions, and a partial finish
        /// group. Inside the last two, the expert safeguards are enabled only while their parent
        /// switch is on.
        /// </summary>
        public PreferenceScreen GenerateFinishOrder_WarehousePreferenceScreen (SPreferenceEntryFinishOrder_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen result = this.PreferenceManager.CreatePreferenceScreen (this.Activity);
            result.Title = prefEntry.Title.Translate ();
            result.Summary = "";

            List<string> preferenceStrings = new List<string> ();

            // The expert right is read once and reused by all three groups, so every expert entry
            // on this screen depends on this single call.
            var isExpert = WarehouseUtil.HasExpertPreferenceRight ();

            if (isExpert) {
                // Safeguards
                PreferenceCategory finishOrderCategory = new PreferenceCategory (this.Activity);
                result.AddPreference (finishOrderCategory);
                Preference safeguardFinishOrder = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardFinishOrder ());
                // The expert indicator is appended to the title after the entry has been
                // generated, which marks the entry as expert-only in its visible title. Every
                // safeguard in this file gets the same suffix.
                safeguardFinishOrder.Title += WarehouseUtil.ExpertPreferenceIndicator;
                finishOrderCategory.AddPreference (safeguardFinishOrder);
                // The title is set after the category already holds its entry. It is read on the
                // next line for the summary, so the summary still sees it.
                finishOrderCategory.Title = "Auftragsabschluss";
                preferenceStrings.Add(finishOrderCategory.Title);
            }


            // Only the unprocessed-positions switch needs this right. Its safeguard additionally
            // needs the expert right.
            if (WarehouseUtil.HasPreferenceRight ("allowFinishOrderWithUnprocessedPositions", topCategory.PluginId, topCategory.ModuleId)) {

            // Unprocessed Positions
            PreferenceCategory doneWithUnprocessedPositionsCategory = new PreferenceCategory (this.Activity);
            doneWithUnprocessedPositionsCategory.Title = "Abschluss bei offenen Positionen";
            result.AddPreference (doneWithUnprocessedPositionsCategory);
            Preference prefAllowFinishOrderWithUnprocessedPositions = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryAllowFinishOrderWithUnprocessedPositions ());
            doneWithUnprocessedPositionsCategory.AddPreference (prefAllowFinishOrderWithUnprocessedPositions);

            if (isExpert) {
                Preference safeguardUnprocessed = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardUnprocessed ());
                    safeguardUnprocessed.Title += WarehouseUtil.ExpertPreferenceIndicator;

                    doneWithUnprocessedPositionsCategory.AddPreference (safeguardUnprocessed);

                    // The handler keeps the safeguard usable only while the parent switch is on.
                    // The new value arrives as an object and is converted to bool.
                    prefAllowFinishOrderWithUnprocessedPositions.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs args) => {
                        bool newState = Convert.ToBoolean (args.NewValue);
                        safeguardUnprocessed.Enabled = newState;
                    };                    
                    // The handler above reacts only to later changes, so the current stored value,
                    // false if nothing is stored, sets the initial Enabled state. A switch that
                    // was never saved leaves the safeguard disabled.
                    bool state = preferenceActivity.GetPrefValue<bool> (prefAllowFinishOrderWithUnprocessedPositions.Key, false);
                    safeguardUnprocessed.Enabled = state;

                }
                preferenceStrings.Add(doneWithUnprocessedPositionsCategory.Title);
            }


            // The partial finish group holds the main switch, a follow-up entry for returning to
            // order selection, and the optional expert safeguard. All of them depend on the main
            // switch.
            if (WarehouseUtil.HasPreferenceRight ("partialFinishOrderEnabled", topCategory.PluginId, topCategory.ModuleId)) {
            // Partial Finish
            PreferenceCategory partialFinishCategory = new PreferenceCategory (this.Activity);
            partialFinishCategory.Title = "Teilabschluss";
            result.AddPreference (partialFinishCategory);

            Preference prefPartialFinishOrderEnabled = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryPartialFinishOrderEnabled ());
            partialFinishCategory.AddPreference (prefPartialFinishOrderEnabled);

            Preference prefGotoOrderSelectionPageAfterPartialFinish = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryGotoOrderSelectionPageAfterPartialFinish ());
            partialFinishCategory.AddPreference (prefGotoOrderSelectionPageAfterPartialFinish);

            // The variable stays null when the user is not an expert, which is why the local
            // function below checks it before using it.
            Preference safeguardPartialFinishOrder = null;
            
            if (isExpert) {
                safeguardPartialFinishOrder = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardPartialFinishOrder ());
                    safeguardPartialFinishOrder.Title += WarehouseUtil.ExpertPreferenceIndicator;


                    partialFinishCategory.AddPreference (safeguardPartialFinishOrder);

                prefPartialFinishOrderEnabled.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs e) => {
                    bool newState = Convert.ToBoolean (e.NewValue);
                    safeguardPartialFinishOrder.Enabled = newState;
                };
                bool state = preferenceActivity.GetPrefValue<bool> (prefPartialFinishOrderEnabled.Key, false);
                safeguardPartialFinishOrder.Enabled = state;
                }

            // Used by both the change handler and the initial sync. The return-to-order-selection
            // entry, and the safeguard when it exists, are enabled exactly when partial finish is
            // on.
            void fct_PreferenceChange (bool newState)
            {
                prefGotoOrderSelectionPageAfterPartialFinish.Enabled = newState;
                if (safeguardPartialFinishOrder != null) {
                    safeguardPartialFinishOrder.Enabled = newState;
                }
            }

            prefPartialFinishOrderEnabled.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs e) => fct_PreferenceChange (Convert.ToBoolean (e.NewValue));
                // This is the initial sync from the stored value, with false as the default.
                // Example: a stored false disables the return entry and, for experts, the
                // safeguard, until the switch is turned on.
                fct_PreferenceChange (preferenceActivity.GetPrefValue<bool> (prefPartialFinishOrderEnabled.Key, false));
                preferenceStrings.Add(partialFinishCategory.Title);

                  
            }
           
            result.Summary = String.Join (", ", preferenceStrings);
            return result;
        }

        /// <summary>
        /// Builds up to three groups: requested-user check, order locking and order unlocking. Each
        /// has its own right key and an optional expert safeguard that is enabled only while the
        /// group's main switch is on.
        /// </summary>
        public PreferenceScreen GenerateCheckUserAndLock_WarehousePreferenceScreen (SPreferenceEntryCheckUserAndLock_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen result = this.PreferenceManager.CreatePreferenceScreen (this.Activity);
            result.Title = prefEntry.Title.Translate ();
            result.Summary = "";

            bool isExpertOfCrap = WarehouseUtil.HasExpertPreferenceRight ();

            List<string> preferenceStrings = new List<string> ();

            if (WarehouseUtil.HasPreferenceRight ("checkRequestedUser", topCategory.PluginId, topCategory.ModuleId)) {
            // Nutzerprüfung
            PreferenceCategory userCheckCheckCategory = new PreferenceCategory (this.Activity);
            userCheckCheckCategory.Title = "Nutzerprüfung";
            Preference prefCheckRequestedUser = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryCheckRequestedUser ());
            // The stored state is read right after the entry is generated, but only the expert
            // branch below uses it, to set the safeguard's initial Enabled state.
            bool checkRequestedUserState = preferenceActivity.GetPrefValue<bool> (prefCheckRequestedUser.Key, false);
            result.AddPreference (userCheckCheckCategory);
            userCheckCheckCategory.AddPreference (prefCheckRequestedUser);

            if (isExpertOfCrap) {
                var safeguardAllowOtherUser = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardAllowOtherUser ());
                    safeguardAllowOtherUser.Title += WarehouseUtil.ExpertPreferenceIndicator;

                    // The handler mirrors each later change of the user-check switch onto the
                    // safeguard.
                    prefCheckRequestedUser.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs args) => {
                        bool newState = Convert.ToBoolean (args.NewValue);
                        safeguardAllowOtherUser.Enabled = newState;
                    };

                    // The initial state comes from the value read above, false when nothing is
                    // stored. The safeguard is attached after its state is set.
                    safeguardAllowOtherUser.Enabled = checkRequestedUserState;

                    userCheckCheckCategory.AddPreference (safeguardAllowOtherUser);

                }

                preferenceStrings.Add(userCheckCheckCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("lockOrder", topCategory.PluginId, topCategory.ModuleId)) {

            // Lock
            Preference prefAllowLockOrder = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryLockOrder ());
            // The lock switch's stored value, false by default, is read before the category
            // exists. It is used only to seed the safeguard below.
            bool allowLockOrderState = preferenceActivity.GetPrefValue<bool> (prefAllowLockOrder.Key, false);

            PreferenceCategory lockCategory = new PreferenceCategory (this.Activity);
            lockCategory.Title = "Aufträge sperren";
            result.AddPreference (lockCategory);
            lockCategory.AddPreference (prefAllowLockOrder);

            if (isExpertOfCrap) {
                Preference safeguardAllowEnterLockedOrder = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardAllowEnterLockedOrder ());
                    safeguardAllowEnterLockedOrder.Title += WarehouseUtil.ExpertPreferenceIndicator;

                    // The handler mirrors each later change of the lock switch onto the safeguard
                    // for entering locked orders.
                    prefAllowLockOrder.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs args) => {
                        bool newState = Convert.ToBoolean (args.NewValue);
                        safeguardAllowEnterLockedOrder.Enabled = newState;
                    };

                    safeguardAllowEnterLockedOrder.Enabled = allowLockOrderState;

                    lockCategory.AddPreference (safeguardAllowEnterLockedOrder);

                }

                preferenceStrings.Add(lockCategory.Title);
            }

            // Unlike the two groups above, this group reads the stored state inside the expert
            // branch, since only the safeguard uses it.
            if (WarehouseUtil.HasPreferenceRight ("unlockOrder", topCategory.PluginId, topCategory.ModuleId)) {
            // Unlock
            Preference prefAllowUnlockOrder = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryAllowUnlock ());

            PreferenceCategory unlockCategory = new PreferenceCategory (this.Activity);
            unlockCategory.Title = "Aufträge entsperren";
            result.AddPreference (unlockCategory);
            unlockCategory.AddPreference (prefAllowUnlockOrder);

            if (isExpertOfCrap) {
                var safeguardAllowUnlock = GeneratePreferenceEntry (topCategory, prefEntry.GetSafeguardAllowUnlock ());
                    safeguardAllowUnlock.Title += WarehouseUtil.ExpertPreferenceIndicator;

                    unlockCategory.AddPreference (safeguardAllowUnlock);

                    prefAllowUnlockOrder.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs args) => {
                        bool newState = Convert.ToBoolean (args.NewValue);
                        safeguardAllowUnlock.Enabled = newState;
                    };
                    // Example: with a stored true the unlock safeguard starts enabled. Turning the
                    // switch off then disables it through the handler above.
                    bool state = preferenceActivity.GetPrefValue<bool> (prefAllowUnlockOrder.Key, false);
                    safeguardAllowUnlock.Enabled = state;

                }
                preferenceStrings.Add(unlockCategory.Title);
            }


            result.Summary = String.Join (", ", preferenceStrings);
            return result;
        }

        /// <summary>
        /// Builds up to three groups: order parking, order comment and multi-order processing, each
        /// with its own right key. Only the multi-order group links its entries, enabling the
        /// max-orders entry while its switch is on.
        /// </summary>
        public PreferenceScreen GenerateOrderProcessingGeneral_WarehousePreferenceScreen (SPreferenceEntryOrderProcessingGeneral_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen result = this.PreferenceManager.CreatePreferenceScreen (this.Activity);
            result.Title = prefEntry.Title.Translate ();
            result.Summary = "";

            List<string> preferenceStrings = new List<string> ();

            if (WarehouseUtil.HasPreferenceRight ("orderParking", topCategory.PluginId, topCategory.ModuleId)) {
                PreferenceCategory parkingCategory = new PreferenceCategory (this.Activity);
                result.AddPreference (parkingCategory);
                Preference prefOrderParking = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryOrderParking ());
                parkingCategory.AddPreference (prefOrderParking);
                // The title is assigned after the entry is added and before it is read for the
                // summary.
                parkingCategory.Title = "Parken";
                preferenceStrings.Add(parkingCategory.Title);
            }


            if (WarehouseUtil.HasPreferenceRight ("showOrderComment", topCategory.PluginId, topCategory.ModuleId)) {
            // Kommentar
            PreferenceCategory orderCommentCategory = new PreferenceCategory (this.Activity);
            result.AddPreference (orderCommentCategory);
            Preference prefAllowModifyOrderState = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryShowOrderComment ());
            result.AddPreference (prefAllowModifyOrderState);
            orderCommentCategory.Title = "Auftragskommentar";
            preferenceStrings.Add(orderCommentCategory.Title);
            }

            if (WarehouseUtil.HasPreferenceRight ("multiOrderProcessing", topCategory.PluginId, topCategory.ModuleId)) {
            PreferenceCategory multiOrderProcessingCategory = new PreferenceCategory (this.Activity);
            Preference prefMultiOrderProcessing = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryMultiOrderProcessing ());
            // The category title is copied from the generated entry, so the summary shows that
            // entry's title rather than a fixed string like the other groups.
            multiOrderProcessingCategory.Title = prefMultiOrderProcessing.Title;
            result.AddPreference (multiOrderProcessingCategory);
            multiOrderProcessingCategory.AddPreference (prefMultiOrderProcessing);
            Preference prefMultiOrderProcessingMaxOrders = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenceEntryMultiOrderProcessingMaxOrders ());
            multiOrderProcessingCategory.AddPreference (prefMultiOrderProcessingMaxOrders);


            // Enables the max-orders entry only while multi-order processing is on. It is called
            // both by the change handler and for the initial sync.
            void fct_PreferenceChange (bool newState)
            {
                prefMultiOrderProcessingMaxOrders.Enabled = newState;
            }

            prefMultiOrderProcessing.PreferenceChange += (object sender, Preference.PreferenceChangeEventArgs e) => fct_PreferenceChange (Convert.ToBoolean (e.NewValue));
                // Initial sync: a stored false, or no stored value, disables the max-orders entry
                // until the switch is turned on.
                bool state = preferenceActivity.GetPrefValue<bool> (prefMultiOrderProcessing.Key, false);
                fct_PreferenceChange (state);
                preferenceStrings.Add(multiOrderProcessingCategory.Title);

            }

            result.Summary = String.Join (", ", preferenceStrings);
            return result;
        }

        /// <summary>
        /// The title gets the expert indicator and the summary is the translated prefEntry.Summary.
        /// Both are set whether or not the user is an expert, so a non-expert receives a titled
        /// screen with no entries. The summary is not rebuilt from category titles.
        /// </summary>
        public PreferenceScreen GenerateOrderStatusSuffix_WarehousePreferenceScreen (SPreferenceEntryOrderStatusSuffix_Warehouse prefEntry, SPreferenceCategory topCategory)
        {
            PreferenceScreen result = this.PreferenceManager.CreatePreferenceScreen (this.Activity);
            result.Title = prefEntry.Title + WarehouseUtil.ExpertPreferenceIndicator;
            result.Summary = prefEntry.Summary.Translate ();

            if (WarehouseUtil.HasExpertPreferenceRight ()) {
                PreferenceCategory suffixCategory = new PreferenceCategory (this.Activity);
                suffixCategory.Title = "Status-Suffixe für Aufträge";
                result.AddPreference (suffixCategory);
                // The four suffix entries, one per order status (open, in progress, parked,
                // processed), are all generated first and then added in the same order.
                Preference prefSuffixStatusOpen = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenEntryStatusOpen ());
                Preference prefSuffixStatusInProgress = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenEntryStatusInProgress ());
                Preference prefSuffixStatusParked = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenEntryStatusParked ());
                Preference prefSuffixStatusProcessed = GeneratePreferenceEntry (topCategory, prefEntry.GetSPreferenEntryStatusProcessed ());
                suffixCategory.AddPreference (prefSuffixStatusOpen);
                suffixCategory.AddPreference (prefSuffixStatusInProgress);
                suffixCategory.AddPreference (prefSuffixStatusParked);
                suffixCategory.AddPreference (prefSuffixStatusProcessed);
            }
            return result;
        }
    }
}

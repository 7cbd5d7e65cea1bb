/*
 * Opens the selected tour stop for a driver and sends them to the right page for that stop. It
 * rejects a stop in status "11_10" and checks that the current customer has a storage location. It
 * loads this tour's shipments that either start at or are bound for this stop, and refuses entry
 * while loading of shipments bound here is unfinished. It then stores the stop id, moves the tour
 * to "10_1" and the stop to "11_1" through web-service updates where needed, and finds or creates
 * a transfer order for the stop. It returns false when the user, a status update or the
 * Fahrtenbuch page stops the flow.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class EnterCurrentTourInstanceItem : IBaseSAction
    {
        /// <summary>
        /// Page ids this action navigates to; each is a public field, so it can be set per action
        /// instance. A FahrtenbuchPageId of 0 or less replaces the page jump with a yes/no dialog
        /// that starts the tour directly.
        /// </summary>
        public int VerladenFuerTourstoppPageId = 4;
        public int AbladenPageId = 7;
        public int VerladenPageId = 5;
        public int RückholungVerladenPageId = 22;
        public int RückholungAbladenPageId = 25;
        public int FahrtenbuchPageId = 32;
        public int DepotlieferungPageId = 33;

        public override bool Perform()
        {
            // The hard casts throw if the current order or item is of another type.
            var tourInstance = (CsTourInstance)SmartUtil.CurrentOrder;
            var tourInstanceItem = (CsTourInstanceItem)SmartUtil.CurrentOrderItem;

            if (tourInstanceItem.TourItemStatus == "11_10")
                throw new ZalraRixException("Tourstopp abgeschlossen!");
            var customer = SmartUtil.CurrentCustomer;
            // Loads the customer's storage location into the current-object slot, with the given
            // message when the customer has none. Single quotes in ids are doubled so they stay
            // inside the SQL string literal.
            new SetCurrentObjectById() { CurrentObject = ECurrentObject.CurrentCustomerStorageLocation, Where = $"customerWsId = '{customer.WsId?.Replace("'", "''")}'", ShowErrorIfObjectIsNull = true, CustomErrorMessageForObjectIsNull = "Dieser Kunde hat keinen Lagerplatz!" }.Perform();

            // Matches shipments of this tour whose source stop or target stop is this stop, so the
            // list holds both shipments to unload here and shipments to load here. Example: a
            // shipment whose source is this stop and whose target is another stop is included, and
            // it reaches the loading branch further down.
            var shipments = DataAccess.GetAll<CsShipment>($"tourInstanceWsId = '{tourInstance.WsId?.Replace("'", "''")}' AND (sourceTourInstanceItemWsId = '{tourInstanceItem.WsId?.Replace("'", "''")}' OR tourInstanceItemWsId = '{tourInstanceItem.WsId?.Replace("'", "''")}')");
            if (shipments.Count == 0)
                throw new ZalraRixException("Keine Packstücke für diesen Tourstopp verfügbar!");

            // Blocks entry while a shipment bound for this stop is in status 61 or 96 and neither
            // processed nor sent, or in status 60 or 1000 and not processed.
            if (shipments.Exists(x => x.TourInstanceItemWsId == tourInstanceItem.WsId && x.ShipmentStatus.Value.In(61, 96) && !x.Processed && !x.IsSended) ||
                shipments.Exists(x => x.TourInstanceItemWsId == tourInstanceItem.WsId && x.ShipmentStatus.Value.In(60, 1000) && !x.Processed))
                throw new ZalraRixException("Zuerst Verladung abschließen!");

            // This is saved before any early return below, so it is set even when the Fahrtenbuch
            // page is shown instead.
            new SetPreferenceVariable { Key = "sourceTourInstanceItemWsId", Value = tourInstanceItem.WsId }.Perform();

            if (tourInstance.TourStatus != "10_1")
            {
                if (FahrtenbuchPageId > 0)
                {
                    // Returning false ends the action before the stop status, the transfer order
                    // or the page choice below is touched.
                    new GotoPage { PageId = FahrtenbuchPageId }.Perform();
                    return false;
                }
                else
                {
                    // Any answer other than Yes aborts.
                    if (SmartUtil.CurrentSmartForm.ShowQuestionDialog("Tour starten?", "lang:question", EBeep.NeutralBeep).Result != EMessageBoxResult.Yes)
                        return false;
                    // Sets this tour to "10_1" with begin time, tour date set to today,
                    // in-progress flag and IsSended reset. A false result aborts the action.
                    var wsSetTourStatusForTourInstance = new WsSetTourStatusForTourInstance
                    {
                        ConnectionMode = EConnectionMode.AutoSkipIfNoConnection,
                        TourInstanceWhere = $"wsId = '{tourInstance.WsId?.Replace("'", "''")}'",
                        TourStatus = "10_1",
                        SetBeginTime = true,
                        SetTourDateToTodayOnBegin = true,
                        SetInProgress = true,
                        ResetIsSended = true,
                    };
                    if (!wsSetTourStatusForTourInstance.Perform()) return false;
                }
            }

            if (tourInstanceItem.TourItemStatus != "11_1")
            {
                // Same for the stop: unless it is already "11_1", it gets that status with begin
                // time, in-progress flag and IsSended reset.
                var wsSetTourInstanceItemStatusForWsTourInstanceItem = new WsSetTourStatusForTourInstanceItem
                {
                    ConnectionMode = EConnectionMode.AutoSkipIfNoConnection,
                    TourInstanceItemWhere = $"wsId = '{tourInstanceItem.WsId?.Replace("'", "''")}'",
                    TourItemStatus = "11_1",
                    SetBeginTime = true,
                    SetInProgress = true,
                    ResetIsSended = true,
                };
                if (!wsSetTourInstanceItemStatusForWsTourInstanceItem.Perform()) return false;
            }

            // Runs only where the transfer order table exists locally. It looks up the transfer
            // order for this stop and customer, creates it if none exists, and makes it
            // CurrentOrder2.
            if (DataAccess.TableExists(typeof(CsTransferOrder)))
            {
                var transferOrder = DataAccess.Get<CsTransferOrder>($"referenceTable = 'cstourinstanceitem' AND referenceTableFk = '{tourInstanceItem.WsId?.Replace("'", "''")}' AND customerWsId = '{customer.WsId?.Replace("'", "''")}'");
                if (transferOrder == null)
                {
                    transferOrder = new CsTransferOrder
                    {
                        ReferenceTable = "cstourinstanceitem",
                        ReferenceTableFk = tourInstanceItem.WsId,
                        CustomerWsId = customer.WsId,
                    };
                    DataAccess.Insert(transferOrder);
                }
                SmartUtil.CurrentOrder2 = transferOrder;
            }



            // Shipments bound for this stop take priority, so the unloading pages are chosen
            // before any loading page.
            if (shipments.Exists(x => x.TourInstanceItemWsId == tourInstanceItem.WsId))
            {
                var shipmentsAtTourItem = shipments.Where(x => x.TourInstanceItemWsId == tourInstanceItem.WsId).ToList();

                SmartUtil.CurrentSmartForm.SetPrefValue("tourInstanceItemWsId", tourInstanceItem.WsId);
                // Opens the return-unloading page when a shipment here is in status 90, 91, 92, 95
                // or 160 with CustomLocalBool1 set, or in status 100 or 130 and unprocessed.
                // Because && binds tighter than ||, these two groups are alternatives.
                if (shipmentsAtTourItem.Exists(x => x.ShipmentStatus.Value.In(90, 91, 92, 95, 160) && x.CustomLocalBool1 == true ||
                                               x.ShipmentStatus.Value.In(100, 130) && !x.Processed))
                {
                    new GotoPage { PageId = RückholungAbladenPageId }.Perform();
                }
                else if (SmartUtil.CurrentSmartForm.GetPrefValue<bool>("showPageDepotDelivery", false) && string.IsNullOrEmpty(tourInstanceItem.CustomStatus))
                {
                    // The depot delivery page opens only when the showPageDepotDelivery pref is on
                    // and the stop has no CustomStatus. Otherwise the plain unloading page opens.
                    new GotoPage { PageId = DepotlieferungPageId }.Perform();
                }
                else
                {
                    new GotoPage { PageId = AbladenPageId }.Perform();
                }
            }
            else
            {
                //*** Neue Objekte-Verladung initations
                var shipmentsAtSourceTourItem = shipments.Where(x => x.SourceTourInstanceItemWsId == tourInstanceItem.WsId).ToList();
                // Shipments are loadable in status 60, 61, 65 or 1000, or, for customers of type
                // "15", in any status except 100 and 102.
                var certainShipments = shipmentsAtSourceTourItem.Where(x =>
                    x.ShipmentStatus.Value.In(60, 61, 65, 1000) || (customer.CustomerTypeWsId == "15" && x.ShipmentStatus.Value.NotIn(100, 102))).ToList(); // noch nicht verladene Packstücke, diese Tour, Quittierung ist egal)

                if (certainShipments.Count > 0)
                {
                    // One loading page is enough when loadForAllTourStops is on (its default is
                    // true) or when all loadable shipments go to the same stop; that first
                    // shipment's target stop is stored. Example: targets A, A and B with the pref
                    // off give two distinct ids, so the per-stop page opens.
                    if (SmartUtil.CurrentSmartForm.GetPrefValue<bool>("loadForAllTourStops", true) || certainShipments.Select(x => x.TourInstanceItemWsId).Distinct().Count() == 1)
                    {
                        SmartUtil.CurrentSmartForm.SetPrefValue("tourInstanceItemWsId", certainShipments.First().TourInstanceItemWsId);
                        new GotoPage { PageId = VerladenPageId }.Perform();
                    }
                    else
                    {
                        new GotoPage { PageId = VerladenFuerTourstoppPageId }.Perform();
                    }
                }
                else if (shipmentsAtSourceTourItem.Exists(x => x.ShipmentStatus.Value.In(100, 102) && !x.Processed))
                {
                    //verladene zurückgebrachte Packstücke
                    SmartUtil.CurrentSmartForm.SetPrefValue("tourInstanceItemWsId", "");
                    // Unprocessed shipments in status 100 or 102 lead to the return-loading page,
                    // with the target stop pref cleared.
                    new GotoPage { PageId = RückholungVerladenPageId }.Perform();
                }
                else
                    throw new ZalraRixException("Keine Packstücke gefunden!");
            }

            // Every branch that reaches this line has already jumped to a page.
            return true;
        }
    }
}

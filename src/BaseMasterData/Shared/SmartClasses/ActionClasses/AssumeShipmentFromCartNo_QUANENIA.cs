/*
 * Takes over shipments found by cart number, shipment number or both. Each unprocessed match with
 * the source status is copied into a new in-progress shipment with the target status and a link
 * back to its predecessor, and the source row is marked processed. All inserts and updates run in
 * one DataCapture transaction, which is opened here only if the caller has none. A failure
 * therefore rolls back every copy made so far.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Core.License;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class AssumeShipmentFromCartNo_QUANENIA : IBaseSAction
    {
        /// <summary>
        /// Compared with the cartNo column; like ShipmentNo it may hold placeholders that Perform
        /// resolves before building the query.
        /// </summary>
        public string CardNo;
        public string ShipmentNo;
        public bool ResetCartNo;
        /// <summary>
        /// Status a shipment must have to be taken over; AssumedShipmentStatus is the status its
        /// copy receives.
        /// </summary>
        public int? ShipmentStatus = 110;
        public int? AssumedShipmentStatus = 1000;

        public override bool Perform()
        {
            // If a transaction is already open, this method neither commits nor rolls back and
            // leaves that to the owner of the outer transaction.
            bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            try
            {
                if (!inTransaction)
                {
                    DataAccess.BeginTransaction(EDatabase.DataCapture);
                }

                //--------------------------------------------
                // Vorgaben prüfen
                //--------------------------------------------
                string cardNo = SmartUtil.ReplacePlaceholdersWithValues(CardNo);
                string shipmentNo = SmartUtil.ReplacePlaceholdersWithValues(ShipmentNo);

                string where;
                // With both numbers given, both must match; with one, only that one is used.
                // Quotes are doubled, so O'B becomes 'O''B' in the SQL.
                if (!String.IsNullOrEmpty(cardNo) && !string.IsNullOrEmpty(shipmentNo))
                {
                    where = $"cartNo = '{cardNo.Replace("'", "''")}' AND shipmentNo = '{shipmentNo.Replace("'", "''")}'";
                }
                else if (!string.IsNullOrEmpty(cardNo))
                {
                    where = $"cartNo = '{cardNo.Replace("'", "''")}'";
                }
                else if (!string.IsNullOrEmpty(shipmentNo))
                {
                    where = $"shipmentNo = '{shipmentNo.Replace("'", "''")}'";
                }
                else
                {
                    throw new ZalraRixException("Entweder CartNo oder ShipmentNo befüllen!");
                }

                //--------------------------------------------
                // Pakete zum Sendungsträger holen
                //--------------------------------------------
                List<SDataClass> shipmentsToAssume = DataAccess.GetAll(typeof(CsShipment), $"shipmentStatus = '{ShipmentStatus}' AND {where} AND processed != 1");

                if (shipmentsToAssume.Count == 0)
                {
                    throw new ZalraRixException("Es konnte kein Paket mit diesem Sendungsträger gefunden werden.");
                }

                //--------------------------------------------
                // Paketposition anlegen - Vorgang
                //--------------------------------------------
                foreach (SDataClass d in shipmentsToAssume)
                {
                    //Paket anlegen
                    CsShipment currentShipment = (CsShipment)d.Clone();
                    // Id 0 and the cleared send fields make the clone a new, unsent row; the
                    // predecessor fields point back to the source, while WsId and Hash are carried
                    // over unchanged.
                    currentShipment.Id = 0;
                    currentShipment.InProgress = true;
                    currentShipment.Processed = false;
                    currentShipment.IsSended = false;
                    currentShipment.SendedTime = null;
                    currentShipment.TransactionId = null;
                    currentShipment.ShipmentStatus = AssumedShipmentStatus;
                    currentShipment.PredecessorShipmentId = d.Id;
                    currentShipment.PredecessorShipmentWsId = d.WsId;
                    currentShipment.WsId = d.WsId;
                    currentShipment.Hash = d.Hash;

                    if (ResetCartNo)
                    {
                        currentShipment.CartNo = null;
                    }

                    // Defaults are applied first, then values from the page's SControls, and only
                    // then is the copy inserted.
                    SmartUtil.UpdateDefaultValuesForSDataClass(currentShipment, true, true);
                    SmartUtil.UpdateBySControls(currentShipment);
                    DataAccess.Insert(currentShipment);

                    //Position setzen
                    d.InProgress = true;
                    // Marking the source processed excludes it through the processed != 1 filter,
                    // so running the action again does not take it over a second time.
                    d.Processed = true;
                    DataAccess.Update(d);
                }
            }
            catch (Exception)
            {
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!inTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }
    }
}

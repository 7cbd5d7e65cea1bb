/*
 * Turns the shipments matched by a configurable where clause into transfer order items. For each
 * distinct customer among those shipments, it finds or creates one transfer order tied to the
 * first shipment's tour instance item. It then adds one item per container product, holding the
 * summed shipment quantity. The source location comes from the current order item's customer and
 * the target from the shipment's customer. All writes go to the DataCapture database, inside the
 * caller's transaction or one this action opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateTransferOrderItemsForShipments : IBaseSAction
    {
        /// <summary>
        /// Where-Clause für das Laden der Sendungen
        /// </summary>
        public string ShipmentWhere;

        public override bool Perform()
        {
            List<CsShipment> shipments = DataAccess.GetAll<CsShipment>(SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere));

            // With no matching shipments, nothing is written and no transaction is opened.
            if (shipments.Count == 0)
            {
                return true;
            }

            var item = (CsTourInstanceItem)SmartUtil.CurrentOrderItem;

            // This is looked up once, so every item created below shares this source location. If
            // the customer has no location row, the member access fails before any transaction is
            // opened.
            string sourceStorageLocationWsId = DataAccess.Get<CsCustomerStorageLocation>($"customerWsId = '{EscapeSql(item.CustomerWsId)}'").StorageLocationWsId;
            // Only the first shipment's tour instance item becomes the reference for every order,
            // even if the where clause matched shipments of several.
            string tourInstanceItemWsId = shipments[0].TourInstanceItemWsId;

            // Only a transaction opened here is committed here, or rolled back if the action fails, so
            // a caller's running transaction stays in the caller's hands.
            bool hadTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!hadTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
            foreach (string customerWsId in shipments.Select(x => x.CustomerWsId).Distinct())
            {
                // An order is identified by reference table, reference key and customer, so later
                // runs for the same tour instance item and customer reuse it.
                CsTransferOrder transferOrder = DataAccess.Get<CsTransferOrder>($"referenceTable = 'cstourinstanceitem' AND referenceTableFk = '{EscapeSql(tourInstanceItemWsId)}' AND customerWsId = '{EscapeSql(customerWsId)}'");

                if (transferOrder == null)
                {
                    transferOrder = new CsTransferOrder()
                    {
                        ReferenceTable = "cstourinstanceitem",
                        ReferenceTableFk = tourInstanceItemWsId,
                        CustomerWsId = customerWsId,
                        InProgress = true,
                        Processed = false,
                        IsSended = false
                    };

                    SmartUtil.UpdateDefaultValuesForSDataClass(transferOrder);

                    DataAccess.Insert(transferOrder);
                }
                else
                {
                    // A reused order is put back into the in-progress, unprocessed and unsent
                    // state before items are added to it.
                    transferOrder.InProgress = true;
                    transferOrder.Processed = false;
                    transferOrder.IsSended = false;
                    DataAccess.Update(transferOrder);
                }

                List<CsShipment> shipmentsOfCustomer = shipments.Where(x => x.CustomerWsId == customerWsId).ToList();

                // The target location is looked up per customer; a missing row makes the next line
                // fail, and the catch below undoes an own transaction.
                CsCustomerStorageLocation customerStorageLocation = DataAccess.Get<CsCustomerStorageLocation>($"customerWsId = '{EscapeSql(customerWsId)}'");
                string targetStorageLocationWsId = customerStorageLocation.StorageLocationWsId;

                List<CsProduct> containerProducts = new List<CsProduct>();
                foreach (CsShipment shipment in shipmentsOfCustomer)
                {
                    // Collects each container product once per customer, so a product shared by
                    // several shipments yields a single item.
                    if (!containerProducts.Exists(x => x.WsId == shipment.ContainerProductId))
                    {
                        CsProduct product = DataAccess.Get<CsProduct>($"wsId = '{EscapeSql(shipment.ContainerProductId)}'");

                        if (product == null)
                        {
                            // The exception reaches the catch below, which rolls back only a
                            // transaction this action opened itself.
                            throw new ZalraRixException($"Ladungsmittel mit ID '{shipment.ContainerProductId}' nicht gefunden!");
                        }

                        containerProducts.Add(product);
                    }
                }

                foreach (CsProduct product in containerProducts)
                {
                    // Sum over double? skips nulls: shipment quantities 2, null and 3 give 5, and
                    // all nulls give 0.
                    double? quantity = shipmentsOfCustomer.Where(x => x.ContainerProductId == product.WsId).Sum(x => x.Quantity);

                    // Without an order WsId there is nothing to match on, so a new item is always
                    // created.
                    CsTransferOrderItem orderItem = !string.IsNullOrEmpty(transferOrder.WsId) ? DataAccess.Get<CsTransferOrderItem>($"orderWsId = '{EscapeSql(transferOrder.WsId)}' AND productWsId = '{EscapeSql(product.WsId)}'") : null;

                    if (orderItem != null)
                    {
                        // Adds onto the stored amount instead of replacing it: 4 stored plus 5
                        // gives 9. A null stored quantity stays null.
                        orderItem.Quantity += quantity;

                        DataAccess.Update(orderItem);
                    }
                    else
                    {
                        orderItem = new CsTransferOrderItem()
                        {
                            OrderId = transferOrder.Id,
                            OrderWsId = transferOrder.WsId,
                            ProductWsId = product.WsId,
                            Quantity = quantity,
                            QuantityUnit = product.QuantityUnit,
                            Custom1 = product.Text1,
                            TargetStorageLocationWsId = targetStorageLocationWsId,
                            SourceStorageLocationWsId = sourceStorageLocationWsId
                        };

                        SmartUtil.UpdateDefaultValuesForSDataClass(orderItem);

                        DataAccess.Insert(orderItem);
                    }
                }
            }
            }
            catch
            {
                if (!hadTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }
                // A bare throw rethrows the original exception with its stack trace after the
                // rollback.
                throw;
            }

            if (!hadTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside the quoted SQL literals above, for
        /// example a'b becomes a''b. Null stays null and interpolates as an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value?.Replace("'", "''");
        }
    }
}

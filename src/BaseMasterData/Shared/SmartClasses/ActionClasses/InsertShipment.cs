/*
 * Inserts a new shipment inside a DataCapture transaction, optionally derived from the currently
 * selected shipment. Perform checks the entered quantity against the current shipment's contained
 * quantity through CheckQuantity. It then builds an InsertNonItemBySControls parameter object from
 * its public flags and hands it to SmartUtil.InsertNonItemBySControls. Afterwards it sets
 * predecessor references, the current-shipment pointer and the in-progress flags of the old
 * shipment, tour instance and tour instance item. All shared state lives in SmartUtil's static
 * current objects (shipment, scm, order, order item, form, culture).
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Collections.Generic;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.LeafClasses;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.Util;

    /// <summary>
    /// Add a new shipment to database.
    /// </summary>
    [Serializable]
    public class InsertShipment : IBaseSAction
    {
        /// <summary>
        /// Gets or sets a value indicating whether to assume quantity and other values from current shipment.
        /// </summary>
        public bool AssumeFromCurrentShipment;

        /// <summary>
        /// Gets or sets a value indicating whether to assume the wsId of the old shipment as predecessor.
        /// </summary>
        public bool AssumeOldShipmentWsReference = true;

        /// <summary>
        /// Gets or sets a value indicating whether to show an error if the current shipment is null.
        /// </summary>
        public bool ShowErrorIfCurrentShipmentIsNull = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set new shipment in progress or not.
        /// </summary>
        public bool SetNewShipmentInProgress = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set new shipment processed or not.
        /// </summary>
        public bool SetNewShipmentProcessed;

        /// <summary>
        /// Gets or sets a value indicating whether to assume new shipment as current shipment.
        /// </summary>
        public bool SetToCurrentShipment;

        /// <summary>
        /// Gets or sets a value indicating whether to set old shipment as processed.
        /// </summary>
        public bool SetOldShipmentProcessed = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set current tourinstance as inProgress is new shipment is inserted.
        /// </summary>
        public bool SetTourInstanceInProgress;

        /// <summary>
        /// Gets or sets a value indicating whether to set current tourinstance item as inProgress is new shipment is inserted.
        /// </summary>
        public bool SetTourInstanceItemInProgress;

        /// <summary>
        /// Gets or sets a value indicating whether to set update all controls with <see cref="SControlUpdateType.UpdateBySControl"/>.
        /// </summary>
        public bool UpdateBySControls = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set the gelocation around the current postion if available.
        /// </summary>
        public bool SetGeolocationIfAvailable;

        /// <inheritdoc/>
        public override bool Perform()
        {
            // Every commit and rollback below is guarded by this flag, so a transaction a caller
            // already opened is never ended here and the action can run inside it.
            var oldTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!oldTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
                // Stays null unless the current shipment is assumed and passes the quantity check;
                // every later step that uses it tests for null first.
                CsShipment oldShipment = null;

                if (this.AssumeFromCurrentShipment)
                {
                    if (SmartUtil.CurrentShipment == null)
                    {
                        // When this flag is false and nothing is selected, execution falls through
                        // and a shipment is inserted with no old shipment.
                        if (this.ShowErrorIfCurrentShipmentIsNull)
                        {
                            // Thrown inside the try, so the catch below rolls back a transaction
                            // begun here before rethrowing.
                            throw new ZalraRixException("Nichts ausgewählt!");
                        }
                    }
                    else
                    {
                        // A null or zero contained quantity becomes 1, so the comparison never
                        // uses 0 as the baseline.
                        var quantityOldShipment = SmartUtil.CurrentShipment.ContainedQuantity != null ? SmartUtil.CurrentShipment.ContainedQuantity.GetValueOrDefault() : 1;
                        if (quantityOldShipment == 0)
                        {
                            quantityOldShipment = 1;
                        }

                        // Without a quantity control, the scm's QuantityDefault is used, or 1 if
                        // that is null; otherwise the control's CurrentInput is converted with the
                        // current culture. A failed conversion throws into the catch.
                        var quantity = SmartUtil.CurrentScm.QuantitySControl == null ? SmartUtil.CurrentScm.QuantityDefault != null ? SmartUtil.CurrentScm.QuantityDefault.GetValueOrDefault() : 1 : Convert.ToDouble(SmartUtil.CurrentScm.QuantitySControl.CurrentInput, SmartUtil.CurrentCulture);

                        // Example: with a contained quantity of 10, an entry of 8 is a shortfall
                        // and 12 an over-delivery. Either can be refused by preference or by the
                        // user, and a refusal returns false before anything is inserted.
                        if (!CheckQuantity(quantityOldShipment, quantity))
                        {
                            // The early return skips the commit at the end, so a transaction begun
                            // here must be rolled back explicitly.
                            if (!oldTransaction)
                            {
                                DataAccess.RollbackTransaction(EDatabase.DataCapture);
                            }

                            return false;
                        }

                        oldShipment = SmartUtil.CurrentShipment;
                    }
                }

                var param = new InsertNonItemBySControls()
                {
                    OtherNonItemTable = EDataTable.CsShipment,
                    SetNonItemInProgress = this.SetNewShipmentInProgress,
                    SetNonItemProcessed = this.SetNewShipmentProcessed,
                    SetCurrentObject = this.SetToCurrentShipment,
                    CurrentObject = ECurrentObject.CurrentShipment,
                    UpdateBySControls = this.UpdateBySControls,
                    SetGeolocationIfAvailable = this.SetGeolocationIfAvailable,
                };

                // oldShipment is passed on, null when not assumed. The result is cast because
                // OtherNonItemTable names the shipment table.
                var newShipment = (CsShipment)SmartUtil.InsertNonItemBySControls(param, oldShipment);

                // The new shipment takes WsId and Hash from the old one and records it as
                // predecessor by Id and WsId. Update writes these values because they are set
                // after the insert returned.
                if (this.AssumeOldShipmentWsReference && oldShipment != null)
                {
                    newShipment.PredecessorShipmentId = oldShipment.Id;
                    newShipment.PredecessorShipmentWsId = oldShipment.WsId;
                    newShipment.WsId = oldShipment.WsId;
                    newShipment.Hash = oldShipment.Hash;

                    DataAccess.Update(newShipment);
                }

                if (this.SetToCurrentShipment)
                {
                    SmartUtil.CurrentShipment = newShipment;
                }

                if (this.SetOldShipmentProcessed && oldShipment != null)
                {
                    // Only the database row is changed; the oldShipment object in memory keeps its
                    // previous flags.
                    var sql = $"UPDATE csshipment SET inProgress = 1, processed = 1, archived = 1 WHERE id = {oldShipment.Id}";
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), sql);
                }

                // A current order gates this step, but the row updated is the one matching the new
                // shipment's TourInstanceWsId. The in-memory order is flagged only if its WsId
                // equals that value.
                if (this.SetTourInstanceInProgress && SmartUtil.CurrentOrder != null)
                {
                    // Single quotes are doubled so the value stays inside the SQL string literal.
                    // A null TourInstanceWsId concatenates as empty text, giving wsId = ''.
                    var sql = "UPDATE cstourinstance SET inProgress = 1 WHERE wsId = '" + newShipment.TourInstanceWsId?.Replace("'", "''") + "'";
                    DataAccess.SendSqlWithoutResult(typeof(CsTourInstance), sql);

                    if (SmartUtil.CurrentOrder.WsId == newShipment.TourInstanceWsId)
                    {
                        SmartUtil.CurrentOrder.InProgress = true;
                    }
                }

                // Follows the tour instance pattern: the current order item gates the step,
                // TourInstanceItemWsId selects the row, and only a matching in-memory item is
                // flagged.
                if (this.SetTourInstanceItemInProgress && SmartUtil.CurrentOrderItem != null)
                {
                    var sql = "UPDATE cstourinstanceitem SET inProgress = 1 WHERE wsId = '" + newShipment.TourInstanceItemWsId?.Replace("'", "''") + "'";
                    DataAccess.SendSqlWithoutResult(typeof(CsTourInstanceItem), sql);

                    if (SmartUtil.CurrentOrderItem.WsId == newShipment.TourInstanceItemWsId)
                    {
                        SmartUtil.CurrentOrderItem.InProgress = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any failure, including a quantity conversion error, rolls back only a
                // transaction begun here and rethrows unchanged.
                if (!oldTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            // Reached only on success; an outer transaction is left for its owner to commit.
            if (!oldTransaction)
            {
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }

        /// <summary>
        /// Returns true when the quantities are equal or the difference is allowed. Separate page
        /// preferences for shortfall and over-delivery choose Ask, NeverAllow or AlwaysAllow, each
        /// defaulting to Ask.
        /// </summary>
        private static bool CheckQuantity(double containedQuantity, double quantity)
        {
            if (quantity < containedQuantity)
            {
                var quantityMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EDifferingQuantityMode>("shortFallQuantityMode", EDifferingQuantityMode.Ask, true);
                switch (quantityMode)
                {
                    case EDifferingQuantityMode.Ask:
                        // Blocks on the dialog's Result until the user answers; any answer other
                        // than No lets the insert proceed.
                        var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertShortfallQuantity", "lang:question").Result;
                        if (result == EMessageBoxResult.No)
                        {
                            // Every refusal path sets SActionList.BlockBadBeep before returning
                            // false.
                            SActionList.BlockBadBeep = true;
                            return false;
                        }

                        break;
                    case EDifferingQuantityMode.NeverAllow:
                        SmartUtil.CurrentSmartForm.ShowError("lang:errorShortfallQuantity");
                        SActionList.BlockBadBeep = true;
                        return false;
                    case EDifferingQuantityMode.AlwaysAllow: break;
                }
            }
            else if (quantity > containedQuantity)
            {
                // Mirrors the shortfall branch with its own preference key and messages for
                // quantities above the contained quantity.
                var overDeliveryMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EDifferingQuantityMode>("overDeliveryQuantityMode", EDifferingQuantityMode.Ask, true);
                switch (overDeliveryMode)
                {
                    case EDifferingQuantityMode.Ask:
                        var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertOverDeliveryQuantity", "lang:question").Result;
                        if (result == EMessageBoxResult.No)
                        {
                            SActionList.BlockBadBeep = true;
                            return false;
                        }

                        break;
                    case EDifferingQuantityMode.NeverAllow:
                        SmartUtil.CurrentSmartForm.ShowError("lang:errorOverDeliveryQuantity");
                        SActionList.BlockBadBeep = true;
                        return false;
                    case EDifferingQuantityMode.AlwaysAllow: break;
                }
            }

            // Also reached for an enum value not named in the switch, which is therefore allowed.
            return true;
        }
    }
}

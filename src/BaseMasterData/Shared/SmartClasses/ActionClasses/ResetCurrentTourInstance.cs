/*
 * Resets the capture data for the current order, treated as a tour instance, in one DataCapture
 * transaction. It deletes the order's shipments, transfers and transfer order items that have no
 * wsId, and clears the inProgress and processed flags on the tour instance, its items and its
 * transfer orders. Rows are matched either by the order's wsId, with quotes doubled, or by its id.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetCurrentTourInstance : IBaseSAction
	{
		public override bool Perform()
		{
			var tourInstanceWsId = SmartUtil.CurrentOrder.WsId?.Replace("'", "''");

			DataAccess.BeginTransaction(EDatabase.DataCapture);
			DataAccess.DeleteAll(typeof(CsShipment), "tourInstanceWsId = '" + tourInstanceWsId + "'");
			DataAccess.SendSqlWithoutResult(typeof(CsTourInstanceItem), $"UPDATE cstourinstanceitem SET inProgress = 0, processed = 0 WHERE orderId = {SmartUtil.CurrentOrder.Id}");
			DataAccess.SendSqlWithoutResult(typeof(CsTourInstance), $"UPDATE cstourinstance SET inProgress = 0, processed = 0 WHERE id = {SmartUtil.CurrentOrder.Id}");
			// Transfer items are deleted before their transfers because this subquery finds them
			// through the cstransfer rows.
			DataAccess.DeleteAll(typeof(CsTransferItem), "captureId IN (SELECT id FROM cstransfer WHERE referenceTable = 'cstourinstance' AND referenceTableFk = '" + tourInstanceWsId + "')");
			DataAccess.DeleteAll(typeof(CsTransfer), "referenceTable = 'cstourinstance' AND referenceTableFk = '" + tourInstanceWsId + "'");
			// The transfer order steps run only when both tables exist. Items that have a wsId are
			// kept, and only their flags are reset.
			if (DataAccess.TableExists(typeof(CsTransferOrder)) && DataAccess.TableExists(typeof(CsTransferOrderItem)))
			{
				DataAccess.DeleteAll(typeof(CsTransferOrderItem), "wsId IS NULL AND orderId IN (SELECT id FROM cstransferorder WHERE referenceTable = 'cstourinstance' AND referenceTableFk = '" + tourInstanceWsId + "')");
				DataAccess.SendSqlWithoutResult(typeof(CsTransferOrderItem), "UPDATE cstransferorderitem SET inProgress = 0, processed = 0 WHERE orderId IN (SELECT id FROM cstransferorder WHERE referenceTable = 'cstourinstance' AND referenceTableFk = '" + tourInstanceWsId + "')");
				DataAccess.SendSqlWithoutResult(typeof(CsTransferOrder), "UPDATE cstransferorder SET inProgress = 0, processed = 0 WHERE referenceTable = 'cstourinstance' AND referenceTableFk = '" + tourInstanceWsId + "'");
			}

			SmartUtil.CleanUpUnassignedImagesForPlugin(SmartUtil.CurrentPluginConfig);

			DataAccess.CommitTransaction(EDatabase.DataCapture);

			return true;
		}
	}
}

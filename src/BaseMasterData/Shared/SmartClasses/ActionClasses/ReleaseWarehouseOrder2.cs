/*
 * Releases locked warehouse orders. It first refreshes the local orders, then requires every
 * selected order to be locked, asks a safeguard and, if configured, the user, and finally unlocks
 * and sends each order spec. The refresh runs either the action list in
 * WsUpdateLocalOrdersActionListId or the default update routine. The database work runs inside a
 * DataCapture transaction, which this method opens only when none is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ReleaseWarehouseOrder2 : IBaseSAction
	{
		[DescriptionAttribute("Gibt an, welche Aufträge freigeben werden sollen.")]
		[MultipleValueString]
		public string OrderWsId;

		[DescriptionAttribute("Aktiviert einen Sicherheitsdialog vor dem Freigeben mehrerer Aufträge")]
		public bool AskUserBeforeReleasingMultipleOrders = true;

		[DescriptionAttribute("Aktiviert einen Sicherheitsdialog vor dem Freigeben eines einzelnen Auftrags")]
		public bool AskUserBeforeReleasingSingleOrder;

		public int? WsUpdateLocalOrdersActionListId;

		public bool UseProjectActionLists;

		public override bool Perform()
		{
			var result = WsUpdateLocalOrdersActionListId.HasValue
				? new ExecuteActionList { ActionList = ActionList, ActionListId = WsUpdateLocalOrdersActionListId, UseProjectActionLists = UseProjectActionLists }.Perform()
				: WarehouseUtil.DefaultWsUpdateLocalOrdersAfterUpdateTime();
			// A false result from the refresh stops the release before any transaction is touched.
			if (!result) return false;

			var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
			// When a caller already holds a transaction, the catch and finally blocks leave it to
			// that caller.
			if (!inTransaction) DataAccess.BeginTransaction(EDatabase.DataCapture);

			try
			{
				var orderWsIds = WarehouseUtil.SplitValues(OrderWsId);
				var apostrophedOrderWsIds = WarehouseUtil.JoinValuesApostrophed(orderWsIds);

				var ordersFromDb = WarehouseUtil.GetOrdersFromDbByOrderWsIds(apostrophedOrderWsIds);

				ordersFromDb.All(order => order.OrderSpec != null);

				var ordersSpecs = ordersFromDb.Select(order => order.OrderSpec);
				var nonLocked = ordersSpecs.Where(x => x.IsLocked != true);

				// If any selected order is not locked, the whole release is refused. The exception
				// lists the order numbers, using the single-order or multiple-order message text.
				if (nonLocked.Any())
				{
					var orders = WarehouseUtil.GetOrders(nonLocked.ToList());

					var errorMessage = WarehouseUtil.GetErrorMessage(orders.Select(x => x.Get("OrderNo")), "Der Auftrag {0} ist nicht gesperrt.", "Folgende Aufträge sind nicht gesperrt:\r\n{0}");
					throw new Exception(errorMessage);
				}

				result = new PerformSafeguard { SafeguardId = "allowRelease" }.Perform();
				if (!result) return false;

				result = AskUserBeforeReleasing(ordersFromDb);
				if (!result) return false;

				// Each spec is unlocked and sent before the next one. A failed send returns false
				// and skips the remaining specs.
				foreach (var orderSpec in ordersSpecs)
				{
					WarehouseUtil.UpdateOrderSpec(orderSpec, isLocked: false);

					result = new WS.WsSend.WsSendLocalOrderSpec { NonItemWhere = $"id = {orderSpec.Id}", AskUserBeforeSending = false }.Perform();
					if (!result) return false;
				}

				return true;
			}
			catch
			{
				if (!inTransaction) DataAccess.RollbackTransaction(EDatabase.DataCapture);
				throw;
			}
			finally
			{
				if (!inTransaction && DataAccess.IsInTransaction(EDatabase.DataCapture)) DataAccess.RollbackTransaction(EDatabase.DataCapture);
			}
		}

		/// <summary>
		/// With one order, the single-order flag decides whether to ask; with more orders, the
		/// multiple-order flag decides. An empty list or a disabled flag returns true without
		/// asking. Example: three orders with the default flags show one question that lists all
		/// three order numbers.
		/// </summary>
		public bool AskUserBeforeReleasing(List<SDataClassOrderWithOrderSpec> orders)
		{
			if (orders.Count == 1 && AskUserBeforeReleasingSingleOrder)
			{
				var result = new ShowQuestionMessageBox { MessageBoxMessage = string.Format("Den Auftrag {0} wirklich freigeben?", orders[0].GetMapped(EMappingColumns.OrderNo)) }.Perform();
				if (!result) return false;
			}
			else if (orders.Count > 1 && AskUserBeforeReleasingMultipleOrders)
			{
				var result = new ShowQuestionMessageBox { MessageBoxMessage = $"Folgende Aufträge wirklich freigeben?\r\n" + string.Join(", ", orders.Select(x => x.GetMapped("OrderNo").ToString())) }.Perform();
				if (!result) return false;
			}

			return true;
		}
	}
}

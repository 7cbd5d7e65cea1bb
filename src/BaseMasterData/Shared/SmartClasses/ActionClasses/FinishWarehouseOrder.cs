/*
 * Finishes one or more warehouse orders. It checks the captured items, optionally detours to a
 * staging bin page, sets the orders to their processed status, sends unsent order specs and
 * captures, and returns to the order selection page. OrderWsId may hold several ids; they are
 * split and joined into a quoted list for the database queries. The staging detour stores "finish"
 * in the finishWarehouseOrderMode pref and returns the navigation result. The finishing steps
 * below it therefore run only when Perform is called on StagingStorageBinPageId or when staging
 * capture is disabled.
 */
using System;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class FinishWarehouseOrder : IBaseSAction
	{
		[DescriptionAttribute("Unterstützt mehere OrderWsIds")]
		public string OrderWsId = "{CurrentOrders.'WsId'}";

		public int OrderSelectionPageId;

		public int StagingStorageBinPageId;

		public override bool Perform()
		{
			var orderWsIds = WarehouseUtil.SplitValues(OrderWsId);
			var apostrophedOrderWsIds = WarehouseUtil.JoinValuesApostrophed(orderWsIds);

			var captureStagingStorageEnabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<bool>("stagingStorageLocationCaptureEnabled", false, true);

			if (SmartUtil.CurrentScm.PageId != StagingStorageBinPageId)
			{
				var result = CheckOrderItems(apostrophedOrderWsIds);
				if (!result) return false;
			}

			if (captureStagingStorageEnabled && SmartUtil.CurrentScm.PageId != StagingStorageBinPageId)
			{
				SmartUtil.CurrentSmartForm.SetPrefValue("finishWarehouseOrderMode", "finish");
				return new GotoPage { PageId = StagingStorageBinPageId }.Perform();
			}

			var result2 = new PerformSafeguard { SafeguardId = "finishOrder" }.Perform();
			if (!result2) return false;

			var ordersFromDb = WarehouseUtil.GetOrdersFromDbByOrderWsIds(apostrophedOrderWsIds);

			var finishedStatus = OrderStatusUtil.GetActualOrderStatusForStatusSuffix(EWarehouseOrderStatusSuffix.Processed);

			new SetOrderStatus.InnerAction(ordersFromDb, finishedStatus).Perform();

			// Only specs not yet marked as sent are transmitted. The first failed send makes the
			// method return false, and later orders are not sent.
			foreach (var o in ordersFromDb.Where(order => order.OrderSpec.IsSended == false))
			{
				var result = new WsSendLocalOrderSpec { NonItemWhere = $"id = {o.OrderSpec.Id}", AskUserBeforeSending = false }.Perform();

				if (!result) return false;
			}

			foreach (var orderData in ordersFromDb)
			{
				if (orderData.Status.EndsWith("_100"))
				{
					var tableData = DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {orderData.Id}");
					tableData.Set("concurrentFinished", true);
					DataAccess.Update(tableData);
				}
			}

			var sended = WarehouseUtil.SendCaptures(apostrophedOrderWsIds);

			// If sending the captures failed and navigation to the selection page succeeds, false
			// is returned. If the page is already the selection page, execution falls through to
			// the final return of true.
			if (!sended && OrderSelectionPageId != SmartUtil.CurrentScm.PageId)
			{
				var gotoPage = new GotoPage { PageId = OrderSelectionPageId }.Perform();

				if (gotoPage) return false;
			}

			if (OrderSelectionPageId == SmartUtil.CurrentScm.PageId) return true;

			return new GotoPage { PageId = OrderSelectionPageId, ActionList = ActionList }.Perform();
		}

		/// <summary>
		/// Throws when no item of the orders has been processed. When some items remain
		/// unprocessed, it throws unless the page pref allows this; it then asks the
		/// allowFinishOrderWithUnprocessedPositions safeguard and returns false if that declines.
		/// </summary>
		public bool CheckOrderItems(string apostrophedOrderWsIds)
		{
			// Haben wir etwas erfasst?
			var anythingEntered = DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, "processed = 1 AND OrderWsId IN (" + apostrophedOrderWsIds + ")");

			if (!anythingEntered) throw new Exception("Es wurden keine Positionen erfasst!");

			// Gibt es unbearbeitete Order Items?
			var anyUnprocessedItems = DataAccess.Exists(SmartUtil.CurrentPluginConfig.OrderItemTableType, "processed = 0 AND OrderWsId IN (" + apostrophedOrderWsIds + ")");

			var allowFinishOrderWithUnprocessedPositions = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("allowFinishOrderWithUnprocessedPositions", true, true);

			if (anyUnprocessedItems)
			{
				if (!allowFinishOrderWithUnprocessedPositions) throw new Exception("Es wurden nicht alle Positionen bearbeitet!");

				var result = new PerformSafeguard { SafeguardId = "allowFinishOrderWithUnprocessedPositions" }.Perform();

				if (!result) return false;
			}
			return true;
		}
	}
}

/*
 * Books a scanned barcode and quantity against the order items that match it, and writes the
 * captured items, the capture and the order items in one DataCapture transaction. Perform first
 * makes sure a current order item exists and is saved. It then finds matching order items by
 * article number, vendor article number or GTIN, optionally also through a product variant's GTIN,
 * and loads their existing items. Shortfall and over-delivery preferences are checked before the
 * quantity is spread over the order items in sorted order. All state is shared through the
 * SmartUtil current objects.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class InsertItemsByBarcode_Peldadex : IBaseSAction
	{
		/// <summary>
		/// When true, a capture created here is marked processed; the flag is also passed to
		/// GetOrCreateCapture.
		/// </summary>
		public bool SetCaptureProcessed;
		/// <summary>
		/// When true, every item written in the booking loop is marked processed.
		/// </summary>
		public bool SetItemsProcessed = true;
		/// <summary>
		/// When true, every order item updated in the booking loop is marked processed.
		/// </summary>
		public bool SetOrderItemsProcessed = true;

		public override bool Perform()
		{
			// Only when no transaction is open yet does this method begin, commit or roll back its
			// own, so a caller's transaction is never ended here.
			var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

			// Read before the insert below, so an order item created or first saved by this call
			// does not enable the quantity check further down.
			var oldOrderItemValid = SmartUtil.CurrentOrderItem != null && !(SmartUtil.CurrentOrderItem.Id == 0);
			if (SmartUtil.CurrentOrderItem == null)
			{
				// Creates an order item without creating an order and makes it current; if that
				// fails the whole action fails.
				if (!new InsertOrderItemBySControls { ActionList = ActionList, CreateOrderIfNecessary = false, SetToCurrentOrderItem = true, UseFoundlingLogic = false }.Perform()) { return false; }
			}
			else if (SmartUtil.CurrentOrderItem.Id == 0)
			{
				// Id 0 means the order item is not saved yet; inserting it gives it an Id.
				DataAccess.Insert(SmartUtil.CurrentOrderItem);
			}

			var mt = SmartUtil.GetMappingTable(SmartUtil.CurrentPluginConfig.OrderItemTable);

			// An empty quantity input falls back to QuantityDefault, then to 1; otherwise it is
			// parsed with the current culture, so "2,5" under a comma-decimal culture gives 2.5.
			var quantityInput = Convert.ToDouble(string.IsNullOrEmpty(SmartUtil.CurrentScm.QuantitySControl?.CurrentInput) ? (SmartUtil.CurrentScm.QuantityDefault ?? 1) : Convert.ToDouble(SmartUtil.CurrentScm.QuantitySControl.CurrentInput, SmartUtil.CurrentCulture));

			// Doubling single quotes keeps the barcode inside the SQL string literal, e.g. O'Neil
			// becomes O''Neil.
			var barcode = SmartUtil.CurrentScm.BarcodeSControl.CurrentInput?.Replace("'", "''");

			string orderItemWhere;
			// The barcode category picks the column to compare; any other category matches either
			// article number or GTIN.
			switch (SmartUtil.CurrentScm.BarcodeSControl.BarcodeCatsEnterable)
			{
				case EBarcodeCatsEnterable.ArticleNo:
					orderItemWhere = $"{mt.ArticleNo} = '{barcode}'";
					break;
				case EBarcodeCatsEnterable.VendorArticleno:
					orderItemWhere = $"{mt.VendorArticleNo} = '{barcode}'";
					break;
				case EBarcodeCatsEnterable.Gtin:
					orderItemWhere = $"{mt.Gtin} = '{barcode}'";
					break;
				default:
					orderItemWhere = $"({mt.ArticleNo} = '{barcode}' OR {mt.Gtin} = '{barcode}')";
					break;
			}
			if (SmartUtil.CurrentOrder != null) { orderItemWhere += " AND orderId = " + SmartUtil.CurrentOrder.Id; }
			// Sorts by processed, then puts rows whose target equals the scanned quantity first,
			// then by smallest open quantity; scanning 5 against targets 3 and 5 puts the 5 row
			// first. The invariant culture keeps a point as decimal separator in the SQL.
			var orderItemOrderBy = "processed, CASE WHEN " + mt.TargetQuantity + " = " + quantityInput.ToString(CultureInfo.InvariantCulture) + " THEN 1 ELSE 2 END, " + mt.TargetQuantity + " - quantity";
			var orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, orderItemWhere, orderItemOrderBy);

			if (SmartUtil.CurrentScm.BarcodeSControl.SearchGtinInProductVariants && DataAccess.TableExists(typeof(CsProductVariant)))
			{
				var productVariantWhere = $"gtin = '{barcode}'";
				// With clients enabled, the first variant without a client or with the user's
				// client is used.
				var productVariant = SmartUtil.ProjectConfig.UseClient
					? DataAccess.GetAll<CsProductVariant>(productVariantWhere).FirstOrDefault(x => x.ClientId == null || x.ClientId == SmartUtil.CurrentUser.ClientId)
					: DataAccess.Get<CsProductVariant>(productVariantWhere);

				if (productVariant != null)
				{
					var productWsId = Convert.ToString(productVariant.ProductWsId)?.Replace("'", "''");
					var productOrderItemWhere = $"productWsId = '{productWsId}'";
					// Without a current order, matches are limited to the user's client, but only
					// if the order item table has a client column.
					if (SmartUtil.CurrentOrder != null) { productOrderItemWhere += " AND orderId = " + SmartUtil.CurrentOrder.Id; }
					else if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(SmartUtil.CurrentPluginConfig.OrderItemTableType, mt.Client)) { productOrderItemWhere += " AND " + mt.Client + " = " + SmartUtil.CurrentUser.ClientId; }

					var moreOrderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, productOrderItemWhere, "processed");
					// Only order items not yet in the list are appended, so the barcode matches
					// keep their order and none is booked twice.
					foreach (var x in moreOrderItems.Where(x => !orderItems.Exists(y => y.Id == x.Id)))
					{
						orderItems.Add(x);
					}
				}
			}

			var items = new List<SDataClassItem>();
			// Order items without a captured item are skipped here; the booking loop creates items
			// for them.
			foreach (var x in orderItems)
			{
				var item = DataAccess.Get(SmartUtil.CurrentPluginConfig.ItemTableType, "orderItemId = " + x.Id);
				if (item == null) { continue; }

				items.Add((SDataClassItem)item);
			}

			if (oldOrderItemValid && !string.IsNullOrEmpty(SmartUtil.CurrentOrderItem.WsId))
			{
				// Example: target sum 10, 4 already captured, 3 scanned gives 7, which is below 10
				// and goes to the shortfall handling.
				var newQuantity = quantityInput + items.Sum(x => x.GetMapped<double?>(EMappingColumns.Quantity) ?? 0);
				var sumOrderItemQuantities = orderItems.Sum(x => x.GetMapped<double?>(EMappingColumns.TargetQuantity) ?? 0);
				if (newQuantity < sumOrderItemQuantities)
				{
					// In Ask mode a No answer aborts, NeverAllow always aborts, both after setting
					// BlockBadBeep; any other mode continues.
					switch (SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("shortFallQuantityMode", EDifferingQuantityMode.Ask, true))
					{
						case EDifferingQuantityMode.Ask:
							if (SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertShortfallQuantity", "lang:question").Result == EMessageBoxResult.No)
							{
								SActionList.BlockBadBeep = true;
								return false;
							}
							break;

						case EDifferingQuantityMode.NeverAllow:
							SmartUtil.CurrentSmartForm.ShowError("lang:errorShortfallQuantity");

							SActionList.BlockBadBeep = true;
							return false;
					}
				}
				else if (newQuantity > sumOrderItemQuantities)
				{
					switch (SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("overDeliveryQuantityMode", EDifferingQuantityMode.Ask, true))
					{
						case EDifferingQuantityMode.Ask:
							if (SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertOverDeliveryQuantity", "lang:question").Result == EMessageBoxResult.No)
							{
								SActionList.BlockBadBeep = true;
								return false;
							}
							break;

						case EDifferingQuantityMode.NeverAllow:
							SmartUtil.CurrentSmartForm.ShowError("lang:errorOverDeliveryQuantity");

							SActionList.BlockBadBeep = true;
							return false;
					}
				}
			}

			if (!inTransaction) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
			var finished = false;
			try
			{
				// Each order item takes up to its open quantity and the last one takes all that is
				// left. Input 7 against open 3 and 10 books 3 and 4; against open 3 and 2 it books
				// 3 and 4. With no matching order items nothing is written and true is still
				// returned.
				for (var i = 0; i < orderItems.Count; i++)
				{
					if (finished) { break; }

					var orderItem = (SDataClassOrderItem)orderItems[i];
					var existingItem = items.FirstOrDefault(x => x.OrderItemId == orderItem.Id);
					// Without an existing item, one is built from the order item with quantity 0.
					var item = existingItem ?? SmartUtilWs.ConvertFromOrderItemToItem(SmartUtil.CurrentPluginConfig.ItemTableType, orderItem, SmartUtil.CurrentProduct, 0);

					var orderTargetQuantity = orderItem.GetMapped<double?>(EMappingColumns.TargetQuantity) ?? 0;
					var itemQuantity = item.GetMapped<double?>(EMappingColumns.Quantity) ?? 0;

					var thisItemQuantity = i == orderItems.Count - 1 ? quantityInput : Math.Min(orderTargetQuantity - itemQuantity, quantityInput);
					var newItemQuantity = itemQuantity + thisItemQuantity;

					quantityInput -= thisItemQuantity;
					// Once the input is used up, the remaining order items are left untouched.
					if (quantityInput == 0) { finished = true; }

					// A new capture is needed when none exists or the current one belongs to
					// another order.
					if (SmartUtil.CurrentCapture == null || (SmartUtil.CurrentOrder != null && SmartUtil.CurrentCapture.OrderId != SmartUtil.CurrentOrder.Id))
					{
						if (SmartUtil.CurrentOrder != null)
						{
							var capture = SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.CurrentOrder);
							SmartUtil.UpdateDefaultValuesForSDataClass(capture, false, false);
							SmartUtil.UpdateBySControls(capture);
							capture.InProgress = true;
							if (SetCaptureProcessed) { capture.Processed = true; }
							DataAccess.Insert(capture);
							SmartUtil.CurrentCapture = capture;
						}
						else { SmartUtil.CurrentCapture = SmartUtil.GetOrCreateCapture(SmartUtil.CurrentCapture, SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.CurrentPluginConfig.ItemTableType, false, SetCaptureProcessed); }
					}

					SmartUtil.UpdateDefaultValuesForSDataClass(item, false, false);
					SmartUtil.UpdateBySControls(item);
					// The scan is stored as GTIN only when it differs from the order item's
					// article number.
					if (SmartUtil.CurrentScm.BarcodeSControl.CurrentInput != orderItem.GetMapped<string>("ArticleNo")) { item.SetMapped("Gtin", SmartUtil.CurrentScm.BarcodeSControl.CurrentInput); }
					item.Quantity = newItemQuantity;
					if (SmartUtil.CurrentCapture != null) { item.CaptureId = SmartUtil.CurrentCapture.Id; }

					if (orderItem.HasProperty("ProductWsId"))
					{
						// Tables without a ProductWsId column receive the value in ProductId
						// instead.
						if (item.HasProperty("ProductWsId")) { item.Set("ProductWsId", orderItem.Get("ProductWsId")); }
						else if (item.HasProperty("ProductId")) { item.Set("ProductId", orderItem.Get("ProductWsId")); }
					}

					item.InProgress = true;
					if (SetItemsProcessed) { item.Processed = true; }

					// Existing items are updated; items built above are inserted.
					if (existingItem != null) { DataAccess.Update(item); }
					else { DataAccess.Insert(item); }

					// The order item's quantity mirrors the item's new captured total.
					orderItem.Set("quantity", newItemQuantity);
					if (SmartUtil.CurrentCapture != null) { orderItem.CaptureId = SmartUtil.CurrentCapture.Id; }
					orderItem.InProgress = true;
					if (SetOrderItemsProcessed) { orderItem.Processed = true; }
					DataAccess.Update(orderItem);
				}

				if (SmartUtil.CurrentOrder != null && !SmartUtil.CurrentOrder.InProgress)
				{
					SmartUtil.CurrentOrder.InProgress = true;
					DataAccess.Update(SmartUtil.CurrentOrder);
				}
			}
			catch (Exception)
			{
				// Only a transaction begun here is rolled back; the exception is rethrown either
				// way.
				if (!inTransaction) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
				throw;
			}
			if (!inTransaction) { DataAccess.CommitTransaction(EDatabase.DataCapture); }

			return true;
		}
	}
}

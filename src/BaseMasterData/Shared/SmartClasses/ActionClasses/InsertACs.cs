/*
 * Two serializable actions that record a captured item in the data-capture database, reading and
 * writing the shared SmartUtil state (current order, order item, capture, item and product). The
 * first resolves the current order item, either by creating it through InsertOrderItemBySControls
 * or by inserting an unsaved one. It then builds an item carrying the customer variant's or
 * product's article number and price and checks the summed quantity against the order item's
 * target quantity. Finally, inside a transaction, it makes sure a capture exists for the current
 * order, inserts the item, and updates the order item and order. The second wraps
 * SmartUtil.InsertItemBySControls in the same pattern. Both begin, commit or roll back a
 * transaction only when none is already open, so they can run inside a caller's transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses 
{
	#region InsertItemByCurrentOrderItem_FENMERO
	[Serializable]
	public class InsertItemByCurrentOrderItem_FENMERO : IBaseSAction
	{
		public bool SetItemProcessed = true;
		public bool SetOrderItemProcessed = true;
		public bool SetCaptureProcessed;
		/// <summary>
		/// When the scanned variant differs from the order item's article number, true rewrites the
		/// current order item through ResetOrderItem, and false inserts a copied order item with
		/// target quantity 0.
		/// </summary>
		public bool DeleteOldVariant;

		public override bool Perform()
		{
			// Read before any work, so that the transaction is begun, committed or rolled back
			// only by the action that opened it.
			bool alreadyInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

			// Taken before the order item is created or inserted, because its Id is no longer 0
			// afterwards; the target-quantity checks below run only for order items that already
			// existed.
			bool newOrderItem = SmartUtil.CurrentOrderItem == null || SmartUtil.CurrentOrderItem.Id == 0;

			var variant = SmartUtil.GetCustomerProductVariant_FENMERO();
			// A customer variant takes precedence: price and article number come from it when
			// present, otherwise from the current product's Price and ArticleNo.
			double? price = variant != null ? variant.Price : SmartUtil.CurrentProduct.Price;
			string productWsId = variant != null ? variant.ProductWsId : SmartUtil.CurrentProduct.ArticleNo;
			if (SmartUtil.CurrentOrderItem == null)
			{
				// With no current order item, one is created from the screen controls and made
				// current; the order must already exist, because CreateOrderIfNecessary is false.
				IBaseSAction baseSAction = (IBaseSAction) 
					new InsertOrderItemBySControls()
						{ 
							ActionList = this.ActionList,  
							CreateOrderIfNecessary = false, 
							SetToCurrentOrderItem = true, 
							UseFoundlingLogic = false 
						};

				bool result = baseSAction.Perform();

				if (!result)
				{
					return false;
				}

				// Storage and StorageSection are copied from an order item row of the same order,
				// fetched by orderId.
				SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.ArticleNo, productWsId);
				SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Price, price);
				SmartUtil.CurrentOrderItem.Set("Storage", DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"orderId = {SmartUtil.CurrentOrder.Id}", select: "storage").Get("Storage"));
				SmartUtil.CurrentOrderItem.Set("StorageSection", DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"orderId = {SmartUtil.CurrentOrder.Id}", select: "storageSection").Get("StorageSection"));
			}
			else 
			{
				// An Id of 0 means the order item has not been saved yet, so it gets the same
				// fields and is inserted; an order item with a nonzero Id is used unchanged.
				if (SmartUtil.CurrentOrderItem.Id == 0)
				{
					SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.ArticleNo, productWsId);
					SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Price, price);
					SmartUtil.CurrentOrderItem.Set("Storage", DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"orderId = {SmartUtil.CurrentOrder.Id}", select: "storage").Get("Storage"));
					SmartUtil.CurrentOrderItem.Set("StorageSection", DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderItemTableType, $"orderId = {SmartUtil.CurrentOrder.Id}", select: "storageSection").Get("StorageSection"));
					DataAccess.Insert(SmartUtil.CurrentOrderItem);
				}
			}
			// Guards against the nested action reporting success while leaving no current order
			// item.
			if (SmartUtil.CurrentOrderItem == null)
			{
				return false;
			}

			// The item starts from the order item, the product and the default quantity; defaults
			// and then control values are applied on top.
			SDataClassItem item = (SDataClassItem)SmartUtilWs.ConvertFromOrderItemToItem(SmartUtil.CurrentPluginConfig.ItemTableType, SmartUtil.CurrentOrderItem, SmartUtil.CurrentProduct, SmartUtil.CurrentScm.QuantityDefault);
			
			SmartUtil.UpdateDefaultValuesForSDataClass(item);
			SmartUtil.UpdateBySControls(item);

			if (item.Quantity == null)
			{
				item.SetMapped(EMappingColumns.Quantity, SmartUtil.CurrentScm.QuantityDefault);
			}

			// The order item's ProductWsId goes into whichever of ProductWsId or ProductId the
			// item table has.
			if(SmartUtil.CurrentOrderItem.HasProperty("ProductWsId"))
			{
				if(item.HasProperty("ProductWsId"))
					item.Set("ProductWsId", SmartUtil.CurrentOrderItem.Get("ProductWsId"));
				else if (item.HasProperty("ProductId"))
					item.Set("ProductId", SmartUtil.CurrentOrderItem.Get("ProductWsId"));
			}

			decimal? currentQuantity = null;
			// Sums the new quantity with the existing items of this order item, leaving out
			// deleted rows when Deleted is mapped, e.g. new 2 plus existing 3 and 4 gives 9. The
			// value stays null when the item has no quantity or any existing row has a NULL
			// quantity.
			if (item.Quantity != null && !DataAccess.Exists(SmartUtil.CurrentPluginConfig.ItemTableType, $"orderItemId = {SmartUtil.CurrentOrderItem.Id} AND quantity IS NULL"))
			{
				var mappingTable = new MappingTable(SmartUtil.CurrentPluginConfig.ItemTableType);
				var noDeleted = SmartUtil.HasPropertyMapped(SmartUtil.CurrentPluginConfig.ItemTableType, EMappingColumns.Deleted) ? $"AND {mappingTable.Deleted} != 1" : "";
				currentQuantity = (decimal?)(item.Quantity + DataAccess.Sum(SmartUtil.CurrentPluginConfig.ItemTableType, $"orderItemId = {SmartUtil.CurrentOrderItem.Id} {noDeleted}", "quantity"));
			}

			// Example with target 10: a total of 9 is a shortfall, 11 is an over-delivery, and
			// exactly 10 passes both checks.
			if (!newOrderItem && currentQuantity != null && SmartUtil.CurrentOrderItem.HasPropertyMapped(EMappingColumns.TargetQuantity) && SmartUtil.CurrentOrderItem.GetMapped<double>(EMappingColumns.TargetQuantity) > 0)
			{
				if (currentQuantity < (decimal)(SmartUtil.CurrentOrderItem.GetMapped<double>(EMappingColumns.TargetQuantity)))
				{
					// The page preference defaults to Ask. Ask aborts if the user answers No,
					// NeverAllow shows an error and aborts, and any other mode lets the insert go
					// on; each abort sets BlockBadBeep and returns before the transaction starts.
					var mode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("shortFallQuantityMode", EDifferingQuantityMode.Ask);

					switch (mode)
					{
						case EDifferingQuantityMode.Ask:
							// Blocks on .Result until the dialog is answered.
							var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionReallyInsertShortfallQuantity", "lang:question").Result;

							if (result == EMessageBoxResult.No)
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

				if (currentQuantity > (decimal)(SmartUtil.CurrentOrderItem.GetMapped<double>(EMappingColumns.TargetQuantity)))
				{
					var mode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("overDeliveryQuantityMode", EDifferingQuantityMode.Ask);

					switch (mode)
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
					}
				}
			}
			if (!alreadyInTransaction)
			{
				DataAccess.BeginTransaction(EDatabase.DataCapture);
			}

			try
			{
				// A capture is reused only if it belongs to the current order; otherwise the
				// order's existing capture row is loaded and updated, or a new one is built from
				// the order and inserted.
				if (SmartUtil.CurrentCapture == null || (SmartUtil.CurrentOrder != null && SmartUtil.CurrentCapture.OrderId != SmartUtil.CurrentOrder.Id))
				{
					if (DataAccess.Exists(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {SmartUtil.CurrentOrder.Id}"))
					{
						SDataClassCapture capture = (SDataClassCapture)DataAccess.Get(SmartUtil.CurrentPluginConfig.CaptureTableType, $"orderId = {SmartUtil.CurrentOrder.Id}");

						SmartUtil.UpdateDefaultValuesForSDataClass(capture);
						SmartUtil.UpdateBySControls(capture);

						capture.InProgress = true;

						if (SetCaptureProcessed)
						{
							capture.Processed = true;
						}

						DataAccess.Update(capture);
						SmartUtil.CurrentCapture = capture;
					}
					else
					{
						SDataClassCapture capture = (SDataClassCapture)SmartUtilWs.ConvertFromOrderToCapture(SmartUtil.CurrentPluginConfig.CaptureTableType, SmartUtil.CurrentOrder);

						SmartUtil.UpdateDefaultValuesForSDataClass(capture);
						SmartUtil.UpdateBySControls(capture);

						capture.InProgress = true;

						if (SetCaptureProcessed)
						{
							capture.Processed = true;
						}

						DataAccess.Insert(capture);
						SmartUtil.CurrentCapture = capture;
					}
				}

				// Variant handling applies only to order items that map TargetQuantity.
				if (SmartUtil.CurrentOrderItem.HasPropertyMapped(EMappingColumns.TargetQuantity))
				{
					bool differentVariant = SmartUtil.CurrentOrderItem.GetMapped<string>(EMappingColumns.ArticleNo) != productWsId;
					if (differentVariant && item.Quantity != null)
					{
						if (DeleteOldVariant)
						{
							// The current order item is replaced by ResetOrderItem and given the
							// new article number, EAN and price. Text1 is wrapped in asterisks
							// unless it already starts with one, and currentQuantity becomes only
							// this item's quantity.
							SmartUtil.CurrentOrderItem =
								SmartUtil.ResetOrderItem(
									SmartUtil.CurrentOrderItem,
									SmartUtil.CurrentPluginConfig.ItemTableType,
									true);
							SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.ArticleNo, productWsId);
							SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Gtin, SmartUtil.CurrentProduct.Ean);
							if (!SmartUtil.CurrentOrderItem.GetMapped<string>(EMappingColumns.Text1).StartsWith("*"))
							{
								SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Text1, "*" + SmartUtil.CurrentProduct.Text1 + "*");
							}
							SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Price, price);
							currentQuantity = (decimal?)item.Quantity;
							item.SetMapped(EMappingColumns.Text1, SmartUtil.CurrentOrderItem.GetMapped(EMappingColumns.Text1));
							item.SetMapped(EMappingColumns.Price, SmartUtil.CurrentOrderItem.GetMapped(EMappingColumns.Price));
						}
						else
						{
							// The current order item is left as it is; a copy keeping its WsId,
							// with this item's quantity and target quantity 0, is inserted and
							// becomes current, and the item is repointed to the copy's Id.
							SDataClassOrderItem newItem = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(SmartUtil.CurrentOrderItem, SmartUtil.CurrentPluginConfig.OrderItemTableType);

							newItem.SetMapped(EMappingColumns.ArticleNo, productWsId);
							newItem.SetMapped(EMappingColumns.Gtin, SmartUtil.CurrentProduct.Ean);
							if (!newItem.GetMapped<string>(EMappingColumns.Text1).StartsWith("*"))
							{
								newItem.SetMapped(EMappingColumns.Text1, "*" + SmartUtil.CurrentProduct.Text1 + "*");
							}
							newItem.SetMapped(EMappingColumns.Price, price);
							newItem.WsId = SmartUtil.CurrentOrderItem.WsId;
							newItem.SetMapped(EMappingColumns.Quantity, item.Quantity);
							newItem.SetMapped(EMappingColumns.TargetQuantity, 0);
							DataAccess.Insert(newItem);
							SmartUtil.CurrentOrderItem = newItem;
							currentQuantity = (decimal?)item.Quantity;
							item.OrderItemId = newItem.Id;
							item.SetMapped(EMappingColumns.Text1, newItem.GetMapped(EMappingColumns.Text1));
							item.SetMapped(EMappingColumns.Price, newItem.GetMapped(EMappingColumns.Price));
						}
					}
					else if (SmartUtil.CurrentOrderItem.InProgress && SmartUtil.GetDataByIsHeadData(SmartUtil.CurrentPluginConfig.ItemTableType) == null)
					{
						SDataClassOrderItem newItem = (SDataClassOrderItem)SmartUtilWs.AssumeFromOrderItemWs(SmartUtil.CurrentOrderItem, SmartUtil.CurrentPluginConfig.OrderItemTableType);
						newItem.SetMapped(EMappingColumns.ArticleNo, productWsId);
						newItem.SetMapped(EMappingColumns.Gtin, SmartUtil.CurrentProduct.Ean);
						newItem.SetMapped(EMappingColumns.Price, price);
						newItem.WsId = SmartUtil.CurrentOrderItem.WsId;
						newItem.SetMapped(EMappingColumns.Quantity, item.Quantity);
						newItem.SetMapped(EMappingColumns.TargetQuantity, 0);
						DataAccess.Insert(newItem);
						SmartUtil.CurrentOrderItem = newItem;
						currentQuantity = (decimal?)item.Quantity;
						item.OrderItemId = newItem.Id;
						item.SetMapped(EMappingColumns.Text1, newItem.GetMapped(EMappingColumns.Text1));
						item.SetMapped(EMappingColumns.Price, newItem.GetMapped(EMappingColumns.Price));
					}
				}


				// The scanned article number and EAN are set on the item in every branch.
				item.SetMapped(EMappingColumns.ArticleNo, productWsId);
				item.SetMapped(EMappingColumns.Gtin, SmartUtil.CurrentProduct.Ean);

				if (variant != null)
				{
					item.Set("ProductVariantId", variant.WsId);
					item.Set("ProductVariantNo", variant.VariantNo);
				}

				item.CaptureId = SmartUtil.CurrentCapture.Id;
				// Position is one past the highest position in the capture, e.g. a maximum of 4
				// gives 5.
				item.SetMapped(EMappingColumns.Position, DataAccess.GetMaxPosition(SmartUtil.CurrentPluginConfig.ItemTableType, $"captureId = {SmartUtil.CurrentCapture.Id}") + 1);
				item.InProgress = true;

				if (SetItemProcessed)
				{
					item.Processed = true;
				}

				DataAccess.Insert(item);
				SmartUtil.CurrentItem = item;

				// The order item stores the running total, or 0 when it could not be computed.
				SmartUtil.CurrentOrderItem.SetMapped(EMappingColumns.Quantity, (double)(currentQuantity ?? 0));
				SmartUtil.CurrentOrderItem.CaptureId = SmartUtil.CurrentCapture.Id;
				SmartUtil.CurrentOrderItem.InProgress = true;

				if (SetOrderItemProcessed)
				{
					SmartUtil.CurrentOrderItem.Processed = true;
				}

				DataAccess.Update(SmartUtil.CurrentOrderItem);

				// The order is updated only the first time it becomes in progress.
				if (SmartUtil.CurrentOrder != null && !SmartUtil.CurrentOrder.InProgress)
				{
					SmartUtil.CurrentOrder.InProgress = true;

					DataAccess.Update(SmartUtil.CurrentOrder);
				}

				if (!alreadyInTransaction)
				{
					DataAccess.CommitTransaction(EDatabase.DataCapture);
				}
			}
			catch (Exception)
			{
				if (!alreadyInTransaction)
				{
					DataAccess.RollbackTransaction(EDatabase.DataCapture);
				}

				// Rethrown after the rollback, so a caller that owns an outer transaction rolls it
				// back itself.
				throw;
			}

			return true;
		}
	}
	#endregion

	#region InsertItemBySControls
	/// <summary>
	/// The whole object is passed as the options to SmartUtil.InsertItemBySControls;
	/// SetToCurrentItem is also read here after the insert.
	/// </summary>
	[Serializable]
	public class InsertItemBySControls : IBaseSAction
	{
		public bool CreateCaptureIfNecessary = true;
		public bool TrySetCaptureByDateGridOrDb = true;
		public int? SplitCaptureMaxItemCount;
		public bool UpdateBySControls = true;
		public bool SetItemInProgress = true;
		public bool SetItemProcessed = true;
		public bool CreateShipmentForDeliveryShiplistItem;
		public bool SetCaptureProcessed;
		public bool SetToCurrentItem;
		public bool SetProductWsIdIfPossible = true;
		public bool SetOrderWsIdIfPossible = true;
		public bool SetOrderItemWsIdIfPossible = true;
		public bool SetGeolocationIfAvailable;

		public EDataTable OtherCaptureTable;

		public EDataTable OtherItemTable;

		public ECurrentOrderObject CurrentOrderObject;

		public ECurrentOrderItemObject CurrentOrderItemObject;

		public ECurrentCaptureObject CurrentCaptureObject;

		public bool CheckItemCountThreshold;

		public int ItemCountThreshold = 500;

		public List<string> AdditionalInsertColumns = new List<string>();

		public List<string> AdditionalInsertValues = new List<string>();

		public override bool Perform()
		{
			bool alreadyInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

			SDataClass newItem;
			try
			{
				if (!alreadyInTransaction)
				{
					DataAccess.BeginTransaction(EDatabase.DataCapture);
				}
				// Blocks on the asynchronous helper while the transaction is open.
				newItem = SmartUtil.InsertItemBySControls(this).Result;
				if (!alreadyInTransaction)
				{
					DataAccess.CommitTransaction(EDatabase.DataCapture);
				}
			}
			catch (Exception)
			{
				if (!alreadyInTransaction)
				{
					DataAccess.RollbackTransaction(EDatabase.DataCapture);
				}

				throw;
			}

			// A null result, with no exception, means nothing was inserted; the transaction has
			// already been committed at this point.
			if (newItem == null)
			{
				return false;
			}

			// The result is stored as current item or current product depending on its type; any
			// other type is not stored.
			if (SetToCurrentItem)
			{
				if (newItem is SDataClassItem insertedItem)
				{
					SmartUtil.CurrentItem = insertedItem;
				}
				else if (newItem is BaseCsProduct insertedProduct)
				{
					SmartUtil.CurrentProduct = insertedProduct;
				}
			}

			return true;
		}
	}
	#endregion
}

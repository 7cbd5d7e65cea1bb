/*
 * Copies objects received from the SOAP web service into local SQLite rows and, after a local
 * capture has been sent, either deletes it or records that it was sent. The list method sends each
 * incoming object through the single-object converter, optionally on two threads, and updates a
 * progress adapter. The converter finds or creates the local row, skips it if the MD5 hash is
 * unchanged, and then copies properties by reflection. Nested objects and child lists are
 * converted recursively before the parent row is saved. Reflection property lists are cached per
 * web-service type in shared concurrent dictionaries, because the parallel path reaches them from
 * several threads.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.Webservice.SOAP;
using BaseMasterData.Shared.wsStandardInfo;
using BaseMasterData.Shared.wsTransportManagement;
using parcel = BaseMasterData.Shared.wsTransportManagement.parcel;
using ICSharpCode.SharpZipLib.GZip;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using RestSharp;

namespace BaseMasterData.Shared.Util
{
	// ReSharper disable once InconsistentNaming
	public static partial class SmartUtilWsSOAP
	{
		public static void ConvertListFromWsToDbSQLite(Type targetType, List<object> wsObjectList, object parent, int orderIdLocal, bool syncWithLocal, ProgressBarBindingAdapter adapter = null, bool runInsertParallel = false)
		{
			// The adapter's maximum is set to the list size and reset to zero before any item is
			// processed, so each per-item step below advances one unit.
			if (adapter != null)
			{
				adapter.InvokeMaxValueChangedEvent(wsObjectList.Count);
				adapter.InvokeProgressChangedEvent(0);
			}
			
			// Existing rows are preloaded only for syncs of more than 100 objects of a type other
			// than the product type, which replaces one query per object with one in-memory
			// search. Only rows with a non-null hash are loaded, so only those can be matched from
			// this list. In every other case this is null and each object is looked up on its own.
			List<SDataClass> localItems = syncWithLocal && wsObjectList.Count > 100 && targetType != DataAccess.CsProductType ? DataAccess.GetAll(targetType, "hash IS NOT NULL", "id DESC", "*") : null;
			
			if (runInsertParallel)
			{
				// Two worker threads at most. The converter reads and writes the shared property
				// caches, which is why those are concurrent dictionaries.
				Parallel.ForEach(wsObjectList, new ParallelOptions { MaxDegreeOfParallelism = 2 }, wsObject =>
				{
					ConvertFromWsToDbSQLite(targetType, wsObject, parent, orderIdLocal, syncWithLocal, localItems);
					
					if (adapter != null)
					{
						adapter.InvokeIncrementProgressChangedEvent(10);
					}
				});
			}
			else
			{
				foreach (object wsObject in wsObjectList)
				{
					ConvertFromWsToDbSQLite(targetType, wsObject, parent, orderIdLocal, syncWithLocal, localItems);
					
					if (adapter != null)
					{
						adapter.InvokeProgressChangedEvent(adapter.Progress + 1, 10);
					}
				}
			}
		}

		/// <summary>
		/// Typed entry point for single nested objects: there is no parent, the local order id is 0
		/// and there is no preloaded list, so any sync lookup queries the database per object.
		/// </summary>
		public static T ConvertFromWsToDbSQLite<T>(object wsObject, bool syncWithLocal) where T : SDataClass
		{
			return (T) ConvertFromWsToDbSQLite(typeof(T), wsObject, null, 0, syncWithLocal, null);
		}

		public static SDataClass ConvertFromWsToDbSQLite(Type targetType, object wsObject, object parent, int orderIdLocal, bool syncWithLocal, List<SDataClass> localItems)
		{
			// Returns null, not an exception, when the table is not in use. Callers that read the
			// result with ?. then store null references.
			if (!SmartUtil.AllUsedDataTables.Contains(targetType))
			{
				LogUtil.WriteErrorToLog("Ignored Exception: Die Tabelle " + targetType.Name + " fehlt!");
				return null;
			}
			
			SDataClass localItem = null;
			
			if (syncWithLocal)
			{
				string wsObjectId = SmartUtil.GetPropertyValue(wsObject, "id").ToString();
				// Single quotes are doubled so the id stays inside the SQL string literal, e.g.
				// O'Brien becomes 'O''Brien'.
				string where = "wsId = '" + wsObjectId.Replace("'", "''") + "'";
				
				localItem = localItems != null ? localItems.Find(x => x.WsId == wsObjectId) : DataAccess.Get(targetType, where);
				
				if (localItem != null)
				{
					// Products are returned as they are whenever a local row exists. Other rows
					// are returned unchanged only when the stored hash equals the MD5 of the
					// incoming object, meaning nothing changed since the last sync. Any other
					// match is overwritten in place below.
					if ((targetType == DataAccess.CsProductType) || localItem.Hash == SmartUtilWs.GetMd5(wsObject, true))
					{
						return localItem;
					}
				}
			}

			// Reusing the found row keeps its Id, so the save at the end becomes an Update instead
			// of a second Insert.
			SDataClass localObject = localItem ?? (SDataClass) SmartHelper.GetNewInstanceOfType(targetType);

			// A shipment that some other shipment names as its predecessor is flagged in progress,
			// processed and archived. Every other row has both flags cleared, and Archived is left
			// as it was.
			if (localItem is CsShipment localShipment && DataAccess.Exists(typeof(CsShipment), "predecessorShipmentId = " + localItem.Id))
			{
				localShipment.InProgress = true;
				localShipment.Processed = true;
				localShipment.Archived = true;
			}
			else
			{
				localObject.InProgress = false;
				localObject.Processed = false;
			}
			
			// These resets mark the row as a clean copy of server data: no pending transaction,
			// not modified, not deleted, already sent, and the hash and server id taken from the
			// incoming object.
			localObject.TransactionId = null;
			localObject.Set("modified", false);
			localObject.SetMapped(EMappingColumns.Deleted, false);
			localObject.Set("hasPictures", false);
			localObject.Hash = SmartUtilWs.GetMd5(wsObject, true);
			localObject.WsId = SmartUtil.GetPropertyValue(wsObject, "id").ToString();
			localObject.IsSended = true;

			if (parent != null)
			{
				// Order items record both the parent's server id and the local order id. Other
				// items only get the local id, stored as CaptureId.
				if (localObject is SDataClassOrderItem orderItem)
				{
					orderItem.OrderWsId = SmartUtil.GetPropertyValue(parent, "id").ToString();
					orderItem.OrderId = orderIdLocal;
				}
				else if (localObject is SDataClassItem item)
				{
					item.CaptureId = orderIdLocal;
				}
			}

			if (localObject is CsPicklistItem picklistItem)
			{
				// The picklist item is linked to its order through the referenced picklist order
				// item. If that row is not found locally, it falls back to the order of the parent
				// picklist. Only the three needed columns are loaded.
				object? picklistOrderItemId = SmartUtil.GetPropertyValue(wsObject, "picklistOrderItemId");

				CsPicklistOrderItem picklistOrderItem = DataAccess.Get<CsPicklistOrderItem>($"wsId = '{picklistOrderItemId?.ToString().Replace("'", "''")}'", null, "id, orderId, orderWsId");

				if (picklistOrderItem != null)
				{
					picklistItem.OrderItemWsId = SmartUtil.GetPropertyValue(wsObject, "picklistOrderItemId").ToString();
					picklistItem.OrderItemId = picklistOrderItem.Id;
					picklistItem.OrderWsId = picklistOrderItem.OrderWsId;
					picklistItem.OrderId = picklistOrderItem.OrderId;
				}
				else if (parent != null)
				{
					CsPicklist picklist = DataAccess.Get<CsPicklist>($"wsId = '{SmartUtil.GetPropertyValue(parent, "id")?.ToString().Replace("'", "''")}'", null, "id, orderId, orderWsId");

					if (picklist != null)
					{
						picklistItem.OrderWsId = picklist.OrderWsId;
						picklistItem.OrderId = picklist.OrderId;
					}
				}
			}
			else if (localObject is CsGoodsReceiptItem goodsReceiptItem)
			{
				// Same two-step order resolution as for picklist items, through the purchase order
				// item and then the parent goods receipt.
				object? purchaseOrderItemId = SmartUtil.GetPropertyValue(wsObject, "purchaseOrderItemId");

				CsPurchaseOrderItem purchaseOrderItem = DataAccess.Get<CsPurchaseOrderItem>($"wsId = '{purchaseOrderItemId?.ToString().Replace("'", "''")}'", null, "id, orderId, orderWsId");

				if (purchaseOrderItem != null)
				{
					goodsReceiptItem.OrderItemWsId = SmartUtil.GetPropertyValue(wsObject, "purchaseOrderItemId").ToString();
					goodsReceiptItem.OrderItemId = purchaseOrderItem.Id;
					goodsReceiptItem.OrderWsId = purchaseOrderItem.OrderWsId;
					goodsReceiptItem.OrderId = purchaseOrderItem.OrderId;
				}
				else if (parent != null)
				{
					CsGoodsReceipt goodsReceipt = DataAccess.Get<CsGoodsReceipt>($"wsId = '{SmartUtil.GetPropertyValue(parent, "id")?.ToString().Replace("'", "''")}'", null, "id, orderId, orderWsId");
					
					if (goodsReceipt != null)
					{
						goodsReceiptItem.OrderWsId = goodsReceipt.OrderWsId;
						goodsReceiptItem.OrderId = goodsReceipt.OrderId;
					}
				}
			}
			
			// The caches are created lazily. If two threads miss on the same type, both build the
			// same list and TryAdd keeps the first one, so the result is identical.
			if (WsObjectPropsWithoutSpecifiedDict == null)
			{
				WsObjectPropsWithoutSpecifiedDict = new ConcurrentDictionary<Type, List<PropertyInfo>>();
			}

			if (!WsObjectPropsWithoutSpecifiedDict.TryGetValue(wsObject.GetType(), out List<PropertyInfo> wsObjectPropsWithoutSpecified))
			{
				// id is excluded because WsId has already been set from it above. The
				// XmlSerializer *Specified flags are kept in a separate list and read as flags
				// only.
				wsObjectPropsWithoutSpecified = wsObject.GetType().GetProperties().Where(x => !x.Name.EndsWith("Specified") && !x.Name.Equals("id")).ToList();

				WsObjectPropsWithoutSpecifiedDict.TryAdd(wsObject.GetType(), wsObjectPropsWithoutSpecified);
			}

			if (WsObjectPropsWithSpecifiedDict == null)
			{
				WsObjectPropsWithSpecifiedDict = new ConcurrentDictionary<Type, List<PropertyInfo>>();
			}

			if (!WsObjectPropsWithSpecifiedDict.TryGetValue(wsObject.GetType(), out List<PropertyInfo> wsObjectPropsWithSpecified))
			{
				wsObjectPropsWithSpecified = wsObject.GetType().GetProperties().Where(x => x.Name.EndsWith("Specified")).ToList();

				WsObjectPropsWithSpecifiedDict.TryAdd(wsObject.GetType(), wsObjectPropsWithSpecified);
			}

			try
			{
				foreach (PropertyInfo prop in wsObjectPropsWithoutSpecified)
				{
					// A false XxxSpecified flag means Xxx was absent from the message. Skipping it
					// keeps the local value instead of writing a default; for example, amount 0
					// with amountSpecified false is ignored.
					PropertyInfo propSpecified = wsObjectPropsWithSpecified.FirstOrDefault(x => x.Name == prop.Name + "Specified");

					if (propSpecified != null)
					{
						object valueSpecified = propSpecified.GetValue(wsObject);

						if (valueSpecified is bool && (bool) valueSpecified == false)
						{
							continue;
						}
					}

					object value = prop.GetValue(wsObject);

					if (value == null)
					{
						continue;
					}

					// Product numbers arrive as no but are stored as ArticleNo. The continue stops
					// the generic copy from also writing a no column.
					if (targetType == DataAccess.CsProductType && prop.Name.Equals("no"))
					{
						localObject.Set("ArticleNo", value);
						continue;
					}

					if (prop.Name.Equals("productId"))
					{
						localObject.Set("productWsId", value);
						continue;
					}

					#region Nicht konvertierbare Werte

					// Every property of a customer passes through here. Only an array of settings
					// survives the as cast, and from it only the defaultParcelTypeId entry is
					// used. With no continue, the value still reaches the switch below.
					if (localObject is CsCustomer customer)
					{
						customerSettings[] settings = value as customerSettings[];

						customerSettings temp = settings?.FirstOrDefault(x => x.settingsKey.Equals("defaultParcelTypeId"));

						if (!string.IsNullOrEmpty(temp?.value))
						{
							customer.DefaultParcelTypeId = temp.value;
						}
					}
					
					if (localObject is CsEnum @enum && prop.Name.Equals("csEnumGroup"))
					{
						@enum.EnumGroupWsId = SmartUtil.GetPropertyValue(value, "id").ToString();
					}
					
					if (localObject is CsInventorySection inventorySection && prop.Name.Equals("inventoryInstance"))
					{
						inventorySection.InventoryInstanceWsId = SmartUtil.GetPropertyValue(value, "id").ToString();
					}

					if (localObject is CsShipment shipmentTemp)
					{
						if (prop.Name.Equals("parcels"))
						{
							parcel[] parcels = (parcel[]) value;
							
							// Summary fields are copied onto the shipment only for exactly one
							// parcel holding exactly one item. The parcels are also imported as
							// rows by the parcels case below.
							if (parcels is { Length: 1 } && parcels[0].items is { Length: 1 })
							{
								shipmentTemp.ArticleNo = parcels[0].items[0].articleNo;
								shipmentTemp.SerialNo = parcels[0].items[0].serialNo;

								if (parcels[0].items[0].product != null)
								{
									shipmentTemp.ProductGroupId = parcels[0].items[0].product.productGroupId;
									shipmentTemp.Text1 = parcels[0].items[0].product.text1;
								}
							}
						}
					}

					if (localObject is CsStorage storage)
					{
						if (prop.Name.Equals("storageLocation"))
						{
							storage.StorageLocationWsId = SmartUtil.GetPropertyValue(value, "id").ToString();
						}
						else if (prop.Name.Equals("storage1"))
						{
							storage.Storage = value.ToString();
						}
					}

					if (localObject is CsStorageLocation storageLocation && prop.Name.Equals("storageLocationType"))
					{
						storageLocation.StorageLocationTypeWsId = SmartUtil.GetPropertyValue(value, "id").ToString();
					}

					if (localObject is CsStorageLocationProposal storageLocationProposal && prop.Name.Equals("storageLocation"))
					{
						storageLocationProposal.StorageLocationWsId = SmartUtil.GetPropertyValue(value, "id").ToString();
					}

					if (localObject is CsUser user && prop.Name.Equals("client"))
					{
						// The client value is cast straight to int, so it must arrive boxed as an
						// int.
						user.ClientId = (int) value;
					}

					if (localObject is CsFreightCarrier freightCarrier && prop.Name.Equals("freightCarrierGroupId"))
					{
						freightCarrier.FreightCarrierGroupWsId = (string) value;
					}
					
					#endregion
					
					// Properties are routed by name: nested objects are converted recursively, *Id
					// references become *WsId columns, and everything else falls to the generic
					// copy.
					switch (prop.Name)
					{
						case "customer":
							// The nested customer is synced and saved before this row, so its
							// local Id can be stored here.
							CsCustomer tempCustomer = ConvertFromWsToDbSQLite<CsCustomer>(value, true);
							
							localObject.Set("CustomerId", tempCustomer?.Id);
							localObject.Set("CustomerWsId", tempCustomer?.WsId);
							break;
						case "customerId":
							string customerWsId = value?.ToString();
							// The server id is stored even when no local customer matches. In that
							// case CustomerId is set to null.
							CsCustomer tempLocalCustomer = DataAccess.Get<CsCustomer>("wsId = '" + customerWsId?.Replace("'", "''") + "'");
							
							localObject.Set("CustomerId", tempLocalCustomer?.Id);
							localObject.Set("CustomerWsId", customerWsId);
							break;
						case "storageLocationId":
							string storageLocationWsId = value?.ToString();
							
							// A local StorageLocationId is resolved only when that table exists.
							// The server id is stored either way.
							if (DataAccess.TableExists(typeof(CsStorageLocation)))
							{
								CsStorageLocation tempLocalStorageLocation = DataAccess.Get<CsStorageLocation>("wsId = '" + storageLocationWsId?.Replace("'", "''") + "'");
								localObject.Set("StorageLocationId", tempLocalStorageLocation?.Id);
							}

							localObject.Set("StorageLocationWsId", storageLocationWsId);
							break;
						case "parcels":
							if (value != null && DataAccess.TableExists(typeof(CsParcel)))
							{
								// Child parcels are converted sequentially with this row as
								// parent, local order id 0 and sync enabled, so unchanged parcels
								// are not written again.
								ConvertListFromWsToDbSQLite<CsParcel>(((IEnumerable<object>) value).ToList(), localObject, 0, true, null, false);
							}
							
							break;
						case "customerStorageLocations":
							if (value != null && DataAccess.TableExists(typeof(CsCustomerStorageLocation)))
							{
								ConvertListFromWsToDbSQLite<CsCustomerStorageLocation>(((IEnumerable<object>) value).ToList(), localObject, 0, true, null, false);
							}
							
							break;
						case "product":
							CsProduct tempProduct = ConvertFromWsToDbSQLite<CsProduct>(value, true);

							localObject.Set("ProductId", tempProduct.Id);
							localObject.Set("ProductWsId", tempProduct.WsId);
							break;
						case "productId":
							localObject.Set("ProductWsId", value);
							break;
						case "productVariants":
							ConvertListFromWsToDbSQLite<CsProductVariant>(((IEnumerable<object>) value).ToList(), localObject, 0, true, null, false);
							break;
						case "sourceCustomer":
							CsCustomer tempSourceCustomer = ConvertFromWsToDbSQLite<CsCustomer>(value, true);

							localObject.Set("SourceCustomerId", tempSourceCustomer.Id);
							localObject.Set("SourceCustomerWsId", tempSourceCustomer.WsId);
							break;
						case "sourceTourInstanceItemId":
							localObject.Set("SourceTourInstanceItemWsId", value);
							break;
						case "tourId":
							localObject.Set("TourWsId", value);
							break;
						case "tourInstanceId":
							localObject.Set("TourInstanceWsId", value);
							break;
						case "tourInstanceItemId":
							localObject.Set("TourInstanceItemWsId", value);
							break;
						case "tourScheduleId":
							localObject.Set("TourScheduleWsId", value);
							break;
						default:
							// A nested shipment of the web-service type is handed to the dedicated
							// shipment converter together with this row, the source object and the
							// parent.
							if (value is shipment tempShipment)
							{
								ConvertShipmentFromWsToDbSQLite(tempShipment, localObject, wsObject, parent);
							}
							else if (localObject.HasProperty(prop.Name, prop.PropertyType))
							{
								switch (value)
								{
									case bool boolValue:
										localObject.Set(prop.Name, boolValue);
										break;
									// A double is written only to a double, double? or decimal
									// property; for any other type it is dropped, not converted.
									case double doubleValue when prop.PropertyType == typeof(double) || prop.PropertyType == typeof(double?):
										localObject.Set(prop.Name, doubleValue);
										break;
									case double doubleValue when prop.PropertyType == typeof(decimal):
										localObject.Set(prop.Name, Convert.ToDecimal(doubleValue));
										break;
									case double _:
										break;
									case int intValue:
										localObject.Set(prop.Name, intValue);
										break;
									case DateTime dateTimeValue:
										localObject.Set(prop.Name, dateTimeValue);
										break;
									default:
										localObject.Set(prop.Name, value);
										break;
								}
							}
							break;
					}
				}
			}
			catch (Exception ex)
			{
				// The error is logged and rethrown, and this row is not saved. Nested rows
				// converted earlier in the loop have already been written.
				LogUtil.WriteErrorToLog(ex, "Fehler beim Konvertieren!");
				throw;
			}

			// A positive Id exists only for a reused local row; a fresh instance has none and is
			// inserted.
			if (localObject.Id > 0)
			{
				DataAccess.Update(localObject);
			}
			else
			{
				DataAccess.Insert(localObject);
			}

			return localObject;
		}
		
		/// <summary>
		/// Runs after a capture has been sent. Either everything for the capture is deleted, or the
		/// capture, its items and optionally its order and order items are marked as sent. In both
		/// cases the sent-item counter preference is increased at the end.
		/// </summary>
		public static void CaptureDeleteOrSetIsSendedAfterSending(Type captureType, Type itemType, Type orderType, Type orderItemType, SDataClassCapture capture, WsSendLocalCaptures action, string modulePath, object wsCapture, List<string> imageFileNames = null)
		{
			if (action.DeleteCaptureAfterSending)
			{
				SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, itemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending, modulePath, imageFileNames);
			}
			else
			{
				// A transaction is opened, committed or rolled back here only if none was already
				// active. Inside a caller's transaction these steps become part of that
				// transaction.
				bool inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

				if (!inTransaction)
				{
					DataAccess.BeginTransaction(EDatabase.DataCapture);
				}

				try
				{
					string wsId = null;
				
					// The sent capture may be a local data object or a web-service object. The
					// local WsId is replaced only by a non-empty server id.
					if (wsCapture is SDataClass dataClass)
					{
						wsId = dataClass.WsId;
					}
					else if (wsCapture != null)
					{
						wsId = SmartUtil.GetPropertyValue(wsCapture, "id").ToString();
					}

					if (!string.IsNullOrEmpty(wsId))
					{
						capture.WsId = wsId;
					}

					// Each send stamps a fresh GUID as the transaction id.
					capture.TransactionId = Guid.NewGuid().ToString();

					if (action.SetCaptureIsSendedAfterSending)
					{
						capture.IsSended = true;

						capture.SendedTime = DateTime.Now;
					}

					DataAccess.Update(capture);

					// The cached current capture is replaced so that in-memory state matches the
					// row just saved.
					if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
					{
						SmartUtil.CurrentCapture = capture;
					}

					List<SDataClassItem> localCaptureItems = capture.GetItems();

					List<object> wsCaptureItems = null;

					if (wsCapture != null)
					{
						object[] temp = SmartUtil.GetPropertyValue(wsCapture, "items") as object[];

						if (temp != null)
						{
							wsCaptureItems = new List<object>(temp);
						}
					}

					if (localCaptureItems != null)
					{
						List<object> localWsCaptureItems = wsCaptureItems?.ToList() ?? new List<object>();
						
						foreach (SDataClassItem item in localCaptureItems)
						{
							// Server ids are matched back by syncId, which holds the local item
							// Id. For example, local item 42 takes the id of the server item whose
							// syncId is "42". This matching runs only when the first server item
							// type has a syncId property.
							if (localWsCaptureItems.Count > 0 && SmartUtil.HasProperty(localWsCaptureItems[0].GetType(), "syncId"))
							{
								object wsCaptureItem = localWsCaptureItems.FirstOrDefault(x => SmartUtil.GetPropertyValue(x, "syncId")?.ToString() == item.Id.ToString());

								if (wsCaptureItem != null)
								{
									item.WsId = SmartUtil.GetPropertyValue(wsCaptureItem, "id")?.ToString();
								}
							}

							if (item is CsGoodsReceiptItem goodsReceiptItem && !string.IsNullOrEmpty(wsId))
							{
								// int.Parse throws for a non-numeric server id, which rolls back
								// the transaction when it was opened here.
								goodsReceiptItem.GoodsReceiptWsId = int.Parse(wsId);
							}

							if (action.SetItemsIsSendedAfterSending)
							{
								item.IsSended = true;

								item.SendedTime = DateTime.Now;
							}
						
							DataAccess.Update(item);

							if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == item.Id)
							{
								SmartUtil.CurrentItem = item;
							}
						}
					}

					if (action.SetOrderIsSendedAfterSending && capture.OrderId > 0)
					{
						// The order is updated by raw SQL. SQLite's datetime('now') gives UTC,
						// whereas the capture and items above use the local DateTime.Now.
						DataAccess.SendSqlWithoutResult(orderType, $"UPDATE {orderType.Name} SET isSended = 1, sendedTime = datetime('now') WHERE id = {capture.OrderId}");

						if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == capture.OrderId)
						{
							SmartUtil.CurrentOrder.IsSended = true;
						}
					}

					if (action.SetOrderItemsIsSendedAfterSending && capture.OrderId > 0)
					{
						DataAccess.SendSqlWithoutResult(orderItemType, $"UPDATE {orderItemType.Name} SET isSended = 1, sendedTime = datetime('now') WHERE orderId = {capture.OrderId}");

						// Only the single cached current order item is updated in memory, not
						// every order item of the order.
						if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.OrderId == capture.OrderId)
						{
							SmartUtil.CurrentOrderItem.IsSended = true;
						}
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
			}
			
			// Runs after both the delete and the update branches, adding the capture's item count
			// to the persisted sentItemsCount preference.
			if (capture.GetItems() != null)
			{
				SmartUtil.CurrentSmartForm.SetPrefValue("sentItemsCount", SmartUtil.CurrentSmartForm.GetPrefValue<int>("sentItemsCount") + capture.GetItems().Count);
			}
		}
	}
}

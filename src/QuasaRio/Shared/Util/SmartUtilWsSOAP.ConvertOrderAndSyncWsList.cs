	/*
	 * Moves order, master-data and capture records between the SOAP web services and the local
	 * database. ConvertOrder turns one service order into a local order row, linking customer and
	 * freight carrier by web-service id, and calls SyncWsListWithLocalDB to store an embedded
	 * customer. SyncWsListWithLocalDB reconciles a list of service objects with the rows matching
	 * a filter, deleting flagged or missing rows before converting the rest. The print and send
	 * methods go the other way: they build service objects from local rows, call the service, then
	 * mark or delete the local rows. Local writes join a running transaction when one exists and
	 * otherwise open, commit or roll back their own.
	 */
	using BaseMasterData.Shared.Data;
	using BaseMasterData.Shared.Enums;
	using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
	using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
	using BaseMasterData.Shared.Webservice.SOAP;
	using BaseMasterData.Shared.wsGoodsReceipt;
	using BaseMasterData.Shared.wsInventory;
	using BaseMasterData.Shared.wsPayment;
	using BaseMasterData.Shared.wsPicking;
	using BaseMasterData.Shared.wsStandardInfo;
	using BaseMasterData.Shared.wsTransportManagement;
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Reflection;
	using System.Runtime.CompilerServices;

	namespace BaseMasterData.Shared.Util
	{
		public static partial class SmartUtilWsSOAP
		{
			/// <summary>
			/// Doubles each single quote so a value can sit inside a quoted SQL literal, e.g.
			/// O'Neil becomes O''Neil; null stays null.
			/// </summary>
			private static string EscapeSql(string value)
			{
				return value?.Replace("'", "''");
			}

			/// <summary>
			/// Returns 0 without touching the database when order is null; otherwise returns the Id
			/// of the inserted or updated local row.
			/// </summary>
			public static int ConvertOrder(Type orderType, SDataClassOrder localOrder, object order)
			{
				if (order == null)
					return 0;
				// Id and IsChecked are read from the old local record before localOrder is
				// replaced below, because the object built from the service order carries neither.
				var isChecked = localOrder?.IsChecked ?? false;
				var localOrderId = localOrder?.Id;
				// From here localOrder is the freshly converted object; the passed-in record is
				// only used for the two values saved above.
				localOrder = (SDataClassOrder)order.AssumeFromOrderItemWs(orderType);
				if (localOrderId != null)
					localOrder.Id = (int)localOrderId;
				// Not every order type has a "no" property, so its presence is checked on the type
				// before reading it.
				if (SmartUtil.GetProperty(order.GetType(), "no") != null)
					localOrder.Set("OrderNo", (string)order.GetPropertyValue("no"));
				string customerWsId = order.GetPropertyValue("customerId")?.ToString();
				// The web-service id is stored even when no matching local customer exists or the
				// table is missing; CustomerId is then null.
				if (customerWsId != null)
				{
					if (DataAccess.TableExists(typeof(CsCustomer)))
					{
						CsCustomer customerWs = DataAccess.Get<CsCustomer>("wsId = '" + EscapeSql(customerWsId) + "'");
						localOrder.Set("CustomerId", customerWs?.Id);
					}
					localOrder.Set("CustomerWsId", customerWsId);
				}
				string freightCarrierWsId = order.GetPropertyValue("freightCarrierId")?.ToString();
				if (freightCarrierWsId != null)
				{
					if (DataAccess.TableExists(typeof(CsFreightCarrier)))
					{
						CsFreightCarrier freightCarrierWs = DataAccess.Get<CsFreightCarrier>("wsId = '" + EscapeSql(freightCarrierWsId) + "'");
						localOrder.Set("FreightCarrierId", freightCarrierWs?.Id);
					}
					localOrder.Set("FreightCarrierWsId", freightCarrierWsId);
				}
				// Orders of a tour (container transfers) are found again locally by their tour instance.
				string tourInstanceWsId = order.GetPropertyValue("tourInstanceId")?.ToString();
				if (tourInstanceWsId != null)
					localOrder.Set("TourInstanceWsId", tourInstanceWsId);
				// The property check avoids reading inventoryInstance from order types that lack
				// it; a present but null instance leaves the column unset.
				if (SmartUtil.GetProperty(order.GetType(), "inventoryInstance") != null)
				{
					object inventoryOrderInstance = order.GetPropertyValue("inventoryInstance");
					if (inventoryOrderInstance != null)
					{
						localOrder.Set("InventoryInstanceWsId", inventoryOrderInstance.GetPropertyValue("id"));
					}
				}
				object customer = order.GetPropertyValue("customer");
				if (customer != null)
				{
					string customerId = (string)customer.GetPropertyValue("id");
					// Writes the embedded customer to the local customer table through the general
					// sync, filtered to that one WsId and not treated as a complete list.
					SyncWsListWithLocalDB(null, typeof(CsCustomer), "WsId = '" + EscapeSql(customerId) + "'", new List<object> { customer }, false, false, null);
					localOrder.Set("customerWsId", customerId);
				}
				if (isChecked)
					localOrder.Set("isChecked", true);

				// Only picklist orders whose type was actually transmitted (the Specified flag)
				// copy their type, and only when the converted object is a CsPicklistOrder.
				if (order is BaseMasterData.Shared.wsPicking.picklistOrder pOrder && pOrder.picklistOrderTypeSpecified &&
					localOrder is CsPicklistOrder plOrder)
					plOrder.PicklistOrderType = pOrder.picklistOrderType.ToString();

				// Standard Values to Reset Order
				localOrder.SetMapped(EMappingColumns.Deleted, false);
				localOrder.InProgress = false;
				localOrder.Processed = false;
				// The MD5 of the service object is stored so a later sync can tell whether the
				// order changed.
				localOrder.Hash = order.GetMd5(true);
				localOrder.WsId = order.GetPropertyValue("id").ToString();
				// A null localOrderId makes this lifted comparison false, so an order seen for the
				// first time is inserted; an existing positive Id is updated.
				if (localOrderId > 0)
					DataAccess.Update(localOrder);
				else
					DataAccess.Insert(localOrder);

				return localOrder.Id;
			}

			/// <summary>
			/// Convenience overload with no parent object.
			/// </summary>
			public static void SyncWsListWithLocalDB(WsUpdateLocal action, Type tableType, string where, List<object> wsList, bool listIsComplete = false, bool preserveLocalItems = false, ProgressBarBindingAdapter adapter = null)
			{
				SyncWsListWithLocalDB(action, tableType, where, null, wsList, listIsComplete, preserveLocalItems, adapter);
			}

			/// <summary>
			/// Deletes service items flagged as deleted, removes local rows missing from a complete
			/// list, then converts the remaining items into the table. The caller's wsList is
			/// modified: deleted items are removed from it.
			/// </summary>
			public static void SyncWsListWithLocalDB(WsUpdateLocal action, Type tableType, string where, object parent, List<object> wsList, bool listIsComplete, bool preserveLocalItems = false, ProgressBarBindingAdapter adapter = null)
			{
				// Only the product table lives in the master-data database; every other table is
				// synced in the data-capture database.
				EDatabase database = tableType == DataAccess.CsProductType ? EDatabase.Masterdata : EDatabase.DataCapture;
				// Records whether a transaction was already open, so only a transaction begun here
				// is committed or rolled back here.
				bool b = DataAccess.IsInTransaction(database);
				bool runInsertParallel = action != null && action.RunInsertParallel;
				string clientColumn = new MappingTable(tableType).Client;
				// With clients enabled, rows are limited to shared rows (null client) and the
				// current user's client, e.g. a filter WsId = '5' becomes (col IS NULL OR col = 3)
				// AND WsId = '5' for client 3.
				if (SmartUtil.ProjectConfig.UseClient && SmartUtil.HasProperty(tableType, clientColumn))
				{
					string clientWhere = $"{clientColumn} IS NULL OR {clientColumn} = {SmartUtil.CurrentUser.ClientId}";
					where = string.IsNullOrEmpty(where) ? clientWhere : "(" + clientWhere + ") AND " + where;
				}
				// Checked before any deletion, so it reflects the table as it was when the sync
				// started.
				bool localItemsExist = DataAccess.Exists(tableType, where);
				if (!b)
					DataAccess.BeginTransaction(database);
				try
				{
					if (wsList.Count > 0)
					{
						// The delete flags are looked up on the type of the first item, which
						// assumes all items share that type; either name pair (isDeleted or
						// deleted) is accepted.
						Type wsType = wsList[0].GetType();
						PropertyInfo deletedProperty = SmartUtil.GetProperty(wsType, "isDeleted") ?? SmartUtil.GetProperty(wsType, "deleted");
						PropertyInfo deletedSpecifiedProperty = SmartUtil.GetProperty(wsType, "isDeletedSpecified") ?? SmartUtil.GetProperty(wsType, "deletedSpecified");
						if (deletedProperty != null && deletedSpecifiedProperty != null)
						{
							// Iterates backwards so removing an item does not shift the items
							// still to be checked.
							for (int i = wsList.Count - 1; i >= 0; i--)
							{
								object wsItem = wsList[i];
								bool isDeleted = (bool)deletedProperty.GetValue(wsItem);
								bool isDeletedSpecified = (bool)deletedSpecifiedProperty.GetValue(wsItem);
								// A deleted flag counts only when its Specified companion is also
								// true, as the serializer leaves unsent booleans false.
								if (isDeleted && isDeletedSpecified)
								{
									string wsId = wsItem.GetPropertyValue("id").ToString();
									DataAccess.SendSqlWithoutResult(tableType, "DELETE FROM " + tableType.Name + " WHERE wsId = '" + EscapeSql(wsId) + "'");
									wsList.Remove(wsItem);
								}
							}
						}
					}
					// An empty list still runs when it is complete, because then it means every
					// matching local row must go.
					if (wsList.Count > 0 || listIsComplete)
					{
						if (localItemsExist && listIsComplete)
						{
							// Only id, wsId and hash are loaded, enough to decide deletions
							// without reading full rows.
							List<SDataClass> localItems = DataAccess.GetAll(tableType, where, null, "id, wsId, hash");
							// ToDictionary throws on duplicate ids; that exception is caught
							// below, rolls back and is rethrown wrapped.
							Dictionary<string, object> wsItemsById = wsList.ToDictionary(x => x.GetPropertyValue("id").ToString());
							foreach (SDataClass localItem in localItems)
							{
								// Rows without a WsId were created locally; they survive a
								// complete list only when preserveLocalItems is true.
								if (string.IsNullOrEmpty(localItem.WsId))
								{
									if (!preserveLocalItems)
										DataAccess.Delete(localItem);
								}
								else if (!wsItemsById.ContainsKey(localItem.WsId))
								{
									DataAccess.Delete(localItem);
								}
							}
						}
						// Passes localItemsExist so the conversion knows whether matching rows may
						// already be present; runInsertParallel comes from the action and is false
						// without one.
						ConvertListFromWsToDbSQLite(tableType, wsList, parent, 0, localItemsExist, adapter, runInsertParallel);
					}
					if (!b)
						DataAccess.CommitTransaction(database);
				}
				catch (Exception ex)
				{
					if (!b)
						DataAccess.RollbackTransaction(database);
					// Any failure is rethrown as ZalraRixException with the original as inner
					// exception, after rolling back a transaction begun here.
					throw new ZalraRixException("Fehler beim Synchronisieren der Webservice-Daten mit den lokalen Daten!", ex);
				}
			}

			/// <summary>
			/// Asks the picking service which storages would be affected when quantities for one
			/// picklist are decreased.
			/// </summary>
			public static BaseMasterData.Shared.wsPicking.storage[] WsCheckProductStorageQuantityForDecrease(string picklistWsId)
			{
				// The picklist condition sits in the nested filters array of an outer filter that
				// carries no condition itself.
				BaseMasterData.Shared.wsPicking.customFilter customFilter = new BaseMasterData.Shared.wsPicking.customFilter()
				{
					filters = new[] { new BaseMasterData.Shared.wsPicking.customFilter() {property = "picklistId", @operator = "=", value1 = picklistWsId }}
				};

				BaseMasterData.Shared.wsPicking.storage[] storageMatrix = null;
				// The service fills storageMatrix through the ref parameter; that is what is
				// returned.
				GetWsPicking(true).checkProductStorageQuantityForDecrease(PickingLoginUser, ref storageMatrix, null, customFilter);
				return storageMatrix;
			}

			/// <summary>
			/// Loads customer balances for one customer id from the payment service, with
			/// ignoreClient set on the query filter.
			/// </summary>
			public static BaseMasterData.Shared.wsPayment.customerBalance[] WsGetCustomerBalancesByCustomerId(string customerWsId)
			{
				BaseMasterData.Shared.wsPayment.queryFilter queryFilter = new BaseMasterData.Shared.wsPayment.queryFilter
				{
					ignoreClient = true
				};

				BaseMasterData.Shared.wsPayment.customFilter customFilter = new BaseMasterData.Shared.wsPayment.customFilter
				{
					property = "customerId",
					@operator = "=",
					value1 = customerWsId
				};
				return GetWsPayment(true).getCustomerBalanceByFilters(PaymentLoginUser, queryFilter, customFilter);
			}

			/// <summary>
			/// Returns true when found; otherwise removes the local row for that id and throws.
			/// </summary>
			public static bool WsGetInventoryInstanceById(string inventoryInstanceId)
			{
				BaseMasterData.Shared.wsInventory.inventoryInstance i;
				try
				{
					i = GetWsInventory(true).getInventoryInstanceById(InventoryLoginUser, inventoryInstanceId);
				}
				catch (Exception x)
				{
					// Only this exact "not found" message is treated as a missing instance; any
					// other error, or a reworded message, is rethrown unchanged.
					if (x.Message == "Error: No InventoryInstance for Id " + inventoryInstanceId + " found")
					{
						i = null;
					}
					else
					{
						throw;
					}
				}

				// An empty list with listIsComplete true makes the sync delete any local row with
				// this WsId, so the local copy mirrors the service.
				List<object> wsList = i == null ? new List<object>() : new List<object> { i };
				SyncWsListWithLocalDB(null, typeof(CsInventoryInstance), "WsId = '" + EscapeSql(inventoryInstanceId) + "'", wsList, true);
				if (i == null)
					throw new ZalraRixException("lang:errorInventoryInstanceNotFound");
				return true;
			}

			public static bool WsGetInventoryInstanceIsFinished(string inventoryInstanceId)
			{
				// Both flags come back as out parameters of one service call.
				GetWsInventory(true).getInventoryInstanceIsFinished(InventoryLoginUser, inventoryInstanceId, out bool isFinished, out bool pdfCreating);
				// Counts as finished only when the instance is finished and no PDF is still being created.
				return isFinished && !pdfCreating;
			}

			/// <summary>
			/// Passes both filters through to the transport service unchanged.
			/// </summary>
			public static BaseMasterData.Shared.wsTransportManagement.shipment[] WsGetShipmentsByFilters(BaseMasterData.Shared.wsTransportManagement.queryFilter queryFilter, BaseMasterData.Shared.wsTransportManagement.customFilter customFilter)
			{
				return GetWsTransportManagement(false).getShipmentsByFilters(TransportLoginUser, queryFilter, customFilter);
			}

			/// <summary>
			/// Sends the items to the goods-receipt print service, then marks each one printed
			/// locally.
			/// </summary>
			public static void WsPrintGoodsReceiptItems(List<CsGoodsReceiptItem> items, CsPrinter printer, int printType, int printCount)
			{
				BaseMasterData.Shared.wsGoodsReceipt.printer printWs = new BaseMasterData.Shared.wsGoodsReceipt.printer
				{
					id = int.Parse(printer.WsId),
					idSpecified = true,
					name = printer.Name
				};
				List<BaseMasterData.Shared.wsGoodsReceipt.goodsReceiptItem> itemList = new List<BaseMasterData.Shared.wsGoodsReceipt.goodsReceiptItem>();
				foreach (var item in items)
				{
					var itemWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsGoodsReceipt.goodsReceiptItem>(item, true, true);

					// The goods-receipt id is sent as the order position, flagged Specified so the
					// serializer includes it.
					if (item.GoodsReceiptWsId != null)
					{
						itemWs.orderPosition = item.GoodsReceiptWsId.Value;
						itemWs.orderPositionSpecified = true;
					}

					// Reference ids are only overwritten when present locally, leaving the
					// converted values otherwise.
					if (!string.IsNullOrEmpty(item.OrderWsId))
						itemWs.purchaseOrderId = item.OrderWsId;
					if (!string.IsNullOrEmpty(item.OrderItemWsId))
						itemWs.purchaseOrderItemId = item.OrderItemWsId;
					if (!string.IsNullOrEmpty(item.ProductWsId))
						itemWs.product = new BaseMasterData.Shared.wsGoodsReceipt.product { id = item.ProductWsId };

					itemList.Add(itemWs);
				}

				// The service call comes before the local update, so if it throws no item is
				// marked printed.
				GetWsGoodsReceipt(false).printGoodsReceiptItems(GoodsReceiptLoginUser, itemList.ToArray(), printType, true, printCount, true, null, printWs);
				bool b = DataAccess.IsInTransaction(EDatabase.DataCapture);
				if (!b)
					DataAccess.BeginTransaction(EDatabase.DataCapture);
				try
				{
					// Each item is updated inside one transaction; a failure rolls back a
					// transaction begun here and rethrows.
					foreach (CsGoodsReceiptItem item in items)
					{
						item.Printed = true;
						DataAccess.Update(item);
					}
				}
				catch (Exception)
				{
					if (!b)
						DataAccess.RollbackTransaction(EDatabase.DataCapture);
					throw;
				}
				if (!b)
					DataAccess.CommitTransaction(EDatabase.DataCapture);
			}

			/// <summary>
			/// Same flow as the goods-receipt printing, against the inventory service with
			/// inventory order references.
			/// </summary>
			public static void WsPrintInventoryItems(List<CsInventoryItem> items, CsPrinter printer, int printType, int printCount)
			{
				BaseMasterData.Shared.wsInventory.printer printWs = new BaseMasterData.Shared.wsInventory.printer
				{
					id = int.Parse(printer.WsId),
					idSpecified = true,
					name = printer.Name
				};
				List<BaseMasterData.Shared.wsInventory.inventoryItem> itemList = new List<BaseMasterData.Shared.wsInventory.inventoryItem>();
				foreach (var item in items)
				{
					var itemWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsInventory.inventoryItem>(item, true, true);

					if (!string.IsNullOrEmpty(item.OrderWsId))
						itemWs.inventoryOrderId = item.OrderWsId;
					if (!string.IsNullOrEmpty(item.OrderItemWsId))
						itemWs.inventoryOrderItemId = item.OrderItemWsId;

					itemList.Add(itemWs);
				}

				GetWsInventory(false).printInventoryItems(InventoryLoginUser, itemList.ToArray(), printType, true, printCount, true, null, printWs);
				bool b = DataAccess.IsInTransaction(EDatabase.DataCapture);
				if (!b)
					DataAccess.BeginTransaction(EDatabase.DataCapture);
				try
				{
					foreach (CsInventoryItem item in items)
					{
						item.Printed = true;
						DataAccess.Update(item);
					}
				}
				catch (Exception)
				{
					if (!b)
						DataAccess.RollbackTransaction(EDatabase.DataCapture);
					throw;
				}
				if (!b)
					DataAccess.CommitTransaction(EDatabase.DataCapture);
			}

			/// <summary>
			/// Same flow again for picklist items, adding the product reference when it is known.
			/// </summary>
			public static void WsPrintPicklistItems(List<CsPicklistItem> items, CsPrinter printer, int printType, int printCount)
			{
				BaseMasterData.Shared.wsPicking.printer printWs = new BaseMasterData.Shared.wsPicking.printer
				{
					id = int.Parse(printer.WsId),
					idSpecified = true,
					name = printer.Name
				};
				List<BaseMasterData.Shared.wsPicking.picklistItem> itemList = new List<BaseMasterData.Shared.wsPicking.picklistItem>();
				foreach (var item in items)
				{
					var itemWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsPicking.picklistItem>(item, true, true);

					if (!string.IsNullOrEmpty(item.OrderWsId))
						itemWs.picklistOrderId = item.OrderWsId;
					if (!string.IsNullOrEmpty(item.OrderItemWsId))
						itemWs.picklistOrderItemId = item.OrderItemWsId;
					if (!string.IsNullOrEmpty(item.ProductWsId))
						itemWs.product = new BaseMasterData.Shared.wsPicking.product { id = item.ProductWsId };

					itemList.Add(itemWs);
				}

				GetWsPicking(false).printPicklistItems(PickingLoginUser, itemList.ToArray(), printType, true, printCount, true, null, printWs);
				bool b = DataAccess.IsInTransaction(EDatabase.DataCapture);
				if (!b)
					DataAccess.BeginTransaction(EDatabase.DataCapture);
				try
				{
					foreach (CsPicklistItem item in items)
					{
						item.Printed = true;
						DataAccess.Update(item);
					}
				}
				catch (Exception)
				{
					if (!b)
						DataAccess.RollbackTransaction(EDatabase.DataCapture);
					throw;
				}
				if (!b)
					DataAccess.CommitTransaction(EDatabase.DataCapture);
			}

			/* WsStandardInfo-Anfragen *************************************/
			public static void WsSendAttachment(WsSendLocalAttachments action, CsAttachment attachment)
			{
				BaseMasterData.Shared.wsStandardInfo.attachment attachmentWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsStandardInfo.attachment>(attachment, true, true);
				// Copies only the login user's client Specified flag onto the attachment.
				attachmentWs.clientIdSpecified = StandardInfoLoginUser.clientSpecified;
				attachmentWs.referenceTable = attachment.TargetType;
				attachmentWs.referenceTableFk = attachment.TargetWsId;
				LogUtil.WriteInfoToLog($"Starting setAttachment (Local ID = {attachment.Id})");
				if (File.Exists(attachment.FilePath))
				{
					string transactionNumber = null;
					using (FileStream fs = new FileStream(attachment.FilePath, FileMode.Open, FileAccess.Read, FileShare.Read, 100000))
					{
						// Part count rounds up: a 250000-byte file gives 2 full parts plus a
						// 50000-byte remainder, so 3 parts. A zero-length file gives 0 parts and
						// the loop below makes no call.
						int partsCount = Convert.ToInt32(fs.Length / 100000);
						int modulo = Convert.ToInt32(fs.Length % 100000);
						if (modulo > 0)
						{
							partsCount++;
						}
						byte[] bytes = new byte[100000];
						int partNumber = 0;
						int bytesRead;
						while ((bytesRead = fs.Read(bytes, 0, 100000)) > 0)
						{
							// The shared buffer is sent as is for full reads; a short last read is
							// copied into an array of its exact size so no stale bytes go along.
							byte[] content = bytes;
							if (bytesRead < bytes.Length)
							{
								content = new byte[bytesRead];
								Array.Copy(bytes, content, bytesRead);
							}
							BaseMasterData.Shared.wsStandardInfo.mediaUpload mediaUpload = new BaseMasterData.Shared.wsStandardInfo.mediaUpload
							{
								content = content,
								mimeType = attachment.FilePath.EndsWith(".pdf") ? "application/pdf" : "image/jpeg",
								partCountSpecified = true,
								partCount = partsCount,
								id = new BaseMasterData.Shared.wsStandardInfo.mediaUploadPK { partNumberSpecified = true, partNumber = ++partNumber, transactionNumber = transactionNumber }
							};
							// The attachment metadata travels only with the final part, e.g. with
							// part 3 of 3; earlier parts send null.
							transactionNumber = GetWsStandardInfo(false).setAttachment(StandardInfoLoginUser, partNumber == partsCount ? attachmentWs : null, 1, mediaUpload);
						}
					}
				}
				else if (attachment.GetMapped<bool?>(EMappingColumns.Deleted) == true)
				{
					// With no file but a local deleted mark, only the deletion is reported to the
					// service, with no upload.
					attachmentWs.isDeleted = true;
					attachmentWs.isDeletedSpecified = true;
					attachmentWs.id = attachment.WsId;
					GetWsStandardInfo(false).setAttachment(StandardInfoLoginUser, attachmentWs, 0, null);
				}
				LogUtil.WriteInfoToLog("Finished setAttachment (WebService ID = " + attachmentWs.id + ")");

				// The local row is either deleted or marked sent and given the web-service id.
				if (action.DeleteNonItemAfterSending)
					DataAccess.Delete(attachment);
				else
					DataAccess.SendSqlWithoutResult(typeof(CsAttachment), $"UPDATE csattachment SET isSended = 1, wsId = '{EscapeSql(attachmentWs.id)}' WHERE id = {attachment.Id}");
			}

			/* WsTransportManagement-Anfragen *************************************/
			public static void WsSendContainerTransfer(WsSendLocalContainerTransfers action, CsContainerTransfer capture)
			{
				Type captureType = typeof(CsContainerTransfer);
				Type captureItemType = typeof(CsContainerTransferItem);
				Type orderType = typeof(CsContainerTransferOrder);
				Type orderItemType = typeof(CsContainerTransferOrderItem);
				BaseMasterData.Shared.wsTransportManagement.containerTransfer captureWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsTransportManagement.containerTransfer>(capture, true, true);
				if (action.SetClientToUserClient)
				{
					captureWs.clientId = TransportLoginUser.client;
					captureWs.clientIdSpecified = TransportLoginUser.clientSpecified;
				}
				// Fills the acquisition user from the current login only when the conversion left
				// it empty.
				if (string.IsNullOrEmpty(captureWs.acquisitionUserId) && CurrentLoginUser != null)
				{
					captureWs.acquisitionUserId = CurrentLoginUser.id;
				}
				if (!string.IsNullOrEmpty(capture.TourInstanceWsId))
				{
					captureWs.tourInstanceId = capture.TourInstanceWsId;
				}

				if (!string.IsNullOrEmpty(capture.TourInstanceItemWsId))
				{
					captureWs.tourInstanceItemId = capture.TourInstanceItemWsId;
				}

				if (!string.IsNullOrEmpty(capture.CustomerWsId))
				{
					captureWs.customerId = capture.CustomerWsId;
				}

				if (!string.IsNullOrEmpty(capture.ContainerTransferOrderWsId))
				{
					captureWs.containerTransferOrderId = capture.ContainerTransferOrderWsId;
				}

				captureWs.items = new BaseMasterData.Shared.wsTransportManagement.containerTransferItem[capture.Items.Count];
				// A non-empty OrderWsId is applied after ContainerTransferOrderWsId, so it wins
				// when both are set.
				if (!string.IsNullOrEmpty(capture.OrderWsId))
					captureWs.containerTransferOrderId = capture.OrderWsId;
				for (int i = 0; i < capture.Items.Count; i++)
				{
					CsContainerTransferItem item = capture.Items[i];
					BaseMasterData.Shared.wsTransportManagement.containerTransferItem itemWs = ConvertFromObjectToWebserviceObject<BaseMasterData.Shared.wsTransportManagement.containerTransferItem>(item, true, true);
					if (action.SetClientToUserClient)
					{
						itemWs.clientId = TransportLoginUser.client;
						itemWs.clientIdSpecified = TransportLoginUser.clientSpecified;
					}
					if (!string.IsNullOrEmpty(item.OrderWsId))
						itemWs.containerTransferOrderId = item.OrderWsId;
					if (!string.IsNullOrEmpty(item.OrderItemWsId))
						itemWs.containerTransferOrderItemId = item.OrderItemWsId;

					captureWs.items[i] = itemWs;
				}
				string logCall = "Local ID = " + capture.Id;
				if (!string.IsNullOrEmpty(capture.OrderWsId))
					logCall += ", OrderWsId = " + capture.OrderWsId;
				LogUtil.WriteInfoToLog("Starting setContainerTransfer (" + logCall + ")");
				// Passed by ref; the service returns the object carrying its assigned id, which is
				// logged and stored below.
				GetWsTransportManagement(false).setContainerTransfer(TransportLoginUser, ref captureWs);
				LogUtil.WriteInfoToLog($"Finished setContainerTransfer (WebService ID = {captureWs.id})");

				if (action.DeleteCaptureAfterSending)
				{
					// With deletion, the order rows are deleted too only when
					// DeleteOrderAfterSending is set; otherwise the transaction is still handed
					// on.
					SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(captureType, captureItemType, orderType, orderItemType, capture, action.DeleteOrderAfterSending);
					if (!action.DeleteOrderAfterSending)
						capture.SendTransactionToTransactionManagement();
				}
				else
				{
					bool b = DataAccess.IsInTransaction(EDatabase.DataCapture);
					if (!b)
						DataAccess.BeginTransaction(EDatabase.DataCapture);
					try
					{
						// TransactionId is cleared once the service id is stored.
						capture.WsId = captureWs.id.ToString();
						capture.TransactionId = null;
						if (action.SetCaptureIsSendedAfterSending)
							capture.IsSended = true;
						DataAccess.Update(capture);
						// Keeps the app's current capture and item pointing at the updated objects
						// instead of the stale copies.
						if (SmartUtil.CurrentCapture != null && SmartUtil.CurrentCapture.Id == capture.Id)
							SmartUtil.CurrentCapture = capture;
						foreach (CsContainerTransferItem itemDbContainer in capture.Items)
						{
							if (action.SetItemsIsSendedAfterSending)
							{
								itemDbContainer.IsSended = true;
								itemDbContainer.SendedTime = DateTime.Now;
							}
							DataAccess.Update(itemDbContainer);
							if (SmartUtil.CurrentItem != null && SmartUtil.CurrentItem.Id == itemDbContainer.Id)
								SmartUtil.CurrentItem = itemDbContainer;
						}
						// Called inside the transaction, so a failure here also rolls back the
						// local updates when this method began the transaction.
						capture.SendTransactionToTransactionManagement();
					}
					catch (Exception)
					{
						if (!b)
							DataAccess.RollbackTransaction(EDatabase.DataCapture);
						throw;
					}
					if (!b)
						DataAccess.CommitTransaction(EDatabase.DataCapture);
				}
			}
		}
	}

using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using NLog;
using WS = BaseMasterData.Shared.SmartClasses.ActionClasses.WS;

namespace BaseMasterData.Shared.Util
{
	/// <summary>
	/// Util-Klasse für SMARTMOBILE, die SOAP-Webservices von SMARTSUITE nutzt.
	/// </summary>
	public static partial class SmartUtilWsSOAP
	{
		/// <summary>
		/// Ruft die WS-Methode <b>getPurchaseOrdersByFilters</b> auf, sendet die Filter aus <paramref name="action"/> und übernimmt alle zurückgegebenen Bestellungen (und vollständigen
		/// Auftragsinfos) in die lokale Datenbank. Bestellungen, die es lokal noch nicht gibt, werden angelegt, vorhandene werden aktualisiert.
		/// </summary>
		public static bool WsUpdateLocalPurchaseOrdersByFilters(WS.WsUpdate.WsUpdateLocalPurchaseOrdersByFilters action)
		{
			// nach Filtern aus Kriterien suchen
			#region Filter: Auftragsnummer
			string orderNo = SmartUtil.ReplacePlaceholdersWithValues(action.OrderNo);
			// These local clauses are joined with AND into the WHERE used for the local import
			// time, for the sync scope and for the empty-result check. An empty list gives an
			// empty WHERE, which covers the whole table.
			List<string> list_orderNoClause = new List<string>();
			List<wsGoodsReceipt.customFilter> list_return = new List<wsGoodsReceipt.customFilter>();
			if (!String.IsNullOrEmpty(orderNo))
			{
				wsGoodsReceipt.customFilter ff;
				// A value in parentheses is read as a list of order numbers joined by OR, for
				// example "('A1',B2,null)". Each entry loses its single quotes, and the word null
				// (in any case) becomes an "is null" test. The same list is also turned into a
				// local SQL clause: "(orderNo IN ('A1','B2') OR orderNo IS NULL)".
				if (orderNo.StartsWith("("))
				{
					ff = new wsGoodsReceipt.customFilter();
					ff.filterListCondition = "OR";
					// @formatter:off
					ff.filters = orderNo.TrimStart('(').TrimEnd(')').Split(',').Select(x => x.Trim()).Select(x => new wsGoodsReceipt.customFilter()
					{
						property = nameof(BaseMasterData.Shared.wsGoodsReceipt.purchaseOrder.orderNo),
						@operator = x.Equals("null", StringComparison.InvariantCultureIgnoreCase) ? "is null" : "=",
						value1 = x.Equals("null", StringComparison.InvariantCultureIgnoreCase) ? null : x.Trim('\'')
					}) // @formatter:on
						.ToArray();
					// Only non-null entries go into the IN list. A null entry is expressed by the
					// added IS NULL branch instead.
					string inList = String.Join(",", ff.filters.Where(x => x.value1 != null).Select(x => $"'{EscapeSqlValue(x.value1)}'"));
					list_orderNoClause.Add(ff.filters.Any(x => x.value1 == null)
						? $"({nameof(CsPurchaseOrder.OrderNo)} IN ({inList}) OR {nameof(CsPurchaseOrder.OrderNo)} IS NULL)"
						: $"{nameof(CsPurchaseOrder.OrderNo)} IN ({inList})");
				}
				else
				{
					// @formatter:off
					ff = new wsGoodsReceipt.customFilter{
							filters = new[]{ new wsGoodsReceipt.customFilter()
							{
								// A single value produces an array with one filter, so the server
								// always receives a filter list here. The literal word null again
								// turns into an IS NULL test.
								property = nameof(BaseMasterData.Shared.wsGoodsReceipt.purchaseOrder.orderNo),
								@operator = orderNo.Equals("null", StringComparison.InvariantCultureIgnoreCase) ? "is null" : "=",
								value1 = orderNo.Equals("null", StringComparison.InvariantCultureIgnoreCase) ? null : orderNo
							} }
						};
					// @formatter:on
					list_orderNoClause.Add(orderNo.Equals("null", StringComparison.InvariantCultureIgnoreCase)
						? $"{nameof(CsPurchaseOrder.OrderNo)} IS NULL"
						: $"{nameof(CsPurchaseOrder.OrderNo)} = '{EscapeSqlValue(orderNo)}'");
				}
				list_return.Add(ff);
			}
			#endregion

			string where = String.Join(" AND ", list_orderNoClause);

			// neueste Importzeit zur Suche in der lokalen Datenbank ermitteln
			DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsPurchaseOrder), where, nameof(CsPurchaseOrder.ImportTime));
			// The default DateTime means no matching local order has an import time yet. In that
			// case the request is never limited to newer records, even if UseAfterImportTime is
			// set, so the first sync is always a full download.
			bool afterImportTime = action.UseAfterImportTime && maxImportTime != default;

			// Abfrageparameter zusammenstellen
			wsGoodsReceipt.requestParams param = new wsGoodsReceipt.requestParams
			{
				queryFilter = new wsGoodsReceipt.queryFilter
				{
					afterImportTime = maxImportTime,
					afterImportTimeSpecified = afterImportTime,
					limit = action.PartLength,
					limitSpecified = true,
					excludeItems = action.ExcludeItems,
					excludeItemsSpecified = action.ExcludeItems
				}
			};

			#region Filter gelöschte Aufträge
			// optional Filter zum Ignorieren der bereits gelöschten WS-Orders bei der Erstsynchronisation mit aufnehmen.
			if (action.IgnoreDeletedOnFirstSync)
			{
				// @formatter:off
				if(maxImportTime == default) list_return.Add(new wsGoodsReceipt.customFilter{
					filterListCondition = "OR",
					filters = new[]{
						new wsGoodsReceipt.customFilter
						{
							property = "isDeleted",
							@operator = "isnull"
						},
						new wsGoodsReceipt.customFilter
						{
							property = "isDeleted",
							@operator = "=",
							value1 = "0"
						}
					}});
				// @formatter:on
			}
			#endregion

			#region Filter verarbeitete Aufträge
			// optional Filter zum Ignorieren der bereits verarbeiteten WS-Orders bei der Erstsynchronisation mit aufnehmen.
			if (action.IgnoreProcessedOnFirstSync)
			{
				// @formatter:off
				if(maxImportTime == default) list_return.Add(new wsGoodsReceipt.customFilter{
					filterListCondition = "OR",
					filters = new[]{
						new wsGoodsReceipt.customFilter
						{
							property = "processed",
							@operator = "isnull"
						},
						new wsGoodsReceipt.customFilter
						{
							property = "processed",
							@operator = "=",
							value1 = "0"
						}
					}});
				// @formatter:on
			}
			#endregion

			// With no filters, nothing is sent. With exactly one, it is wrapped without a list
			// condition. With two or more, they are combined with AND. For example, an order
			// number plus both first-sync filters gives three filters joined by AND.
			wsGoodsReceipt.customFilter filter = list_return.Count == 0 ? null : new wsGoodsReceipt.customFilter
			{
				filterListCondition = list_return.Count > 1 ? "AND" : null,
				filters = list_return.ToArray()
			};

			// Anzahl Datensätze zu den Filtern ermitteln und eventuell ProgerssBar anzeigen
			ProgressBarBindingAdapter progressBar = null;
			// The count request is made only when the waiting cursor is already visible, because
			// the progress bar is shown in its place. If the server reports the count as
			// unsupported, no progress bar is shown.
			if (action.ShowProgressBar && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
			{
				wsGoodsReceipt.queryFilter queryFilter = new wsGoodsReceipt.queryFilter
				{
					afterImportTime = maxImportTime,
					afterImportTimeSpecified = afterImportTime,
					customFilter = filter
				};
				GetWsGoodsReceipt(true).countObjectsByFilters(GoodsReceiptLoginUser, "PurchaseOrder", new wsGoodsReceipt.requestParams { queryFilter = queryFilter }, out long count, out bool supported);

				if (supported && count >= action.ProgressBarMinimumCount)
				{
					// The server count is a long and is narrowed to int for the progress bar.
					progressBar = new ProgressBarBindingAdapter((int)count);
					SmartUtil.CurrentSmartForm.ShowProgressBar("Wareneingangsaufträge", "lang:dataIsBeingReceived", progressBar);
				}
			}

			// The custom filter is attached to the paging parameters only after the count query,
			// which builds its own query filter from the same values.
			if (filter != null) param.queryFilter.customFilter = filter;

			// Auftragsliste zusammenstellen (in Paketen an den Server fragen)
			#region Auftragsliste zusammenstellen (in Paketen an den Server fragen)

			List<wsGoodsReceipt.purchaseOrder> list_od = new List<wsGoodsReceipt.purchaseOrder>();
			// Records are fetched page by page. Each page asks for PartLength records starting at
			// offset, and paging stops at an empty page or a short page. For example, with
			// PartLength 100 and 237 matching orders there are three calls at offsets 0, 100 and
			// 200. With exactly 200 orders a third call is made and returns an empty page.
			while (true)
			{
				wsGoodsReceipt.purchaseOrder[] order = GetWsGoodsReceipt(true).getPurchaseOrdersByFilters(GoodsReceiptLoginUser, param);
				if (order == null || order.Length == 0) break;
				list_od.AddRange(order);
				// Progress is reported as the total fetched so far, not as the size of the current
				// page.
				progressBar?.InvokeProgressChangedEvent(list_od.Count, 1);
				if (order.Length < action.PartLength) break;
				param.queryFilter.offset += action.PartLength;
				param.queryFilter.offsetSpecified = true;
			}

			// The progress bar switches to its processing text before the local sync starts and is
			// hidden only after the sync has finished.
			progressBar?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");
			SyncOrderParams syncOrderParams = new SyncOrderParams
			{
				OrderType = typeof(CsPurchaseOrder),
				OrderItemType = typeof(CsPurchaseOrderItem),
				CaptureType = typeof(CsGoodsReceipt),
				ItemType = typeof(CsGoodsReceiptItem),
				ItemImageType = typeof(CsGoodsReceiptItemImage),
				OrderWhere = where,
				ListIsComplete = !afterImportTime,
				ExcludeItems = false,
				PreserveLocalItems = action.PreserveLocalItems,
				PreserveForDays = action.PreserveForDays,
				Adapter = progressBar
			};

			// The typed SOAP array is copied into a List<object> so the shared sync routine can
			// handle every order type.
			bool b = SyncOrders(action, new List<object>(list_od), typeof(wsGoodsReceipt.purchaseOrder), syncOrderParams);
			#endregion

			#region ProgressBar wieder ausblenden
			// ProgressBar wieder ausblenden
			SmartUtil.CurrentSmartForm.HideProgressBar();
			#endregion

			// The method throws only if the server returned nothing and no local order matches the
			// same WHERE. An incremental run that finds no changes, while local data already
			// exists, does not throw. The progress bar is hidden before this check.
			if (action.ThrowExceptionOnEmptyResult && list_od.Count == 0 && !DataAccess.Exists(typeof(CsPurchaseOrder), where)) throw new ZalraRixException("lang:errorNoOrdersFound");

			return b;
		}

		/// <summary>
		/// Ruft die WS-Methode <b>getTourInstancesByFilters</b> auf, sendet die Filter aus <paramref name="action"/> und übernimmt alle zurückgegebenen Touren (und vollständigen Infos) in die lokale Datenbank.
		/// Touren, die es lokal noch nicht gibt, werden angelegt, vorhandene werden aktualisiert.
		/// </summary>
		public static bool WsUpdateLocalTourInstancesByFilters(WS.WsUpdate.WsUpdateLocalTourInstancesByFilters action)
		{
			// nach Filtern aus Kriterien suchen
			List<string> list_orderNoClause = new List<string>();

			// No clause is ever added here, so the WHERE is empty and the tour sync and checks
			// always cover the whole tour table.
			string where = String.Join(" AND ", list_orderNoClause);

			// neueste Importzeit zur Suche in der lokalen Datenbank ermitteln
			DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsTourInstance), where, nameof(CsTourInstance.ImportTime));
			bool afterImportTime = action.UseAfterImportTime && maxImportTime != default;

			// Abfrageparameter zusammenstellen
			wsTransportManagement.queryFilter param = new wsTransportManagement.queryFilter
			{
				afterImportTime = maxImportTime,
				afterImportTimeSpecified = afterImportTime,
				limit = action.PartLength,
				limitSpecified = true
			};

			#region Erweiterte Filter
			List<wsTransportManagement.customFilter> list_filters = new List<wsTransportManagement.customFilter>();

			// optional Filter zum ignorieren der als vorübergehend markierten Touren mit aufnehmen
			if (action.IgnoreTemporaryTourInstances)
			{
				// @formatter:off
				list_filters.Add(new wsTransportManagement.customFilter
				{
					filterListCondition = "OR",
					filters = new[]
					{
						new wsTransportManagement.customFilter
						{
							property = nameof(BaseMasterData.Shared.wsTransportManagement.tourInstance.temporary),
							@operator = "isnull"
						},
						new wsTransportManagement.customFilter
						{
							property = nameof(BaseMasterData.Shared.wsTransportManagement.tourInstance.temporary),
							@operator = "=",
							value1 = "0"
						}
					}
				});
				// @formatter:on
			}

			#endregion

			// @formatter:off
			wsTransportManagement.customFilter customFilter= new wsTransportManagement.customFilter
			{
				filterListCondition = "AND",
				filters = list_filters.ToArray()
			};
			// @formatter:on

			// Anzahl Datensätze zu den Filtern ermitteln und eventuell ProgerssBar anzeigen
			ProgressBarBindingAdapter progressBar = null;
			// The AND filter is built even when it holds no entries, and the same object is used
			// for both the count and every page request.
			if (action.ShowProgressBar && SmartUtil.CurrentSmartForm.IsWaitingCursorShowing())
			{
				wsTransportManagement.queryFilter queryFilter = new wsTransportManagement.queryFilter
				{
					afterImportTime = maxImportTime,
					afterImportTimeSpecified = afterImportTime,
					customFilter = customFilter
				};
				GetWsTransportManagement(true).countObjectsByFilters(TransportLoginUser, "TourInstance", new wsTransportManagement.requestParams { queryFilter = queryFilter }, out long count, out bool supported);

				if (supported && count >= action.ProgressBarMinimumCount)
				{
					progressBar = new ProgressBarBindingAdapter((int)count);
					SmartUtil.CurrentSmartForm.ShowProgressBar(action.ProgressBarTitle, "lang:dataIsBeingReceived", progressBar);
				}
			}

			// Auftragsliste zusammenstellen (in Paketen an den Server fragen)
			#region Auftragsliste zusammenstellen (in Paketen an den Server fragen)

			List<wsTransportManagement.tourInstance> list_od = new List<wsTransportManagement.tourInstance>();
			while (true)
			{
				// Unlike purchase orders, the custom filter is passed as a separate argument
				// rather than inside the query filter.
				wsTransportManagement.tourInstance[] order = GetWsTransportManagement(true).getTourInstancesByFilters(TransportLoginUser, param, customFilter);
				if (order == null || order.Length == 0) break;
				list_od.AddRange(order);
				progressBar?.InvokeProgressChangedEvent(list_od.Count, 1);
				if (order.Length < action.PartLength) break;
				param.offset += action.PartLength;
				param.offsetSpecified = true;
			}

			progressBar?.InvokeStatusChangedEvent("lang:dataIsBeingProcessed");
			SyncOrderParams syncOrderParams = new SyncOrderParams
			{
				OrderType = typeof(CsTourInstance),
				OrderItemType = typeof(CsTourInstanceItem),
				ItemType = typeof(CsShipment),
				ItemImageType = typeof(CsShipmentImage),
				OrderWhere = where,
				ListIsComplete = !afterImportTime,
				ExcludeItems = false,
				PreserveLocalItems = action.PreserveLocalItems,
				PreserveForDays = action.PreserveForDays,
				Adapter = progressBar
			};

			bool b = SyncOrders(action, new List<object>(list_od), typeof(wsTransportManagement.tourInstance), syncOrderParams);

			#endregion

			#region ProgressBar wieder ausblenden
			// ProgressBar wieder ausblenden
			SmartUtil.CurrentSmartForm.HideProgressBar();
			#endregion

			// As with orders, the method throws only when nothing was fetched and no local tour
			// exists.
			if (action.ThrowExceptionOnEmptyResult && list_od.Count == 0 && !DataAccess.Exists(typeof(CsTourInstance), where)) throw new ZalraRixException("lang:errorNoOrdersFound");

			return b;
		}

		public static bool WsUpdateLocalPrinter(bool throwExceptionOnEmptyResult)
		{
			// A null result from the service is treated as an empty printer list. The list is
			// synced before the empty check, so the sync runs even when the method then throws.
			wsGoodsReceipt.printer[] td = GetWsGoodsReceipt(true).getPrinter(GoodsReceiptLoginUser) ?? new wsGoodsReceipt.printer[0];
			SyncWsListWithLocalDB(null, typeof(CsPrinter), null, new List<object>(td), true, false);
			if (throwExceptionOnEmptyResult && td.Length == 0) throw new ZalraRixException("lang:errorNoPrintersFound");
			return true;
		}
		
		/// <summary>
		/// Aktualisiert einen Eintrag in der lokalen Artikeldatenbank mit denen von Smartfaktura transferierten Daten.
		/// </summary>
		/// <param name="articleNo"></param>
		/// <exception cref="ZalraRixException">Wird geworfen, wenn der gesuchte Artikel nicht gefunden wird.</exception>
		public static bool WsUpdateLocalProductByArticleNo(string articleNo)
		{
			// ggf. eine bereits laufende Transaktion verwnden, da diese Funktion aus einer Synchronisationstransaktion aufgerufen wird
			bool ownTransaction = !DataAccess.IsInTransaction(EDatabase.Masterdata);

			// der Mandantenfilter wird immer dann angewandt wenn der Artikel im normale smartmobile-Client-Modus synchronisiert wird
			string clientFilter = SmartUtil.ProjectConfig.UseClient ? " AND (client IS NULL OR client = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";

			wsStandardInfo.product foundProduct = GetWsStandardInfo(true).getProductByArticleNumber(StockTransferLoginUser, articleNo);

			// When the product is not found, the local row is deleted outside any transaction this
			// method opens, and then the method throws.
			if (foundProduct == null)
			{
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), "DELETE FROM csproduct WHERE articleNo = '" + EscapeSqlValue(articleNo) + "'" + clientFilter);
				throw new ZalraRixException("Der Artikel wurde nicht gefunden!");
			}

			// The method opens and later commits or rolls back a transaction only if it started
			// one itself. A caller's transaction is left for the caller to finish.
			if (ownTransaction) DataAccess.BeginTransaction(EDatabase.Masterdata);
			try
			{
				// @formatter:off
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(foundProduct.id)}' OR articleNo = '{EscapeSqlValue(articleNo)}'{clientFilter}");
				// The product is deleted by server id or article number before it is reinserted.
				// This means a row whose id or article number changed on the server does not
				// remain as a duplicate.
				SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object> {foundProduct});
				// @formatter:on
			}
			catch
			{
				if (ownTransaction) DataAccess.RollbackTransaction(EDatabase.Masterdata);
				throw;
			}
			if (ownTransaction) DataAccess.CommitTransaction(EDatabase.Masterdata);

			return true;
		}

		/// <summary>
		/// Aktualisiert einen Eintrag in der lokalen Artikeldatenbank mit denen von Smartfaktura transferierten Daten.
		/// </summary>
		/// <param name="barcode"></param>
		/// <exception cref="ZalraRixException">Wird geworfen, wenn der gesuchte Artikel nicht gefunden wird.</exception>
		public static bool WsUpdateLocalProductByBarcode(string barcode)
		{
			// ggf. eine bereits laufende Transaktion verwnden, da diese Funktion aus einer Synchronisationstransaktion aufgerufen wird
			bool ownTransaction = !DataAccess.IsInTransaction(EDatabase.Masterdata);

			// der Mandantenfilter wird immer dann angewandt wenn der Artikel im normale smartmobile-Client-Modus synchronisiert wird
			string clientFilter = SmartUtil.ProjectConfig.UseClient ? " AND (client IS NULL OR client = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";
			// The variant table filters by a clientId column, while the product table uses client.
			// That is why there are two separate filter strings.
			string clientFilterVariants = SmartUtil.ProjectConfig.UseClient ? " AND (clientId IS NULL OR clientId = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";

			wsStandardInfo.product[] foundProducts = GetWsStandardInfo(true).getProductByBarcode(StockTransferLoginUser, barcode);

			if (foundProducts == null)
			{
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), "DELETE FROM csproduct WHERE articleNo = '" + EscapeSqlValue(barcode) + "' OR ean = '" + EscapeSqlValue(barcode) + "'" + clientFilter);
				// The variant table may be absent, so every variant delete is guarded by a table
				// check.
				if (DataAccess.TableExists(typeof(CsProductVariant)))
				{
					DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), "DELETE FROM csproductvariant WHERE gtin = '" + EscapeSqlValue(barcode) + "'" + clientFilterVariants);
				}

				throw new ZalraRixException("Der Artikel wurde nicht gefunden!");
			}

			if (ownTransaction) DataAccess.BeginTransaction(EDatabase.Masterdata);
			try
			{
				foreach (wsStandardInfo.product product in foundProducts)
				{
					// @formatter:off
					DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(product.id)}' OR articleNo = '{EscapeSqlValue(barcode)}' OR ean = '{EscapeSqlValue(barcode)}'{clientFilter}");
					if (DataAccess.TableExists(typeof(CsProductVariant)))
					{
						DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), $"DELETE FROM csproductvariant WHERE productWsId = '{EscapeSqlValue(product.id)}'{clientFilterVariants}");
					}
					// @formatter:on

					if (product.no != barcode && product.productVariants != null && DataAccess.TableExists(typeof(CsProductVariant)))
					{
						// When the barcode was not the product's own number, the variant rows for
						// each returned GTIN are also removed before the sync.
						foreach (wsStandardInfo.productVariant productVariant in product.productVariants)
						{
							// @formatter:off
							DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), $"DELETE FROM csproductvariant WHERE gtin = '{EscapeSqlValue(productVariant.gtin)}'{clientFilterVariants}");
							// @formatter:on
						}
					}
				}

				// All returned products are synced in one call, after every delete in the loop has
				// run.
				SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object>(foundProducts));
			}
			catch
			{
				if (ownTransaction) DataAccess.RollbackTransaction(EDatabase.Masterdata);
				throw;
			}


			if (ownTransaction) DataAccess.CommitTransaction(EDatabase.Masterdata);

			return true;
		}

		/// <summary>
		/// Aktualisiert alle lokalen Produkte mit den Informationen die SMARTFAKTURA über <b>getProductsByFilters</b> übergibt.
		/// Eventuell bestehende Produkte aus der lokalen Datenbank, die der Abfrage nicht mehr entsprechen, werden gelöscht.
		/// </summary>
		/// <param name="custom"></param>
		public static bool WsUpdateLocalProductByCustom(string custom)
		{
			// ggf. eine bereits laufende Transaktion verwnden, da diese Funktion aus einer Synchronisationstransaktion aufgerufen wird
			bool ownTransaction = !DataAccess.IsInTransaction(EDatabase.Masterdata);

			// der Mandantenfilter wird immer dann angewandt wenn der Artikel im normale smartmobile-Client-Modus synchronisiert wird
			string clientFilter = SmartUtil.ProjectConfig.UseClient ? " AND (client IS NULL OR client = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";

			// @formatter:off
			wsStandardInfo.customFilter customFilter = new wsStandardInfo.customFilter
			{
				property = "custom",
				@operator = "=",
				value1 = custom
			};
			// @formatter:on

			wsStandardInfo.product[] foundProducts = GetWsStandardInfo(true).getProductsByFilters(StockTransferLoginUser, null, customFilter, null);

			// A null result deletes every local product with this custom value and returns true.
			// Unlike the other lookups, it does not throw.
			if (foundProducts == null)
			{
				// @formatter:off
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE custom = '{EscapeSqlValue(custom)}'{clientFilter}");
				// @formatter:on
			}

			// The transaction is opened and committed even when nothing was found.
			if (ownTransaction) DataAccess.BeginTransaction(EDatabase.Masterdata);

			if (foundProducts != null)
			{
				try
				{
					foreach (wsStandardInfo.product product in foundProducts)
					{
						// @formatter:off
						DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(product.id)}' OR custom = '{EscapeSqlValue(custom)}'{clientFilter}");
						// @formatter:on
					}
					SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object>(foundProducts));
				}
				catch
				{
					if (ownTransaction) DataAccess.RollbackTransaction(EDatabase.Masterdata);
					throw;
				}
			}

			if (ownTransaction) DataAccess.CommitTransaction(EDatabase.Masterdata);

			return true;
		}

		/// <summary>
		/// Aktualisiert einen Eintrag in der lokalen Artikeldatenbank mit denen von Smartfaktura transferierten Daten.
		/// </summary>
		/// <param name="ean"></param>
		/// <exception cref="Exception">Wird geworfen, wenn der gesuchte Artikel nicht gefunden wird.</exception>
		public static bool WsUpdateLocalProductByEan(string ean)
		{
			// der Mandantenfilter wird immer dann angewandt wenn der Artikel im normale smartmobile-Client-Modus synchronisiert wird
			string clientFilter = SmartUtil.ProjectConfig.UseClient ? " AND (client IS NULL OR client = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";
			string clientFilterVariants = SmartUtil.ProjectConfig.UseClient ? " AND (clientId IS NULL OR clientId = " + SmartUtil.CurrentUser.ClientId.ToString() + ")" : "";

			// ggf. eine bereits laufende Transaktion verwnden, da diese Funktion aus einer Synchronisationstransaktion aufgerufen wird
			bool ownTransaction = !DataAccess.IsInTransaction(EDatabase.Masterdata);

			wsStandardInfo.product[] foundProducts = GetWsStandardInfo(true).getProductByEan(StockTransferLoginUser, ean);

			if (foundProducts == null)
			{
				// A missing EAN removes both products and variants that carry this code.
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), "DELETE FROM csproduct WHERE ean = '" + EscapeSqlValue(ean) + "'" + clientFilter);
				if (DataAccess.TableExists(typeof(CsProductVariant)))
				{
					DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), "DELETE FROM csproductvariant WHERE gtin = '" + EscapeSqlValue(ean) + "'" + clientFilterVariants);
				}

				throw new ZalraRixException("Der Artikel wurde nicht gefunden!");
			}

			if (ownTransaction) DataAccess.BeginTransaction(EDatabase.Masterdata);
			try
			{
				foreach (wsStandardInfo.product product in foundProducts)
				{
					// @formatter:off
					DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(product.id)}' OR ean = '{EscapeSqlValue(ean)}'{clientFilter}");
					if (DataAccess.TableExists(typeof(CsProductVariant)))
					{
						// Variants are removed by product id or by this GTIN, so a code that moved
						// to another product is cleared as well.
						DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), $"DELETE FROM csproductvariant WHERE productWsId = '{EscapeSqlValue(product.id)}' OR gtin = '{EscapeSqlValue(ean)}'{clientFilterVariants}");
					}
					// @formatter:on
				}

				SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object>(foundProducts));
			}
			catch
			{
				if (ownTransaction) DataAccess.RollbackTransaction(EDatabase.Masterdata);
				throw;
			}

			if (ownTransaction) DataAccess.CommitTransaction(EDatabase.Masterdata);

			return true;
		}

		/// <summary>
		/// Aktualisiert einen Eintrag in der lokalen Artikeldatenbank mit denen von Smartfaktura transferierten Daten.
		/// </summary>
		/// <param name="wsId"></param>
		/// <exception cref="ZalraRixException">Wird geworfen, wenn der gesuchte Artikel nicht gefunden wird.</exception>
		public static bool WsUpdateLocalProductById(string wsId)
		{
			// ggf. eine bereits laufende Transaktion verwnden, da diese Funktion aus einer Synchronisationstransaktion aufgerufen wird
			bool ownTransaction = !DataAccess.IsInTransaction(EDatabase.Masterdata);

			wsStandardInfo.product foundProduct = GetWsStandardInfo(true).getProductById(StockTransferLoginUser, wsId);

			// A missing id removes the product and its variants without any client filter.
			// Matching here is by server id only.
			if (foundProduct == null)
			{
				// @formatter:off
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(wsId)}'");
				if (DataAccess.TableExists(typeof(CsProductVariant)))
				{
					DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), $"DELETE FROM csproductvariant WHERE productWsId = '{EscapeSqlValue(wsId)}'");
				}
				// @formatter:on
				throw new ZalraRixException("Der Artikel wurde nicht gefunden!");
			}

			if (ownTransaction) DataAccess.BeginTransaction(EDatabase.Masterdata);
			try
			{
				// @formatter:off
				DataAccess.SendSqlWithoutResult(typeof(CsProduct), $"DELETE FROM csproduct WHERE wsId = '{EscapeSqlValue(foundProduct.id)}'");
				if (DataAccess.TableExists(typeof(CsProductVariant)))
				{
					DataAccess.SendSqlWithoutResult(typeof(CsProductVariant), $"DELETE FROM csproductvariant WHERE productWsId = '{EscapeSqlValue(foundProduct.id)}'");
				}
				SyncWsListWithLocalDB(null, typeof(CsProduct), null, new List<object> {foundProduct});
				// @formatter:on
			}
			catch
			{
				if (ownTransaction) DataAccess.RollbackTransaction(EDatabase.Masterdata);
				throw;
			}

			if (ownTransaction) DataAccess.CommitTransaction(EDatabase.Masterdata);

			return true;
		}

		/// <summary>
		/// Every sender is fetched in one call, and a null result counts as empty.
		/// </summary>
		public static bool WsUpdateLocalSenders(bool throwExceptionOnEmptyResult)
		{
			// alle Typen abholen
			wsTransportManagement.sender[] ls = GetWsTransportManagement(true).getAllSenders(TransportLoginUser) ?? new wsTransportManagement.sender[0];
			SyncWsListWithLocalDB(null, typeof(CsSender), null, new List<object>(ls), true, false);
			if (throwExceptionOnEmptyResult && ls.Length == 0) throw new ZalraRixException("lang:errorNoSendersFound");
			return true;
		}

		/// <summary>
		/// Ruft die WS-Methode <b>getSendersByFilters</b> auf und übernimmt alle zurückgegebenen Absender in die lokale Datenbank. Absender, die es lokal noch nicht gibt, werden angelegt, vorhandene werden aktualisiert.
		/// </summary>
		public static bool WsUpdateLocalSendersByFilters(WS.WsUpdate.WsUpdateLocalSendersByFilters action)
		{
			List<wsTransportManagement.sender> list_od = new List<wsTransportManagement.sender>();

			// neueste Importzeit zur Suche in der lokalen Datenbank ermitteln
			DateTime maxImportTime = DataAccess.Max<DateTime>(typeof(CsSender), null, nameof(CsSender.ImportTime));
			bool afterImportTime = action.UseAfterImportTime && maxImportTime != default;

			// Abfrageparameter zusammenstellen
			wsTransportManagement.queryFilter param = new wsTransportManagement.queryFilter
			{
				afterImportTime = maxImportTime,
				afterImportTimeSpecified = afterImportTime,
				limit = action.PartLength,
				limitSpecified = true,
				ignoreClient = action.IgnoreClient
			};

			while (true)
			{

				wsTransportManagement.sender[] orderItem = GetWsTransportManagement(true).getSendersByFilters(TransportLoginUser, param, null, null);
				if (orderItem == null || orderItem.Length == 0) break;
				list_od.AddRange(orderItem);
				if (orderItem.Length < action.PartLength) break;
				param.offset += action.PartLength;
				param.offsetSpecified = true;
			}

			// The fourth argument is true only for a full download.
			SyncWsListWithLocalDB(action, typeof(CsSender), null, new List<object>(list_od), !afterImportTime);

			// The method throws only when nothing was fetched and the sender table is empty.
			if (action.ThrowExceptionOnEmptyResult && list_od.Count == 0 && !DataAccess.Exists(typeof(CsSender), null)) throw new ZalraRixException("lang:errorNoSendersFound");
			return true;
		}

		public static bool WsUpdateLocalShipmentContainerTypes()
		{
			wsTransportManagement.shipmentContainerType[] ls = GetWsTransportManagement(true).getAllShipmentContainerTypes(TransportLoginUser) ?? new wsTransportManagement.shipmentContainerType[0];
			SyncWsListWithLocalDB(null, typeof(CsShipmentContainerType), null, new List<object>(ls), true, false);
			// Unlike the other methods, this one always throws on an empty result, after the sync
			// has already run.
			if (ls.Length == 0) throw new ZalraRixException("lang:errorNoPackingTypesFound");
			return true;
		}

		/// <summary>
		/// Maskiert einfache Anführungszeichen, damit der Wert sicher in einem SQL-Zeichenkettenliteral verwendet werden kann.
		/// </summary>
		private static string EscapeSqlValue(object value)
		{
			// A null value returns null. Otherwise, each single quote is doubled; for example,
			// O'Brien becomes O''Brien.
			return value?.ToString()?.Replace("'", "''");
		}
	}
}

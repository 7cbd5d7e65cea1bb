using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;
using QuasaRio.Stubs.Server;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// The warehouse, transport and sales work orders of the other modules, downloaded and sent through
    /// the app's own WS actions over SOAP (the config's backend) against the server stand-in, as a page runs them
    /// behind the licence gate; the modules' tables are added as InitApp makes them for a config that uses them.
    /// </summary>
    [Collection("App")]
    public class OrderJobTests
    {
        private readonly AppHost app;

        public OrderJobTests(AppHost app)
        {
            this.app = app;
        }

        // getPurchaseOrdersByFilters, getStockTransferOrderById and getTourInstancesByFilters fill the order and order item tables.
        [Fact]
        public void DownloadsPurchaseStockTransferAndTourOrders()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage,
                EDataTable.CsStockTransferOrder, EDataTable.CsStockTransferOrderItem, EDataTable.CsStockTransfer, EDataTable.CsStockTransferItem, EDataTable.CsTourInstance, EDataTable.CsTourInstanceItem, EDataTable.CsShipment);
            Assert.True(new WsUpdateLocalPurchaseOrdersByFilters { OrderNo = "B-3001" }.Perform());
            var purchaseOrder = DataAccess.Get<CsPurchaseOrder>("wsId = '3001'");
            Assert.Equal(2, DataAccess.GetConnectionByTableType(typeof(CsPurchaseOrderItem)).ExecuteScalar<int>("SELECT COUNT(*) FROM CsPurchaseOrderItem WHERE orderId = ?", purchaseOrder.Id));
            Assert.True(new WsUpdateLocalStockTransferOrderById { OrderId = "4001" }.Perform());
            var stockTransferOrder = DataAccess.Get<CsStockTransferOrder>("wsId = '4001'");
            Assert.True(DataAccess.Exists(typeof(CsStockTransferOrderItem), "orderId = ? AND wsId = '40011'", stockTransferOrder.Id));
            Assert.True(new WsUpdateLocalTourInstancesByFilters().Perform());
            Assert.True(DataAccess.Exists(typeof(CsTourInstance), "wsId = '8001'"));
        }

        // A goods receipt of B-3001 goes out by setGoodsReceipt (which clears the order on the device); on the next
        // start of the order, getGoodsReceiptByPurchaseOrderId brings the receipt back to it and marks the order in progress.
        [Fact]
        public void ReceivesGoodsAgainstAPurchaseOrder()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
            Assert.True(new WsUpdateLocalPurchaseOrderById { OrderId = "3001" }.Perform());
            var order = DataAccess.Get<CsPurchaseOrder>("wsId = '3001'");
            var orderItem = DataAccess.GetConnectionByTableType(typeof(CsPurchaseOrderItem)).Query<CsPurchaseOrderItem>("SELECT * FROM CsPurchaseOrderItem WHERE orderId = ? AND wsId = '30011'", order.Id).First();
            var capture = new CsGoodsReceipt { OrderId = order.Id, OrderWsId = "3001", OrderNo = order.OrderNo, Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsGoodsReceiptItem { CaptureId = capture.Id, OrderId = order.Id, OrderWsId = "3001", OrderItemId = orderItem.Id, OrderItemWsId = "30011", ProductWsId = "1001", Quantity = 480, Processed = true });
            Assert.True(Send(new WsSendLocalGoodsReceipts(), capture));
            var sent = app.Server.Store.All("goodsReceipt").Last();
            Assert.Equal("3001", EntityStore.Str(EntityStore.Get(sent, "purchaseOrderId")));
            Assert.Equal(480m, EntityStore.ToDecimal(EntityStore.Get(sent, "items.quantity")));
            Assert.False(DataAccess.Exists(typeof(CsPurchaseOrder), "wsId = '3001'"));

            Assert.True(new WsUpdateLocalPurchaseOrderById { OrderId = "3001" }.Perform());
            Assert.True(new WsUpdateLocalGoodsReceiptByPurchaseOrderId { OrderWsId = "3001" }.Perform());
            var held = app.Server.Store.All("goodsReceipt").First(x => EntityStore.Str(EntityStore.Get(x, "purchaseOrderId")) == "3001");
            var receipt = DataAccess.GetConnectionByTableType(typeof(CsGoodsReceipt)).Query<CsGoodsReceipt>("SELECT * FROM CsGoodsReceipt WHERE orderWsId = '3001' AND wsId = ?", EntityStore.Str(held["id"])).First();
            Assert.Equal(((Newtonsoft.Json.Linq.JArray)held["items"]).Count, DataAccess.GetConnectionByTableType(typeof(CsGoodsReceiptItem)).ExecuteScalar<int>("SELECT COUNT(*) FROM CsGoodsReceiptItem WHERE captureId = ? AND orderItemWsId IS NOT NULL", receipt.Id));
            Assert.True(DataAccess.Exists(typeof(CsPurchaseOrder), "wsId = '3001' AND inProgress = 1"));
        }

        // No receipt on the server for the order: an error unless the action ignores an empty result.
        [Fact]
        public void AMissingGoodsReceiptIsAnErrorUnlessIgnored()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
            Assert.True(new WsUpdateLocalGoodsReceiptByPurchaseOrderId { OrderWsId = "3999", IgnoreEmptyResult = true }.Perform());
            var error = Assert.ThrowsAny<System.Exception>(() => new WsUpdateLocalGoodsReceiptByPurchaseOrderId { OrderWsId = "3999" }.Perform());
            Assert.Equal("GoodsReceipt not found!", error.Message);
        }

        // The inventory instance comes by REST (the action is REST-only), the count goes out by setInventory.
        [Fact]
        public void CountsInventory()
        {
            Prepare(EDataTable.CsInventoryInstance, EDataTable.CsInventory, EDataTable.CsInventoryItem);
            var before = SmartUtil.ProjectConfig.Webservice;
            SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
            try
            {
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
                Assert.True(new WsUpdateLocalInventoryInstancesByFilters { WsId = "5001" }.Perform());
            }
            finally
            {
                SmartUtil.ProjectConfig.Webservice = before;
            }
            Assert.True(DataAccess.Exists(typeof(CsInventoryInstance), "wsId = '5001'"));
            var capture = new CsInventory { InventoryInstanceWsId = "5001", SectionNo = "01", StoreNo = "1", Processed = true };
            DataAccess.Insert(capture);
            DataAccess.Insert(new CsInventoryItem { CaptureId = capture.Id, ProductWsId = "1002", Articleno = "A-1002", Quantity = 3, Processed = true });
            Assert.True(Send(new WsSendLocalInventories(), capture));

            var sent = app.Server.Store.All("inventory").Last();
            Assert.Equal("5001", EntityStore.Str(EntityStore.Get(sent, "inventoryInstance.id")));
            Assert.Equal(3m, EntityStore.ToDecimal(EntityStore.Get(sent, "items.quantity")));
        }

        // A stock transfer of T-4001 goes out by setStockTransfer, a stock correction by setStockCorrection.
        [Fact]
        public void SendsStockTransferAndStockCorrection()
        {
            Prepare(EDataTable.CsStockTransferOrder, EDataTable.CsStockTransferOrderItem, EDataTable.CsStockTransfer, EDataTable.CsStockTransferItem, EDataTable.CsStockTransferItemImage,
                EDataTable.CsStockCorrection, EDataTable.CsStockCorrectionItem);
            var transfer = new CsStockTransfer { OrderWsId = "4001", Processed = true };
            DataAccess.Insert(transfer);
            DataAccess.Insert(new CsStockTransferItem { CaptureId = transfer.Id, OrderWsId = "4001", OrderItemWsId = "40011", ProductWsId = "1002", Quantity = 2, Processed = true });
            Assert.True(Send(new WsSendLocalStockTransfers(), transfer));
            var sentTransfer = app.Server.Store.All("stockTransfer").Last();
            Assert.Equal(2m, EntityStore.ToDecimal(EntityStore.Get(sentTransfer, "items.quantity")));

            var correction = new CsStockCorrection { Processed = true };
            DataAccess.Insert(correction);
            DataAccess.Insert(new CsStockCorrectionItem { CaptureId = correction.Id, ProductId = "1003", ArticleNo = "A-1003", Quantity = 38, Processed = true });
            Assert.True(Send(new WsSendLocalStockCorrections(), correction));
            var sentCorrection = app.Server.Store.All("stockCorrection").Last();
            Assert.Equal(38m, EntityStore.ToDecimal(EntityStore.Get(sentCorrection, "items.quantity")));
        }

        // The driver begins tour T1; setTourInstance carries the new status to the server.
        [Fact]
        public void SetsTheTourStatus()
        {
            Prepare(EDataTable.CsTourInstance, EDataTable.CsTourInstanceItem, EDataTable.CsShipment);
            Assert.True(new WsUpdateLocalTourInstancesByFilters().Perform());
            Assert.True(new WsSetTourStatusForTourInstance { TourInstanceWhere = "wsId = '8001'", TourStatus = "10_10", SetBeginTime = true }.Perform());
            var sent = app.Server.Store.All("tourInstance").Last();
            Assert.Equal("8001", EntityStore.Str(sent["id"]));
            Assert.Equal("10_10", EntityStore.Str(EntityStore.Get(sent, "tourStatus")));
        }

        // A field sale to customer C-100 goes out by setSales.
        [Fact]
        public void SendsASale()
        {
            Prepare(EDataTable.CsSales, EDataTable.CsSalesItem, EDataTable.CsSalesImage);
            var sale = new CsSales { CustomerWsId = "801", CustomerNo = "C-100", Processed = true };
            DataAccess.Insert(sale);
            DataAccess.Insert(new CsSalesItem { CaptureId = sale.Id, ProductId = "1001", ArticleNo = "A-1001", Price = 0.12, Quantity = 100, Processed = true });
            Assert.True(Send(new WsSendLocalSales(), sale));
            var sent = app.Server.Store.All("sales").Last();
            Assert.Equal("C-100", EntityStore.Str(EntityStore.Get(sent, "customerNo")));
            Assert.Equal(100m, EntityStore.ToDecimal(EntityStore.Get(sent, "items.quantity")));
        }

        // A REST download of purchase orders, whose order spec GetMd5 reads, with the config listing the order
        // tables only: InitApp makes the order-spec table for them.
        [Fact]
        public void DownloadsOrdersByRestWithoutListingTheOrderSpecTable()
        {
            var listed = SmartUtil.ProjectConfig.AdditionalUsedTables.RemoveAll(x => x == EDataTable.CsOrderSpec);
            DataAccess.DropTable(typeof(CsOrderSpec));
            var before = SmartUtil.ProjectConfig.Webservice;
            SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
            try
            {
                Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
                Assert.True(new WsUpdateLocalPurchaseOrdersByFilters { OrderNo = "B-3001" }.Perform());
                Assert.True(new WsUpdateLocalPurchaseOrdersByFilters { OrderNo = "B-3001" }.Perform());
            }
            finally
            {
                SmartUtil.ProjectConfig.Webservice = before;
                SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(Enumerable.Repeat(EDataTable.CsOrderSpec, listed));
            }
            Assert.True(DataAccess.Exists(typeof(CsPurchaseOrder), "wsId = '3001'"));
        }

        // A goods return goes out by setGoodsReturn with its product and quantity, a recount by setInventoryRecount with its quantity.
        [Fact]
        public void SendsGoodsReturnAndRecountWithTheirQuantities()
        {
            Prepare(EDataTable.CsGoodsReturn, EDataTable.CsGoodsReturnItem, EDataTable.CsGoodsReturnOrder, EDataTable.CsGoodsReturnOrderItem,
                EDataTable.CsInventoryRecount, EDataTable.CsInventoryRecountItem, EDataTable.CsInventoryRecountOrder, EDataTable.CsInventoryRecountOrderItem);
            var goodsReturn = new CsGoodsReturn { Processed = true };
            DataAccess.Insert(goodsReturn);
            DataAccess.Insert(new CsGoodsReturnItem { CaptureId = goodsReturn.Id, ProductWsId = "1001", ArticleText1 = "Screw M4x20", Quantity = 7, Processed = true });
            Assert.True(Send(new WsSendLocalGoodsReturns(), goodsReturn));
            var sentReturn = app.Server.Store.All("goodsReturn").Last();
            Assert.Equal(7m, EntityStore.ToDecimal(EntityStore.Get(sentReturn, "items.quantity")));
            Assert.Equal("1001", EntityStore.Str(EntityStore.Get(sentReturn, "items.product.id")));

            var recount = new CsInventoryRecount { InventoryInstanceWsId = "5001", Processed = true };
            DataAccess.Insert(recount);
            DataAccess.Insert(new CsInventoryRecountItem { CaptureId = recount.Id, SectionNo = "01", Quantity = 5, Processed = true });
            Assert.True(Send(new WsSendLocalInventoryRecounts(), recount));
            var sentRecount = app.Server.Store.All("inventoryRecount").Last();
            Assert.Equal(5m, EntityStore.ToDecimal(EntityStore.Get(sentRecount, "items.quantity")));
        }

        // T-4001 comes with its number and its item's article, target quantity, bin and product; a transfer of the
        // item goes out by setStockTransfer with that product and the quantity.
        [Fact]
        public void DownloadsAStockTransferOrderWithItsColumnsAndSendsItsProduct()
        {
            Prepare(EDataTable.CsStockTransferOrder, EDataTable.CsStockTransferOrderItem, EDataTable.CsStockTransfer, EDataTable.CsStockTransferItem, EDataTable.CsStockTransferItemImage);
            Assert.True(new WsUpdateLocalStockTransferOrderById { OrderId = "4001" }.Perform());
            var order = DataAccess.Get<CsStockTransferOrder>("wsId = '4001'");
            Assert.Equal("T-4001", order.OrderNo);
            var orderItem = DataAccess.GetConnectionByTableType(typeof(CsStockTransferOrderItem)).Query<CsStockTransferOrderItem>("SELECT * FROM CsStockTransferOrderItem WHERE orderId = ? AND articleNo = 'A-1002' AND targetQuantity = 2 AND storageBinCode = '01-01-02'", order.Id).First();
            var transfer = new CsStockTransfer { OrderWsId = "4001", Processed = true };
            DataAccess.Insert(transfer);
            DataAccess.Insert(new CsStockTransferItem { CaptureId = transfer.Id, OrderWsId = "4001", OrderItemWsId = orderItem.WsId, ProductWsId = orderItem.ProductWsId, Quantity = 2, Processed = true });
            Assert.True(Send(new WsSendLocalStockTransfers(), transfer));
            var sent = app.Server.Store.All("stockTransfer").Last();
            Assert.Equal("1002", EntityStore.Str(EntityStore.Get(sent, "items.product.id")));
            Assert.Equal(2m, EntityStore.ToDecimal(EntityStore.Get(sent, "items.quantity")));
        }

        // The delivery ship list and delivery transport orders of tour T1 come by getAllDelivery*OrderByTourNo.
        [Fact]
        public void DownloadsDeliveryOrdersOfATour()
        {
            Prepare(EDataTable.CsDeliveryShiplistOrder, EDataTable.CsDeliveryShiplistOrderItem, EDataTable.CsDeliveryShiplist, EDataTable.CsDeliveryShiplistItem, EDataTable.CsDeliveryShiplistItemImage,
                EDataTable.CsDeliveryTransportOrder, EDataTable.CsDeliveryTransportOrderItem, EDataTable.CsDeliveryTransport, EDataTable.CsDeliveryTransportItem, EDataTable.CsDeliveryTransportItemImage, EDataTable.CsShipment);
            Assert.True(new WsUpdateLocalDeliveryShiplistOrdersByTourNo { TourNo = "T1" }.Perform());
            var order = DataAccess.Get<CsDeliveryShiplistOrder>("wsId = '6001' AND orderNo = 'D-6001' AND tourNo = 'T1'");
            Assert.True(DataAccess.Exists(typeof(CsDeliveryShiplistOrderItem), "orderId = ? AND wsId = '60011'", order.Id));
            Assert.True(new WsUpdateLocalDeliveryTransportOrdersByTourNo { TourNo = "T1" }.Perform());
            Assert.True(DataAccess.Exists(typeof(CsDeliveryTransportOrder), "wsId = '6101' AND orderNo = 'DT-6101'"));
        }

        // Stocks of the ean of a local variant of product 1001, by ean and by barcode: the old stock rows of that product
        // give way to the server's, the stock row of another product stays.
        [Fact]
        public void StocksOfAVariantEanLeaveTheStocksOfOtherProducts()
        {
            Prepare(EDataTable.CsStorage, EDataTable.CsProductVariant);
            var variant = new CsProductVariant { Gtin = "4006381333931", ProductWsId = "1001" };
            DataAccess.Insert(variant);
            try
            {
                foreach (var update in new WsUpdateLocal[]
                    { new WsUpdateLocalStoragesByEan { Ean = "4006381333931" }, new WsUpdateLocalStoragesByBarcode { Barcode = "4006381333931" } })
                {
                    var other = new CsStorage { ProductWsId = "1002", Ean = "4006381333948", StorageBinCode = "OTHER-1" };
                    var old = new CsStorage { ProductWsId = "1001", StorageBinCode = "OLD-1" };
                    DataAccess.Insert(other);
                    DataAccess.Insert(old);
                    Assert.True(update.Perform());
                    Assert.True(DataAccess.Exists(typeof(CsStorage), "id = ?", other.Id));
                    Assert.False(DataAccess.Exists(typeof(CsStorage), "id = ?", old.Id));
                    DataAccess.Delete(other);
                }
            }
            finally
            {
                DataAccess.Delete(variant);
            }
        }

        // A price change sent with the async option goes out by setPriceChange all the same and keeps the server's id.
        [Fact]
        public void SendsAPriceChangeWithTheAsyncOption()
        {
            Prepare(EDataTable.CsPriceChange, EDataTable.CsPriceChangeItem);
            var priceChange = new CsPriceChange { Processed = true };
            DataAccess.Insert(priceChange);
            DataAccess.Insert(new CsPriceChangeItem { CaptureId = priceChange.Id, ProductWsId = "1001", PriceNew = 0.15m, Processed = true });
            var before = app.Server.Store.All("priceChange").Count;
            Assert.True(Send(new WsSendLocalPriceChanges { SendCapturesAsync = true, DeleteCaptureAfterSending = false, SetCaptureIsSendedAfterSending = true }, priceChange));
            var sent = app.Server.Store.All("priceChange").Skip(before).Single();
            Assert.Equal(EntityStore.Str(sent["id"]), DataAccess.Get<CsPriceChange>("id = " + priceChange.Id).WsId);
        }

        // Delivery transport order DT-7101 of tour T7, whose item the server sends with shipment S-7701: the item is
        // linked to the local row of that shipment.
        [Fact]
        public void LinksADeliveryTransportItemToItsShipment()
        {
            Prepare(EDataTable.CsDeliveryTransportOrder, EDataTable.CsDeliveryTransportOrderItem, EDataTable.CsDeliveryTransport, EDataTable.CsDeliveryTransportItem, EDataTable.CsDeliveryTransportItemImage, EDataTable.CsShipment);
            app.Server.Store.Store("deliveryTransportOrder", Newtonsoft.Json.Linq.JObject.Parse(@"{ ""id"": ""7101"", ""orderNo"": ""DT-7101"", ""tourNo"": ""T7"", ""client"": 1,
                ""items"": [ { ""id"": ""71011"", ""deliveryTransportOrderId"": ""7101"", ""shipment"": { ""id"": ""7701"", ""shipmentNo"": ""S-7701"" } } ] }"));
            try
            {
                Assert.True(new WsUpdateLocalDeliveryTransportOrdersByTourNo { TourNo = "T7" }.Perform());
                var shipment = DataAccess.Get<CsShipment>("wsId = '7701'");
                Assert.Equal(shipment.Id, DataAccess.Get<CsDeliveryTransportOrderItem>("wsId = '71011'").ShipmentId);
            }
            finally
            {
                DataAccess.DeleteAll(typeof(CsShipment), "wsId = '7701'");
                DataAccess.DeleteAll(typeof(CsDeliveryTransportOrderItem), "wsId = '71011'");
                DataAccess.DeleteAll(typeof(CsDeliveryTransportOrder), "wsId = '7101'");
            }
        }

        // A complete but empty order list from the server, synced without naming the server's order type: the local
        // order ES-1 in its scope is no longer on the server and is removed.
        [Fact]
        public void AnEmptyCompleteOrderListRemovesTheLocalOrders()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
            var order = new CsPurchaseOrder { WsId = "ES-1", OrderNo = "ES-1" };
            DataAccess.Insert(order);
            try
            {
                Assert.True(SmartUtilWsSOAP.SyncOrders(null, new System.Collections.Generic.List<object>(), null, new SyncOrderParams
                {
                    OrderType = typeof(CsPurchaseOrder), OrderItemType = typeof(CsPurchaseOrderItem), CaptureType = typeof(CsGoodsReceipt), ItemType = typeof(CsGoodsReceiptItem),
                    ItemImageType = typeof(CsGoodsReceiptItemImage), OrderWhere = "orderNo = 'ES-1'", ListIsComplete = true
                }));
                Assert.False(DataAccess.Exists(typeof(CsPurchaseOrder), "id = ?", order.Id));
            }
            finally
            {
                DataAccess.Delete(order);
            }
        }

        // Releasing purchase order RW-1, which is still open (status 110_0), is refused as not yet processed.
        [Fact]
        public void ReleasingAnOpenOrderIsRefused()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
            var order = new CsPurchaseOrder { WsId = "RW-1", OrderNo = "RW-1", Status = "110_0" };
            DataAccess.Insert(order);
            OnPurchaseOrderTables(() =>
            {
                var error = Assert.ThrowsAny<System.Exception>(() => new ReleaseWarehouseOrder { OrderId = "RW-1", AskUserBeforeReleaseSingleOrder = false, IgnoreStatus20Warning = true }.Perform());
                Assert.Contains("RW-1 wurde noch nicht bearbeitet", error.Message);
            }, () => DataAccess.Delete(order));
        }

        /// <summary>Runs the steps on the capture page switched to the purchase order tables (by ChangePluginTables),
        /// then switches back, logs in anew and cleans up.</summary>
        private void OnPurchaseOrderTables(System.Action steps, System.Action cleanUp)
        {
            var s = app.LoginAsDemo();
            app.Do("tap " + AppHost.Number(s, "\"Erfassung\""));
            var plugin = SmartUtil.CurrentPluginConfig;
            var tables = new ChangePluginTables { OrderTable = plugin.OrderTable, OrderItemTable = plugin.OrderItemTable, CaptureTable = plugin.CaptureTable, ItemTable = plugin.ItemTable, ItemImageTable = plugin.ItemImageTable };
            try
            {
                new ChangePluginTables { OrderTable = EDataTable.CsPurchaseOrder, OrderItemTable = EDataTable.CsPurchaseOrderItem, CaptureTable = EDataTable.CsGoodsReceipt, ItemTable = EDataTable.CsGoodsReceiptItem, ItemImageTable = EDataTable.CsGoodsReceiptItemImage }.Perform();
                steps();
            }
            finally
            {
                tables.Perform();
                app.LoginAsDemo();
                cleanUp();
            }
        }

        /// <summary>The module's tables (InitApp makes them for a config that uses the module) and a SOAP login as demo.</summary>
        private static void Prepare(params EDataTable[] tables)
        {
            SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(tables.Except(SmartUtil.ProjectConfig.AdditionalUsedTables));
            SmartUtil.InitDatabaseTables();
            SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.SOAP, new CsUser { WsId = "demo", Password = "demo" });
        }

        /// <summary>
        /// Sends one capture as the page's send button does (the capture open on the page, named in the where clause), without the
        /// question; afterwards no unsent copy of it is left.
        /// </summary>
        private static bool Send<T>(WsSendLocalCaptures send, T capture) where T : SDataClassCapture
        {
            var currentCapture = SmartUtil.CurrentCapture;
            SmartUtil.CurrentCapture = capture;
            send.CaptureWhere = "id = {CurrentCaptureId}";
            send.AskUserBeforeSending = false;
            send.CheckIfItemsCapturedForCurrentOrder = false;
            try
            {
                var result = send.Perform();
                Assert.False(DataAccess.Exists(typeof(T), "id = ? AND isSended = 0", capture.Id));
                return result;
            }
            finally
            {
                SmartUtil.CurrentCapture = currentCapture;
            }
        }

        // Over REST: T-4001 comes by POST /StockTransferOrder/byFilters with its item's product; a transfer of the
        // item goes out by POST /StockTransfer with that product.
        [Fact]
        public void DownloadsAStockTransferOrderByRestAndSendsItsProduct()
        {
            Prepare(EDataTable.CsStockTransferOrder, EDataTable.CsStockTransferOrderItem, EDataTable.CsStockTransfer, EDataTable.CsStockTransferItem, EDataTable.CsStockTransferItemImage);
            var before = SmartUtil.ProjectConfig.Webservice;
            SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
            try
            {
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
                Assert.True(new WsUpdateLocalStockTransferOrdersByFilters { OrderNo = "T-4001" }.Perform());
                var orderItem = DataAccess.GetConnectionByTableType(typeof(CsStockTransferOrderItem))
                    .Query<CsStockTransferOrderItem>("SELECT * FROM CsStockTransferOrderItem WHERE orderWsId = ? AND wsId = ?", "4001", "40011").Single();
                var transfer = new CsStockTransfer { OrderWsId = "4001", Processed = true };
                DataAccess.Insert(transfer);
                DataAccess.Insert(new CsStockTransferItem { CaptureId = transfer.Id, OrderWsId = "4001", OrderItemWsId = orderItem.WsId, ProductWsId = orderItem.ProductWsId, Quantity = 2, Processed = true });
                Assert.True(Send(new WsSendLocalStockTransfers(), transfer));
            }
            finally
            {
                SmartUtil.ProjectConfig.Webservice = before;
            }
            var sent = app.Server.Store.All("stockTransfer").Last();
            Assert.Equal("1002", EntityStore.Str(EntityStore.Get(sent, "items.product.id")));
        }

        // Inventory orders: I-5101 comes by getInventoryOrdersByFilters with its two items.
        [Fact]
        public void DownloadsAnInventoryOrderWithItsItems()
        {
            Prepare(EDataTable.CsInventoryOrder, EDataTable.CsInventoryOrderItem, EDataTable.CsInventory, EDataTable.CsInventoryItem);
            Assert.True(new WsUpdateLocalInventoryOrderByNo { OrderNo = "I-5101" }.Perform());
            var items = DataAccess.GetConnectionByTableType(typeof(CsInventoryOrderItem))
                .Query<CsInventoryOrderItem>("SELECT * FROM CsInventoryOrderItem WHERE orderWsId = ? ORDER BY wsId", "5101");
            Assert.Equal(new[] { "A-1001 1001 250", "A-1002 1002 4" }, items.Select(x => x.ArticleNo + " " + x.ProductWsId + " " + x.TargetQuantity));
        }

        // Container transfers of a tour: CT-9001 comes by getContainerTransferOrdersByFilters on tour 8001 and is
        // kept under that tour, so a second download updates it instead of storing it again.
        [Fact]
        public void DownloadsTheContainerTransferOfATourOnce()
        {
            Prepare(EDataTable.CsContainerTransferOrder, EDataTable.CsContainerTransferOrderItem, EDataTable.CsContainerTransfer, EDataTable.CsContainerTransferItem);
            var download = new WsUpdateLocalContainerTransferOrdersByTourInstanceId { TourInstanceId = "8001" };
            Assert.True(download.Perform());
            Assert.True(download.Perform());
            Assert.Single(DataAccess.GetConnectionByTableType(typeof(CsContainerTransferOrder))
                .Query<CsContainerTransferOrder>("SELECT * FROM CsContainerTransferOrder WHERE tourInstanceWsId = ? AND wsId = ?", "8001", "9001"));
        }

        // Refreshing the status of one stock-take section that has no counts yet sets that section to first count
        // and leaves the stage and requested user of every other section as they were.
        [Fact]
        public void RefreshingOneSectionLeavesTheOtherSections()
        {
            Prepare(EDataTable.CsInventorySection, EDataTable.CsInventory, EDataTable.CsInventoryItem, EDataTable.CsInventoryRecount, EDataTable.CsInventoryRecountItem, EDataTable.CsInventoryRecountOrder);
            var finished = new CsInventorySection { SectionNo = "RS-1", CustomInt1 = 3, Custom1 = "lang:labelCountTypeTagFinished", RequestedUserid = "OtherUser" };
            var fresh = new CsInventorySection { SectionNo = "RS-2", CustomInt1 = 1, Custom1 = "lang:labelCountTypeTagSecondCount", RequestedUserid = "" };
            DataAccess.Insert(finished);
            DataAccess.Insert(fresh);
            try
            {
                Assert.True(new RefreshInventorySectionsStatus { RefreshSingleInventorySection = "RS-2" }.Perform());
                var sections = DataAccess.GetConnectionByTableType(typeof(CsInventorySection))
                    .Query<CsInventorySection>("SELECT * FROM CsInventorySection WHERE sectionNo IN (?, ?) ORDER BY sectionNo", "RS-1", "RS-2");
                Assert.Equal(new[] { "RS-1 3 OtherUser", "RS-2 0 " }, sections.Select(x => x.SectionNo + " " + x.CustomInt1 + " " + x.RequestedUserid));
            }
            finally
            {
                DataAccess.Delete(finished);
                DataAccess.Delete(fresh);
            }
        }

        // Preparing the lines of purchase order B-3001 as StartWarehouseOrder2 starts it (the capture page switched to
        // the purchase order tables by ChangePluginTables) leaves the line of another order that is being worked on unprocessed.
        [Fact]
        public void StartingAnOrderLeavesTheLinesOfOtherOrders()
        {
            Prepare(EDataTable.CsPurchaseOrder, EDataTable.CsPurchaseOrderItem, EDataTable.CsGoodsReceipt, EDataTable.CsGoodsReceiptItem, EDataTable.CsGoodsReceiptItemImage);
            Assert.True(new WsUpdateLocalPurchaseOrderById { OrderId = "3001" }.Perform());
            var other = new CsPurchaseOrder { WsId = "SW-1", OrderNo = "SW-1" };
            DataAccess.Insert(other);
            var otherItem = new CsPurchaseOrderItem { OrderId = other.Id, OrderWsId = "SW-1", WsId = "SW-11", InProgress = true, Processed = false };
            DataAccess.Insert(otherItem);
            OnPurchaseOrderTables(() =>
            {
                new StartWarehouseOrder2().PrepareOrderItems(WarehouseUtil.GetOrdersFromDbByOrderWsIds("3001"));
                Assert.False(DataAccess.GetConnectionByTableType(typeof(CsPurchaseOrderItem)).Query<CsPurchaseOrderItem>("SELECT * FROM CsPurchaseOrderItem WHERE id = ?", otherItem.Id).Single().Processed);
            }, () =>
            {
                DataAccess.Delete(otherItem);
                DataAccess.Delete(other);
            });
        }
    }
}

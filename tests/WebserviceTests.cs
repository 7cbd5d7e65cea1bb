using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;
using QuasaRio.Stubs.Server;
using Xunit;

namespace QuasaRio.Tests
{
    /// <summary>
    /// The app's own web-service sync (SmartUtilWsSOAP / SmartUtilWsREST, driven by the WS actions as the config runs
    /// them) against the server stand-in: log in, download picklist orders into the local tables, send a picklist back.
    /// </summary>
    [Collection("App")]
    public class WebserviceTests
    {
        private readonly AppHost app;

        public WebserviceTests(AppHost app)
        {
            this.app = app;
        }

        // Over SOAP: StandardInfo.login refuses a wrong password with a SOAP fault and accepts demo/demo,
        // getPicklistOrdersByFiltersOrderedByPriority fills the order tables, setPicklist sends a capture of P-2001.
        [Fact]
        public void SoapLogsInDownloadsPicklistOrdersAndSendsAPicklist()
        {
            var refused = Record.Exception(() => SmartUtilWs.WsLoginUser(EWebservice.SOAP, new CsUser { WsId = "demo", Password = "wrong" }));
            Assert.Equal("System.Web.Services.Protocols.SoapException", refused?.GetType().FullName);
            RoundTrip(EWebservice.SOAP, new WsUpdateLocalPicklistOrdersByFiltersOrderedByPriority(), 7);
        }

        // Over REST: login answers a wrong password with the error envelope's code, POST
        // /PicklistOrder/byFilters fills the order tables, POST /Picklist sends a capture of P-2001.
        [Fact]
        public void RestLogsInDownloadsPicklistOrdersAndSendsAPicklist()
        {
            var refused = Assert.Throws<RestException>(() => SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "wrong" }));
            Assert.Equal(109100101, refused.Error?.ErrorCode);
            RoundTrip(EWebservice.REST, new WsUpdateLocalPicklistOrdersByFilters(), 5);
        }

        // REST login gives a CS-Token that later requests carry; a token the server does not know (401) makes the
        // client log in again and repeat the request.
        [Fact]
        public void RestRenewsItsTokenOn401()
        {
            SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
            var token = SmartUtilWsREST.CurrentCsToken;
            Assert.False(string.IsNullOrEmpty(token));
            SmartUtilWsREST.GetWsRestClient(true).Authenticator = new RestSharp.Authenticators.JwtAuthenticator("stale." + token.Split('.')[1] + ".x");
            Assert.False(string.IsNullOrEmpty(SmartUtilWsREST.WsGetNoPool()));
            Assert.NotEqual(token, SmartUtilWsREST.CurrentCsToken);
        }

        // Over REST a shipment goes out by POST /Shipment and its signature by setShipmentSign; when the signature's
        // connection fails, the shipment stays unsent and its next send carries the same transaction id as the first,
        // so the server can tell the repeat.
        [Fact]
        public void ShipmentResentAfterAFailedSignatureKeepsItsTransactionId()
        {
            var before = SmartUtil.ProjectConfig.Webservice;
            SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
            var transport = SmartUtilWsSOAP.GetWsTransportManagement();
            var url = transport.Url;
            try
            {
                SmartUtil.ProjectConfig.AdditionalUsedTables.Add(EDataTable.CsShipment);
                SmartUtil.InitDatabaseTables();
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
                var shipment = new CsShipment { ShipmentNo = "S-2801", AcquisitionTime = DateTime.Now, UserSignText = "Demo", Processed = true };
                DataAccess.Insert(shipment);
                transport.Url = "http://127.0.0.1:" + AppHost.FreePort() + "/";
                Assert.True(new WsSendLocalShipments { ShipmentWhere = "id = " + shipment.Id, AskUserBeforeSending = false, ConnectionMode = EConnectionMode.AutoSkipIfNoConnectionAllowNoData }.Perform());
                transport.Url = url;
                Assert.True(new WsSendLocalShipments { ShipmentWhere = "id = " + shipment.Id, AskUserBeforeSending = false }.Perform());
                var sent = app.Server.Store.All("Shipment").Where(x => EntityStore.Str(EntityStore.Get(x, "shipmentNo")) == "S-2801").ToList();
                Assert.Equal(2, sent.Count);
                Assert.Equal(EntityStore.Str(EntityStore.Get(sent[0], "transactionId")), EntityStore.Str(EntityStore.Get(sent[1], "transactionId")));
            }
            finally
            {
                transport.Url = url;
                SmartUtil.ProjectConfig.Webservice = before;
            }
        }

        // Offline, WsUpdateLocalStoragesBySerialNo finds the local stock line of its serial number; a serial number no
        // local stock has is reported missing.
        [Fact]
        public void StoragesBySerialNoOfflineCheckTheLocalStockOfTheSerialNumber()
        {
            app.LoginAsDemo();
            SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(new[] { EDataTable.CsStorage, EDataTable.CsStorageItem });
            SmartUtil.InitDatabaseTables();
            DataAccess.Insert(new CsStorageItem { SerialNo = "SN-2801" });
            Assert.True(new WsUpdateLocalStoragesBySerialNo { SerialNo = "SN-2801", ConnectionMode = EConnectionMode.NoConnection }.Perform());
            Assert.Throws<ZalraRixException>(() => new WsUpdateLocalStoragesBySerialNo { SerialNo = "SN-2802", ConnectionMode = EConnectionMode.NoConnection }.Perform());
        }

        // Offline, a barcode or ean that is the gtin of a local variant finds the variant's own product and its stock line
        // (WsUpdateLocalProductsByFilters, WsUpdateLocalStoragesByFilters); another product and its stock line do not
        // answer for it. A stock line's container serial number finds its stock.
        [Fact]
        public void ByFiltersOfflineAVariantGtinFindsOnlyTheVariantsProduct()
        {
            app.LoginAsDemo();
            SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(new[] { EDataTable.CsStorage, EDataTable.CsStorageItem, EDataTable.CsProductVariant }.Except(SmartUtil.ProjectConfig.AdditionalUsedTables));
            SmartUtil.InitDatabaseTables();
            const string gtin = "4006381333962";
            var variant = new CsProductVariant { Gtin = gtin, ProductWsId = "ws-2803" };
            var other = new CsProduct { WsId = "ws-2804", ArticleNo = "WS-2804" };
            var otherStock = new CsStorage { ProductWsId = "ws-2804", StorageBinCode = "WS-2804" };
            var product = new CsProduct { WsId = "ws-2803", ArticleNo = "WS-2803" };
            var stock = new CsStorage { ProductWsId = "ws-2803", StorageBinCode = "WS-2803" };
            var line = new CsStorageItem { ContainerProductSerialNo1 = "SSCC-2803" };
            DataAccess.Insert(variant);
            DataAccess.Insert(other);
            DataAccess.Insert(otherStock);
            try
            {
                Assert.Throws<ZalraRixException>(() => new WsUpdateLocalStoragesByFilters { Barcode = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());
                Assert.Throws<ZalraRixException>(() => new WsUpdateLocalProductsByFilters { Barcode = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());
                Assert.Throws<ZalraRixException>(() => new WsUpdateLocalProductsByFilters { Ean = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());

                DataAccess.Insert(product);
                DataAccess.Insert(stock);
                Assert.True(new WsUpdateLocalStoragesByFilters { Barcode = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());
                line.CaptureId = stock.Id;
                DataAccess.Insert(line);
                Assert.True(new WsUpdateLocalStoragesByFilters { ContainerProductSerialNo1 = "SSCC-2803", ConnectionMode = EConnectionMode.NoConnection }.Perform());
                Assert.True(new WsUpdateLocalProductsByFilters { Barcode = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());
                Assert.True(new WsUpdateLocalProductsByFilters { Ean = gtin, ConnectionMode = EConnectionMode.NoConnection }.Perform());
            }
            finally
            {
                foreach (var row in new SDataClass[] { variant, other, otherStock, product, stock, line }.Where(x => x.Id != 0))
                    DataAccess.Delete(row);
            }
        }

        // A stock download that brings stocks back stores them as captures (with their stock lines) under their products
        // instead of failing: those of product 1001 over REST (POST /Storage/byFilters), also by its storage location 501,
        // those of serial number SN-0001 over SOAP (getStoragesBySerialNo) with its storage; a stock changed on the server
        // since replaces the one stored.
        [Fact]
        public void DownloadsStocksOverRestAndSoap()
        {
            var before = SmartUtil.ProjectConfig.Webservice;
            var serverStock = app.Server.Store.FindById("storage", "603");
            try
            {
                SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(new[] { EDataTable.CsStorage, EDataTable.CsStorageItem }.Except(SmartUtil.ProjectConfig.AdditionalUsedTables));
                SmartUtil.InitDatabaseTables();
                SmartUtil.ProjectConfig.Webservice = EWebservice.REST;
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.REST, new CsUser { WsId = "demo", Password = "demo" });
                Assert.True(new WsUpdateLocalStoragesByFilters { ProductWsId = "1001" }.Perform());
                Assert.Equal(250, DataAccess.Get<CsStorage>("wsId = '601' AND productWsId = '1001'")?.InStock);
                Assert.True(new WsUpdateLocalStoragesByFilters { StorageLocationWsId = "501" }.Perform());
                Assert.Equal(250, DataAccess.Get<CsStorage>("wsId = '601' AND storageLocationWsId = '501'")?.InStock);

                SmartUtil.ProjectConfig.Webservice = EWebservice.SOAP;
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(EWebservice.SOAP, new CsUser { WsId = "demo", Password = "demo" });
                lock (app.Server.Store.Lock)
                    serverStock["storage"] = "1";
                Assert.True(new WsUpdateLocalStoragesBySerialNo { SerialNo = "SN-0001" }.Perform());
                Assert.Equal(40, DataAccess.Get<CsStorage>("wsId = '603' AND productWsId = '1003' AND storage = '1'")?.InStock);
                lock (app.Server.Store.Lock)
                    serverStock["inStock"] = 38;
                Assert.True(new WsUpdateLocalStoragesBySerialNo { SerialNo = "SN-0001" }.Perform());
                Assert.Equal(38, DataAccess.Get<CsStorage>("wsId = '603' AND productWsId = '1003'")?.InStock);
            }
            finally
            {
                lock (app.Server.Store.Lock)
                {
                    serverStock["inStock"] = 40;
                    serverStock.Remove("storage");
                }
                SmartUtil.ProjectConfig.Webservice = before;
            }
        }

        private void RoundTrip(EWebservice webservice, WsUpdateLocal download, double quantity)
        {
            var before = (SmartUtil.ProjectConfig.Webservice, SmartUtil.CurrentCapture);
            SmartUtil.ProjectConfig.Webservice = webservice;
            try
            {
                // the picking tables, which InitApp makes for a config that uses them (this one has only inventory)
                SmartUtil.ProjectConfig.AdditionalUsedTables.AddRange(new[] { EDataTable.CsPicklistOrder, EDataTable.CsPicklistOrderItem, EDataTable.CsPicklist, EDataTable.CsPicklistItem, EDataTable.CsOrderSpec });
                SmartUtil.InitDatabaseTables();
                SmartUtil.CurrentUser = SmartUtilWs.WsLoginUser(webservice, new CsUser { WsId = "demo", Password = "demo" });
                Assert.True(DataAccess.Exists(typeof(CsUser), "wsId = 'demo' AND name = 'Demo User'"));
                download.Perform();
                var order = DataAccess.Get<CsPicklistOrder>("wsId = '2001'");
                Assert.NotNull(order);
                var orderItem = DataAccess.GetAll<CsPicklistOrderItem>().SingleOrDefault(x => x.OrderId == order.Id && x.WsId == "20011");
                Assert.NotNull(orderItem);

                var capture = new CsPicklist { OrderId = order.Id, OrderWsId = "2001", PicklistOrderNo = order.OrderNo, Processed = true };
                DataAccess.Insert(capture);
                DataAccess.Insert(new CsPicklistItem { CaptureId = capture.Id, OrderId = order.Id, OrderWsId = "2001", OrderItemId = orderItem.Id, OrderItemWsId = "20011", ProductWsId = "1001", ArticleNumber = "A-1001", Quantity = quantity, Processed = true });
                // the capture open on a page, named in the where clause as a config does
                SmartUtil.CurrentCapture = capture;
                Assert.True(new WsSendLocalPicklists { CaptureWhere = "id = {CurrentCaptureId}", AskUserBeforeSending = false, CheckIfItemsCapturedForCurrentOrder = false }.Perform());

                var sent = app.Server.Store.All("picklist").Last();
                Assert.Equal("2001", EntityStore.Str(EntityStore.Get(sent, "picklistOrderId")));
                Assert.Equal((decimal)quantity, EntityStore.ToDecimal(EntityStore.Get(sent, "items.quantity")));
                Assert.DoesNotContain(DataAccess.GetAll<CsPicklist>(), x => x.Id == capture.Id && !x.IsSended);
            }
            finally
            {
                (SmartUtil.ProjectConfig.Webservice, SmartUtil.CurrentCapture) = before;
            }
        }
    }
}

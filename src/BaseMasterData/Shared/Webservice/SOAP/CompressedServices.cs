using System;
using System.Net;

namespace BaseMasterData.Shared.Webservice.SOAP
{
    /// <summary>
    /// The StandardInfoService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedStandardInfoService : BaseMasterData.Shared.wsStandardInfo.StandardInfoService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The InventoryServiceService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedInventoryService : BaseMasterData.Shared.wsInventory.InventoryServiceService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The PickingService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedPickingService : BaseMasterData.Shared.wsPicking.PickingService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The GoodsReceiptManagementService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedGoodsReceiptManagementService : BaseMasterData.Shared.wsGoodsReceipt.GoodsReceiptManagementService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The TransportManagementService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedTransportManagementService : BaseMasterData.Shared.wsTransportManagement.TransportManagementService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The FieldForceService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedFieldForceManagementService : BaseMasterData.Shared.wsFieldForce.FieldForceService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The ProductionManagementService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedProductionManagementService : BaseMasterData.Shared.wsProductionManagement.ProductionManagementService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The SurveyServiceService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedSurveyService : BaseMasterData.Shared.wsSurvey.SurveyServiceService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }

    /// <summary>
    /// The PaymentServiceService proxy with gzip-compressed request and answer bodies (see GZipWebRequest).
    /// </summary>
    public class CompressedPaymentService : BaseMasterData.Shared.wsPayment.PaymentServiceService
    {
        protected override WebRequest GetWebRequest(Uri uri)
        {
            return GZipWebRequest.Wrap(base.GetWebRequest(uri));
        }
    }
}

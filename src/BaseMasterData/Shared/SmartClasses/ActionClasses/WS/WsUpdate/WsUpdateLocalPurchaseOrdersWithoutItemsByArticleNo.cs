using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Purchase orders, without their items, that hold one article; only offered over SOAP.
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPurchaseOrdersWithoutItemsByArticleNo : WsUpdateLocal
    {
        /// <summary>
        /// Placeholders are replaced inside the delegate, and the result becomes the single entry
        /// of the request's argument list.
        /// </summary>
        public string ArticleNo;

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                // No where text is passed for CsPurchaseOrder, even though the request is narrowed
                // by article number.
                return SmartUtilWsSOAP.GetOrdersAndSync(OrdersAndSyncRequest.WsUpdateLocalPurchaseOrdersWithoutItemsByArticleNo, new List<string> { SmartUtil.ReplacePlaceholdersWithValues(ArticleNo) }, this);

            }, typeof(CsPurchaseOrder), null, "Keine Aufträge gefunden!", "Die Übertragung der Aufträge war nicht erfolgreich!");
        }
    }
}

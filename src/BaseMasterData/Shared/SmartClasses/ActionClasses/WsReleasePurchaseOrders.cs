using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [SoapOnlyWsAction()]
    public class WsReleasePurchaseOrders : WsAction
    {
        /// <summary>
        /// Placeholders are replaced before the orders are queried.
        /// </summary>
        public string PurchaseOrderWhere;   //Bedingung für die Bestellungen, die freigegeben werden sollen
        public bool AskUserBeforeRelease = true;

        public override bool Perform()
        {
            List<CsPurchaseOrder> purchaseOrders = DataAccess.GetAll<CsPurchaseOrder>(SmartUtil.ReplacePlaceholdersWithValues(PurchaseOrderWhere));
            // An empty selection throws instead of returning false.
            if (purchaseOrders.Count == 0)
                throw new ZalraRixException("Kein Auftrag ausgewählt!");

            if (AskUserBeforeRelease)
            {
                string question = purchaseOrders.Count == 1 ? "Auftrag wirklich wieder freigeben?" : "Aufträge wirklich wieder freigeben?";
                // .Result blocks until the dialog is answered.
                var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(question, "lang:question").Result;
                // Only an explicit No cancels; any other answer goes on to release.
                if (result == EMessageBoxResult.No)
                    return false;
            }

            // Nothing undoes the releases already sent when a later order fails, so a false result
            // can leave some orders released.
            foreach (CsPurchaseOrder order in purchaseOrders)
            {
                // Each order is released separately; the first failure returns false.
                if (!SmartUtilWs.WsBaseGet(this, () =>
                 {
                     if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                         throw new WebserviceNotImplementedException();

                     // Only the order's WsId is sent to the service.
                     SmartUtilWsSOAP.GetWsGoodsReceipt().releaseOrder(SmartUtilWsSOAP.GoodsReceiptLoginUser, new wsGoodsReceipt.purchaseOrder { id = order.WsId });
                     return true;
                 }, false, Cancelable, "Der Auftrag konnte nicht wieder freigegeben werden!"))
                    return false;
            }

            return true;
        }
    }
}

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Kommissionierung zu einem Kommissionierauftrag aus dem SOAP
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalPicklistByPicklistOrderId : WsUpdateLocal
    {
        public string OrderWsId;
        /// <summary>
        /// An order without a picklist counts as success instead of an error.
        /// </summary>
        public bool IgnoreEmptyResult;

        public override bool Perform()
        {
            // A list of quoted ids ("'A1','B2'") loads one picklist per order.
            string replacedOrderWsId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);

            foreach (string orderWsId in replacedOrderWsId.Split(','))
            {
                string idReplaced = orderWsId.Replace("'", "").Trim();
                if (!SmartUtilWs.WsUpdateLocal(this, delegate
                    {
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();

                        return SmartUtilWsSOAP.WsUpdateLocalPicklistByPicklistOrderId(idReplaced, IgnoreEmptyResult);
                    }, IgnoreEmptyResult ? null : typeof(CsPicklist), "orderWsId = ?", "Keine Kommissionierung! Bitte Import durchführen.", "Die Übertragung der Kommissionierung war nicht erfolgreich!", idReplaced))
                    return false;
            }
            return true;
        }
    }
}

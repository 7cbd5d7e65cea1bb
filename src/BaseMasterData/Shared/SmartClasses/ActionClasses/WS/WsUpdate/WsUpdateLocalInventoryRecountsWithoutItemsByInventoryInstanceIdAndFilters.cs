using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Nachzählungen (ohne Positionen) einer Inventurinstanz aus dem SOAP
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters : WsUpdateLocalByFilters
    {
        public string InventoryInstanceId;

        public override bool Perform()
        {
            // Resolved once, so the SOAP call and the local "inventoryInstanceWsId = ?" parameter
            // see the same id.
            string inventoryInstanceId = SmartUtil.ReplacePlaceholdersWithValues(InventoryInstanceId);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // With REST configured, this throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the SOAP call still
                // runs.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters(this, inventoryInstanceId);

            }, typeof(CsInventoryRecount), "inventoryInstanceWsId = ?", "Keine Nachzählungen! Bitte Import durchführen.", "Die Übertragung der Nachzählungen war nicht erfolgreich!", inventoryInstanceId);
        }
    }
}

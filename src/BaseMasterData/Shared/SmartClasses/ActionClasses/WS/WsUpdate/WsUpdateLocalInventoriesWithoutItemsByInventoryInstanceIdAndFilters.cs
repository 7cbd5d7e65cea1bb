using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Inventuren (ohne Positionen) einer Inventurinstanz aus dem SOAP
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalInventoriesWithoutItemsByInventoryInstanceIdAndFilters : WsUpdateLocalByFilters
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

                return SmartUtilWsSOAP.WsUpdateLocalInventoriesWithoutItemsByInventoryInstanceIdAndFilters(this, inventoryInstanceId);

            }, typeof(CsInventory), "inventoryInstanceWsId = ?", "Keine Inventuren! Bitte Import durchführen.", "Die Übertragung der Inventuren war nicht erfolgreich!", inventoryInstanceId);
        }
    }
}

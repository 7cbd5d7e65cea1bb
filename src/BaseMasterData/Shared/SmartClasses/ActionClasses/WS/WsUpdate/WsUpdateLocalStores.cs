/*
 * Refreshes the local store list over SOAP through SmartUtilWs.WsUpdateLocal, checked against
 * CsStore with no filter. Unlike the storage updates, placeholders in StoreNo are replaced inside
 * the delegate, so only when it runs.
 */
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt aus dem SOAP die Informationen für die verfügbaren Stores
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStores : WsUpdateLocal
    {
        public string StoreNo;

        public override bool Perform()
        {
            // The empty message asks for an import, while the failure message is given as a
            // "lang:" text rather than plain German.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStores(ThrowExceptionOnEmptyResult, SmartUtil.ReplacePlaceholdersWithValues(StoreNo));

            }, typeof(CsStore), null, "Keine Filialen! Bitte Import durchführen.", "lang:errorTransferStoresNotSuccessful");
        }
    }
}

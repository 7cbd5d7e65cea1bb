/*
 * Fetches storage location proposals for a product, using REST or SOAP depending on the project
 * config. Both fetch calls receive only the action itself. The check delegate then looks for local
 * proposals whose productWsId equals the resolved ProductWsId.
 */
using System;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Webservice.REST;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalStorageLocationProposalsByProductIdAndFilters : WsUpdateLocalByFilters
    {
        public string ProductWsId;
        public string Priority;

        public WsUpdateLocalStorageLocationProposalsByProductIdAndFilters()
        {
            ErrorEmptyResult = "Keine Lagerplatzvorschläge gefunden!";
        }

        public override bool Perform()
        {
            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                switch (SmartUtil.ProjectConfig.Webservice)
                {
                    case EWebservice.REST:
                        return SmartUtilWsREST.WsUpdateLocalStorageLocationProposalsByProductIdAndFilters(this);
                    default: //EWebservice.SOAP
                        // Any value other than REST falls to the SOAP call.
                        return SmartUtilWsSOAP.WsUpdateLocalStorageLocationProposalsByProductIdAndFilters(this);
                }

            }, delegate
            {
                // The placeholder is resolved inside the check, at the time the check runs, not
                // before the fetch.
                string productWsId = SmartUtil.ReplacePlaceholdersWithValues(ProductWsId);
                // Quotes are doubled before embedding, so a'b is matched as 'a''b'.
                bool exists = DataAccess.Exists(typeof(CsStorageLocationProposal), "productWsId = '" + productWsId?.Replace("'", "''") + "'");

                return exists;

            }, "Keine Lagerplatzvorschläge!", "Die Übertragung des Lagerplatzvorschläge war nicht erfolgreich!");

            return success;
        }
    }
}

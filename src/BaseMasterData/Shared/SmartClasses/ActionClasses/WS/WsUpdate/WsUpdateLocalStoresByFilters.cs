using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// REST-only action. Under a SOAP setting it throws only when
    /// ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the REST call still runs.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalStoresByFilters : WsUpdateLocalByFilters
    {
        /// <summary>
        /// Store number to load (placeholders allowed); empty loads all stores.
        /// </summary>
        public string StoreNo;

        public WsUpdateLocalStoresByFilters()
        {
            ProgressBarTitle = "lang:stores";
            ErrorEmptyResult = "Keine Filialen gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalStoresByFilters(this);
            }, typeof(CsStore), null, "Keine Filialen gefunden!", "lang:errorTransferStoresNotSuccessful");
        }
    }
}

/*
 * Refreshes local carts through the SOAP helper inside SmartUtilWs.WsUpdateLocal, forwarding
 * ThrowExceptionOnEmptyResult, which starts true. Under a REST configuration with
 * ThrowExceptionIfWebserviceTypeNotAvailable set, the delegate throws
 * WebserviceNotImplementedException instead; with that flag off it still calls the SOAP helper.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalCarts : WsUpdateLocal
    {
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalCarts(ThrowExceptionOnEmptyResult);
            }, typeof(CsCart), null, "Keine Fahrzeuge! Bitte Import durchführen.", "lang:errorTransferCartsNotSuccessful");
        }

    }
}

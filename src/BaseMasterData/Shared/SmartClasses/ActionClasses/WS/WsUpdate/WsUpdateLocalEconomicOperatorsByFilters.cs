using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// The attribute limits this action to REST, matching the REST-only call inside Perform.
    /// </summary>
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalEconomicOperatorsByFilters : WsUpdateLocalByFilters
    {
        public WsUpdateLocalEconomicOperatorsByFilters()
        {
            ProgressBarTitle = "Wirtschaftsbeteiligte";
            ErrorEmptyResult = "Keine Wirtschaftsbeteiligten gefunden!";
        }

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                // With SOAP configured, this throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise the REST request is
                // made anyway.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();
                return SmartUtilWsREST.WsUpdateLocalEconomicOperatorsByFilters(this);
            }, typeof(CsEconomicOperator), null, "Keine Wirtschaftsbeteiligten gefunden!", "Die Übertragung der Wirtschaftsbeteiligten war nicht erfolgreich!");
        }
    }
}

/*
 * Refreshes local attachments for one ReferenceTableFk through the SOAP helper, run inside
 * SmartUtilWs.WsUpdateLocal together with the CsAttachment type, a null fourth argument and two
 * message texts. The delegate throws WebserviceNotImplementedException only when the project uses
 * REST and ThrowExceptionIfWebserviceTypeNotAvailable is set; otherwise it calls the SOAP helper.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalAttachmentsByReferenceTableFK : WsUpdateLocal
    {
        public string ReferenceTableFk;

        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalAttachmentsByReferenceTableFK(ReferenceTableFk);
            }, typeof(CsAttachment), null, "Keine Daten vorhanden", "die Übertragung der Anhänge war nicht erfolgreich");
        }
    }
}

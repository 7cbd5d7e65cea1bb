/*
 * Marks the transport delivery group named by CorrelationGroup as finished over SOAP. The call
 * runs inside WsBaseGet, which gets a failure message, and the delegate returns true when the call
 * completes. A REST project with ThrowExceptionIfWebserviceTypeNotAvailable set throws before
 * calling.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsSetDeliveryTransportGroupFinished : WsAction
	{
		public string CorrelationGroup;

        public override bool Perform()
        {
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                SmartUtilWsSOAP.WsSetDeliveryTransportGroupFinished(CorrelationGroup);
                return true;
            },false, Cancelable,  "Das Ausführen von SetDeliveryTransportGroupFinished war nicht erfolgreich!"));
        }
	}
}

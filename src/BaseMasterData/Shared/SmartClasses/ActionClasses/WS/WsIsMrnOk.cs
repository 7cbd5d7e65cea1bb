/*
 * Asks the SOAP transport management service, as the transport login user, whether an MRN is
 * valid. Perform returns true only when the service set isOk and also marked it as specified, so
 * an unspecified answer counts as false.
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
	public class WsIsMrnOk : WsAction
	{
		public string Mrn;

        public override bool Perform()
        {
            var mrn = SmartUtil.ReplacePlaceholdersWithValues(Mrn);
            SmartUtilWsSOAP.GetWsTransportManagement(false).isMrnOk(SmartUtilWsSOAP.TransportLoginUser, mrn, out var isOk, out var isOkSpecified);
            return isOk && isOkSpecified;
        }
	}
}

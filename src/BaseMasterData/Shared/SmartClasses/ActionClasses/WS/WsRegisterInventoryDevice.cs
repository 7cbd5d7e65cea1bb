/*
 * Registers the device for an inventory instance over SOAP. When SetDeviceNo is set, it stores the
 * returned device number both as the form preference "deviceNo" and in SmartUtil.DeviceNo. The
 * call runs inside WsBaseGet, whose result Perform returns.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Security.Cryptography;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsRegisterInventoryDevice : WsAction
	{
		public string InventoryInstanceId;
		public bool SetDeviceNo;

        public override bool Perform()
        {
            var id = SmartUtil.ReplacePlaceholdersWithValues(InventoryInstanceId);
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                // A REST project with ThrowExceptionIfWebserviceTypeNotAvailable set throws before
                // the registration call.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                var deviceNo = SmartUtilWsSOAP.WsRegisterInventoryDevice(id);
                // With SetDeviceNo false the registration call still happens, but the returned
                // number is not kept.
                if (SetDeviceNo)
                {
                    SmartUtil.CurrentSmartForm.SetPrefValue("deviceNo", deviceNo.ToString());
                    SmartUtil.DeviceNo = deviceNo.ToString();
                }

                return true;
            },false, Cancelable));
        }
	}
}

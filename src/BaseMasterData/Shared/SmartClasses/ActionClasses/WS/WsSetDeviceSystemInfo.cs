/*
 * Builds the device system info on the current form, with or without GPS data as SetGpsData says.
 * It blocks on the task's Result, then sends the info over SOAP inside WsBaseGet, and Perform
 * returns WsBaseGet's result.
 */
using System;
using System.Security.Cryptography;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsSetDeviceSystemInfo : WsAction
	{
        public bool SetGpsData;

        public override bool Perform()
        {
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                var deviceSystemInfo = SmartUtil.CurrentSmartForm.GenerateDeviceSystemInfo(SetGpsData).Result;
                SmartUtilWsSOAP.WsSetDeviceSystemInfo(deviceSystemInfo);
                return true;
            },false, Cancelable));
        }
    }
}

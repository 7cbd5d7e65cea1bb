using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände aus dem SOAP, der die Bestände von der Seriennummer liefert
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesBySerialNo : WsUpdateLocal
    {
        public string SerialNo;

        public override bool Perform()
        {
            // Resolved once here and passed to the request below.
            string replacedSerialNo = SmartUtil.ReplacePlaceholdersWithValues(SerialNo);

            // Like the other storage updates, local data is checked by a record type and a filter:
            // the stock lines of the serial number.
            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                // The action itself is passed along with the serial number, so its settings reach
                // the request.
                return SmartUtilWsSOAP.WsUpdateLocalStoragesBySerialNo(this, replacedSerialNo);

            }, typeof(CsStorageItem), "serialNo = ?", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!", replacedSerialNo);
        }
    }
}

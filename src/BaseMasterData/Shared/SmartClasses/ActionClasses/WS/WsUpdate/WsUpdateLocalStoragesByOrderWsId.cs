/*
 * Loads storages for the orders in OrderWsId from the REST webservice through
 * SmartUtilWs.WsUpdateLocal. It inherits from the captures-by-filters action and has no RestOnly
 * attribute. Its DataExists always returns true, and Perform has no SOAP configuration guard.
 */
using System;
using BaseMasterData.Shared.Data;
using System.ComponentModel;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    public class WsUpdateLocalStoragesByOrderWsId : WsUpdateLocalCapturesByFilters
    {
        /// <summary>
        /// Its description says several OrderWsIds are supported; this class only passes the value
        /// to the REST helper through this action.
        /// </summary>
        [DescriptionAttribute("Unterstützt mehrere OrderWsIds!")]
        public string OrderWsId;

        public WsUpdateLocalStoragesByOrderWsId()
        {
            ErrorEmptyResult = "Keine Bestände gefunden!";
        }

        public override bool Perform()
        {
            return
                SmartUtilWs.WsUpdateLocal(this
                    , delegate
                    {
                        return SmartUtilWsREST.WsUpdateLocalStoragesByOrderWsId(this);
                    }
                    , DataExists, "Keine Bestände!", "Die Übertragung des Bestände war nicht erfolgreich!");
        }

        /// <summary>
        /// Always returns true, whatever the local tables hold.
        /// </summary>
        bool DataExists()
        {
            return true;
        }
    }
}

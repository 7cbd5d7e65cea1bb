/*
 * Imports stock transfers for one storage as a SOAP-only action, optionally limited to records
 * since the last successful import. The last import time is kept as a form preference keyed by the
 * class name. The start time of the current run is saved only after SmartUtilWs.WsUpdateLocal
 * reports success. A failed run therefore leaves the older time in place for the next attempt.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.SOAP;
using System.Web.Services;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalStockTransfersByStorage : WsUpdateLocal
    {
        public string Storage;
        public bool UseAfterImportTime;
        public bool IgnoreTemporaryShipments;
        public int PartLength = 50;

        public override bool Perform()
        {
            string prefKey = GetType().Name;
            // If no stock transfers exist locally, the stored preference is ignored and the
            // default DateTime is used, so the import is not limited by an old time after local
            // data was cleared.
            bool anyStockTransfers = DataAccess.Exists(typeof(CsStockTransfer));
            DateTime lastImportTime = anyStockTransfers ? SmartUtil.CurrentSmartForm.GetDateTimePref(prefKey, new DateTime()) : new DateTime();

            string replacedStorage = SmartUtil.ReplacePlaceholdersWithValues(Storage);
            // Captured before the fetch starts, so the saved value marks the moment before data
            // was requested, not after.
            DateTime importStartTime = DateTime.Now;

            bool success = SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                // PartLength, 50 by default, is passed straight to the SOAP helper along with the
                // storage and time settings.
                return SmartUtilWsSOAP.WsUpdateLocalStockTransfersByStorage(this, replacedStorage, UseAfterImportTime, lastImportTime, PartLength);
            }, null, null, null, "Die Übertragung war nicht erfolgreich!");

            // Only a successful import moves the stored time forward.
            if (success)
            {
                SmartUtil.CurrentSmartForm.SetPrefValue(prefKey, importStartTime);
            }

            return success;
        }
    }
}

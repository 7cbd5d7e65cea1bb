/*
 * Updates stock transfers over SOAP for one or more stock transfer order ids, with its own
 * connection retry loop instead of SmartUtilWs.WsUpdateLocal. Each attempt first tests the
 * connection and login when required, then processes every id in order and stops at the first
 * false. Failures caught on an attempt are rethrown or wrapped, apart from a first status-page
 * error. That case leads to a wait-for-connection dialog, and only its retry choice reaches a
 * second attempt. OrderWsId and IgnoreEmptyResult are the inputs.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalStockTransferByStockTransferOrderId : WsUpdateLocal
    {
        public string OrderWsId;
        /// <summary>
        /// Passed unchanged to the SOAP update of each id.
        /// </summary>
        public bool IgnoreEmptyResult;

        public override bool Perform()
        {
            string orderId = SmartUtil.ReplacePlaceholdersWithValues(OrderWsId);
            string[] orders;

            // A comma wins over a semicolon; a value with neither is treated as one id.
            if (orderId.Contains(","))
            {
                orders = orderId.Split(',');
            }
            else if (orderId.Contains(";"))
            {
                orders = orderId.Split(';');
            }
            else
            {
                orders = new string[] { orderId };
            }

            // Counts attempts starting at 1; a status-page error with retryCount at 2 or more ends
            // the loop with an exception.
            int retryCount = 1;
            while (true)
            {
                try
                {
                    // Checked again on every attempt, so a retry after the dialog can test the
                    // connection and log in again.
                    if (SmartUtilWs.IsNewConnectionTestRequired(EWebservice.SOAP))
                        SmartUtilWs.TestWsConnection(EWebservice.SOAP);

                    if (SmartUtilWs.IsNewLoginRequired(EWebservice.SOAP))
                        SmartUtilWs.PrepareWsLoginUser(EWebservice.SOAP);

                    // A retry starts over at the first id, so ids already updated are sent again.
                    foreach (string ord in orders)
                    {
                        string idReplaced = ord.Replace("'", "");

                        // A REST configuration can throw here, inside the try, so this exception
                        // also passes through the catch below.
                        if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                            throw new WebserviceNotImplementedException();

                        // The id is resolved for placeholders a second time after the quotes are
                        // stripped.
                        bool result = SmartUtilWsSOAP.WsUpdateLocalStockTransferByStockTransferOrderId(SmartUtil.ReplacePlaceholdersWithValues(idReplaced), IgnoreEmptyResult);

                        if (result == false)
                            return false;
                    }

                    return true;
                }
                catch (Exception ex)
                {
                    // ZalraRixException is rethrown unchanged, other non-status-page errors are
                    // wrapped, and a status-page error on the second attempt reports the attempt
                    // count.
                    if (ex is ZalraRixException)
                        throw;
                    else if (SmartUtilWs.IsStatusPageWebException(ex) == false)
                        throw new ZalraRixException("Die Übertragung der Umlagerung war nicht erfolgreich!", ex);
                    else if (retryCount >= 2)
                        throw new ZalraRixException(string.Format(SmartUtil.Translate("lang:errorWebserviceTimeoutAfterAttempts", false), retryCount), ex);
                }

                // Reached only after a first status-page error: Cancel returns false, Ignore
                // returns true, and any other result retries.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode, EConnectionType.WsConnection, false, Cancelable))
                {
                    case WaitForConnection.WaitForConnectionResult.Cancel:
                        return false;
                    case WaitForConnection.WaitForConnectionResult.Ignore:
                        return true;
                }

                // After one retry, a second status-page error meets retryCount 2 and throws.
                retryCount++;
            }
        }
    }
}

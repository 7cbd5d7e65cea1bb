/*
 * Sends inventories and recounts in acquisition-time order through one SOAP call, with its own
 * retry loop instead of SmartUtilWs.WsSendLocal. Connection test and login preparation run only
 * when SmartUtilWs says they are needed. A status-page web exception falls through to a
 * wait-for-connection dialog that decides whether to try again.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using static BaseMasterData.Shared.Webservice.WaitForConnection;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt lokal verfügbare Daten an den Webservice
    /// </summary>
    [Description("Sende alle Inventories und Recounts")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalInventoriesAndRecountsOrderedByAcquisitionTime : WsAction
    {
        /// <summary>
        /// Defaults to false and is passed straight to the SOAP send; besides
        /// ContinueOnSendingError it is the only field declared here that Perform reads.
        /// </summary>
        public bool DeleteCapturesAndItemsAfterSending = false;
        public bool ContinueOnSendingError;

        public override bool Perform()
        {
            while (true)
            {
                try
                {
                    if (SmartUtilWs.IsNewConnectionTestRequired(EWebservice.SOAP))
                        SmartUtilWs.TestWsConnection(EWebservice.SOAP);

                    if (SmartUtilWs.IsNewLoginRequired(EWebservice.SOAP))
                        SmartUtilWs.PrepareWsLoginUser(EWebservice.SOAP);

                    if (SmartUtil.ProjectConfig.Webservice == EWebserviceType.NONE && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                        throw new WebserviceNotImplementedException();

                    return SmartUtilWsSOAP.WsSendAllInventoriesAndRecountsOrderedByAcquisitionTime(DeleteCapturesAndItemsAfterSending);
                }
                catch (Exception e)
                {
                    // Tested before the exception type, so a true ContinueOnSendingError turns
                    // every failure, ZalraRixException included, into success.
                    if (ContinueOnSendingError)
                        return true;
                    if (e is ZalraRixException)
                        throw;
                    if (!SmartUtilWs.IsStatusPageWebException(e))
                        throw new ZalraRixException("Die Übertragung der Erfassungen war nicht erfolgreich!", e);
                }

                // Only status-page web exceptions get here. Because a true ContinueOnSendingError
                // has already returned, Cancel yields false, Ignore yields true, and any other
                // answer loops.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode, EConnectionType.WsConnection, true, true))
                {
                    case WaitForConnectionResult.Cancel:
                        return ContinueOnSendingError;
                    case WaitForConnectionResult.Ignore:
                        return true;
                }
            }
        }
    }
}

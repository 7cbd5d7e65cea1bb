/*
 * Sends the correlations between cart log books and delivery shiplists and transports over SOAP
 * with its own retry loop rather than SmartUtilWs.WsSendLocal. Each pass tests the connection and
 * prepares the login only when SmartUtilWs reports it is needed, then returns the SOAP send's
 * result.
 */
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt alle lokalen Beziehungen zwischen Fahrtenbüchern und den DeliveryShiplists + DeliveryTransports an den Webservice
    /// </summary>
    [Description("Sende alle Beziehungen zwischen Fahrtenbüchern und den DeliveryShiplists + DeliveryTransports")]
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsSendLocalDeliveryCartLogBookItemCorrelations : WsAction
    {
        public bool CheckForDataBeforeSending = true;
        public bool AskUserBeforeSending = true;
        public string CaptureWhere;
        public bool ContinueOnSendingError;

        public override bool Perform()
        {
            // Exits only by return or throw; a new pass starts only after a status-page web
            // exception and a dialog answer other than Cancel or Ignore.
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

                    return SmartUtilWsSOAP.WsSendAllDeliveryCartLogBookItemCorrelations();
                }
                catch (Exception e)
                {
                    // This is checked first, so with ContinueOnSendingError set any exception,
                    // even a ZalraRixException, counts as success.
                    if (ContinueOnSendingError)
                        return true;
                    if (e is ZalraRixException)
                        throw;
                    // Anything that is neither a ZalraRixException nor a status-page web exception
                    // is wrapped with a German failure message, keeping the original as inner
                    // exception.
                    if (!SmartUtilWs.IsStatusPageWebException(e))
                        throw new ZalraRixException("Die Übertragung der Fahrtenbuchzuordnungen war nicht erfolgreich!", e);
                }

                // Cancel returns ContinueOnSendingError, which is false here because a true value
                // already returned in the catch; Ignore counts as success; any other answer
                // retries.
                switch (SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode, EConnectionType.WsConnection, true, true))
                {
                    case Webservice.WaitForConnection.WaitForConnectionResult.Cancel:
                        return ContinueOnSendingError;
                    case Webservice.WaitForConnection.WaitForConnectionResult.Ignore:
                        return true;
                }
            }
        }
    }
}

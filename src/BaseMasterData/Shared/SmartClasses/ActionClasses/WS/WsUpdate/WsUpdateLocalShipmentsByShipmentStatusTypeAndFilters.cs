using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Sendungen eines Sendungsstatus (optional einer Tour, Sendung oder Sendungsnummer)
    /// aus dem SOAP
    /// </summary>
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalShipmentsByShipmentStatusTypeAndFilters : WsUpdateLocalByFilters
    {
        public string ShipmentStatus;
        public string TourInstanceWsId;
        public string ShipmentWsId;
        public string ShipmentNo;
        public bool IgnoreTemporaryShipments;

        /// <summary>
        /// Unlike the other filter actions, no ErrorEmptyResult is set here.
        /// </summary>
        public WsUpdateLocalShipmentsByShipmentStatusTypeAndFilters()
        {
            ProgressBarTitle = "lang:shipments";
        }

        /// <summary>
        /// SOAP-only. Under a REST setting it throws only when
        /// ThrowExceptionIfWebserviceTypeNotAvailable is set. The filter fields reach the SOAP call
        /// through this action.
        /// </summary>
        public override bool Perform()
        {
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                // No where text is passed for CsShipment, although status and the optional filters
                // travel with the action.
                return SmartUtilWsSOAP.WsUpdateLocalShipmentsByShipmentStatusTypeAndFilters(this);

            }, typeof(CsShipment), null, "Keine Sendungen! Bitte Import durchführen.", "Die Übertragung der Sendungen war nicht erfolgreich!");
        }
    }
}

using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	/// <summary>
	/// REST-only action that assigns delivery notes (e.g. "('1','2')") to a tour instance; without
	/// a tour instance the service creates one.
	/// </summary>
	[Serializable]
    [RestOnlyWsAction]
	public class WsAssignDeliveryNotesToTour : WsAction
	{
		public string DeliveryNoteNos;
		public string TourInstanceWsId;
		/// <summary>
		/// Stores the returned tour instance locally.
		/// </summary>
		public bool SyncTourInstance = true;

        public override bool Perform()
        {
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                SmartUtilWsREST.WsAssignDeliveryNotesToTour(this);
                return true;
            },false, Cancelable, "Die Zuordnung der Lieferscheine zur Tour war nicht erfolgreich!"));
        }
	}
}

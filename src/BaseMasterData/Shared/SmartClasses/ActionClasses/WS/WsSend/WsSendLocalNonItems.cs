using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
    /// <summary>
    /// Schickt lokal verfügbare WsSendLocalNonItems an den Webservice
    /// </summary>
    [Serializable()]
    public abstract class WsSendLocalNonItems : WsSendLocal
    {
        public string NonItemWhere;

        /// <summary>
        /// Defaults to false, unlike DeleteCaptureAfterSending on captures.
        /// </summary>
        public bool DeleteNonItemAfterSending;
    }
}

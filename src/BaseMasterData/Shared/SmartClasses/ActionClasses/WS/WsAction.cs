using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
    /// <summary>
    /// Base class for every step that talks to the web service.
    /// </summary>
    [Serializable]
    public abstract class WsAction : IBaseSAction
    {
        public EConnectionMode ConnectionMode = EConnectionMode.ConnectionRequired;
        public bool Cancelable = true;

        /// <summary>
        /// A SOAP-only or REST-only action uses its service; any other uses the project's.
        /// </summary>
        public EWebservice GetWebservice()
        {
            if (Attribute.IsDefined(GetType(), typeof(SoapOnlyWsAction)))
                return EWebservice.SOAP;
            if (Attribute.IsDefined(GetType(), typeof(RestOnlyWsAction)))
                return EWebservice.REST;
            return SmartUtil.ProjectConfig.Webservice;
        }
    }
}

using System;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST.Wrapper;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	/// <summary>
	/// REST-only action that changes the password of a user. No login is prepared for it, so a
	/// wrong old password is refused by the service.
	/// </summary>
	[Serializable]
    [RestOnlyWsAction]
	public class WsChangePassword : WsAction
	{
		public string UserId;
		public string OldPassword;
		public string NewPassword;

        public override bool Perform()
        {
            var wrapper = new ChangePasswordWrapper
            {
                UserId = SmartUtil.ReplacePlaceholdersWithValues(UserId),
                OldPassword = SmartUtil.ReplacePlaceholdersWithValues(OldPassword),
                NewPassword = SmartUtil.ReplacePlaceholdersWithValues(NewPassword)
            };
            return (SmartUtilWs.WsBaseGet(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
                SmartUtilWsREST.WsChangePassword(wrapper);
                return true;
            },false, Cancelable, "Das Ändern des Passworts war nicht erfolgreich!"));
        }
	}
}

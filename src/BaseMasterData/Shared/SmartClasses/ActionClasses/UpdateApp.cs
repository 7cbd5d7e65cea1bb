using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Prüft, ob eine neue App-Version vorliegt, und installiert diese
    /// </summary>
    [Serializable]
    public class UpdateApp : IBaseSAction
    {
        public bool AskUserBeforeUpdate = true;
        public bool CheckUserRight = true;
        public bool ShowErrorIfUpdateFails = true;
        public bool ShowErrorIfNoUpdateAvailable = true;
        public bool AbortActionListIfUpdateFails = true;
        public bool AbortActionListIfUserDeclinesUpdate = true;

        public override bool Perform()
        {
            // A declined update (or a refused user right) ends the list only when asked to.
            return SmartUtil.UpdateApp(this).Result || !AbortActionListIfUserDeclinesUpdate;
        }
    }
}

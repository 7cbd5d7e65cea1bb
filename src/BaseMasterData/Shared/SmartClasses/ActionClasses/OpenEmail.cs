using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
#if __ANDROID__
    using Android.App;
    using Android.Content;
    using Android.OS;
    using AndroidCommon;
    using Java.IO;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class OpenEmail : IBaseSAction
    {
        #region Attributes

        public string Recipient;
        public string Subject;
        public string Text;

        #endregion

        public override bool Perform()
        {
            SmartUtil.OpenEmailAppAndSend(new List<String>(Recipient.Split(';')), Subject, Text);
            return true;
        }
    }
}
#endif

/*
 * Opens the e-mail app with a fixed subject and the export address preference as recipient. The
 * current custom item's first custom string is the copy address. The saved signature file and the
 * path in its second custom string are the attachments.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class SendEmailViaEmailApp_Lannolin : IBaseSAction
    {
        // eigene Implementierung, damit das Auftragsbestätigungs-Customobject nicht in der Mail erscheint

        public override bool Perform()
        {
            CsCustomItem cci = SmartUtil.CurrentCustomItem;

            string emailTo = SmartUtil.CurrentSmartForm.GetPrefValue<string>("exportMailAddress", "");
            string emailCc = cci.CustomString1;
            string emailSubject = "Ware vollständig und ordnungsgemäß erhalten";
            // SaveSignatureToFile is awaited synchronously so its path is ready for the attachment
            // list.
            string signaturePath = SmartUtil.CurrentSmartForm.SaveSignatureToFile().Result;
            string datamatrixPath = cci.CustomString2;
            var attachmentPaths = new List<string>() { signaturePath, datamatrixPath };
            SmartUtil.OpenEmailAppAndSend(new List<string>() { emailTo }, emailCc, emailSubject, attachmentPaths);

            return true;
        }
    }
}

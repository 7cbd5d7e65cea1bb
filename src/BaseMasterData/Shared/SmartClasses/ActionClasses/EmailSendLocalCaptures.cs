/*
 * Sends the unsent captures of a plugin module by e-mail. SendEmail builds a capture filter,
 * checks and prepares the data, and reads the SMTP settings from the form's preferences. It then
 * mails the matching items through MailKit as a CSV attachment. After a completed send the
 * captures are either deleted with their data or flagged isSended = 1, depending on two flags.
 * Recipient, Subject, TextBody and the data-check, preparation and ask-user switches come from
 * EmailSendLocal; subclasses call SendEmail with a plugin configuration and an optional file name.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using MailKit.Net.Smtp;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    // Die von der Unterklasse abgeleiteten Klasse muss explizit mit den Attribut [Serializable] markiert werden. Eine einfache Vererbung von [Serializable] funktioniert nicht.
    [Serializable]
    public abstract class EmailSendLocalCaptures : EmailSendLocal
    {
        /// <summary>
        /// Optional SQL filter for captures; when it is empty and the current module has a positive
        /// id, the filter falls back to that module instead.
        /// </summary>
        public string CaptureWhere;
        public bool DeleteCaptureAfterSending = true;
        public bool SetCaptureIsSendedAfterSending = true;
        public string QuestionSaveBooking = "lang:questionSaveBooking";

        public bool SendEmail(SmartPluginConfig pluginConfig, string customFileName)
        {
            // Daten für Versand verarbeiten
            var pluginTables = new SPluginTables() { CaptureTable = pluginConfig.CaptureTable, ItemTable = pluginConfig.ItemTable, ItemImageTable = pluginConfig.ItemImageTable };
            string captureFilter;

            // Example: with no CaptureWhere and ModuleId 7, the finished filter reads "moduleId =
            // 7 AND isSended = 0".
            if (string.IsNullOrEmpty(CaptureWhere) && SmartUtil.CurrentScm?.ModuleId > 0)
                captureFilter = "moduleId = " + SmartUtil.CurrentScm.ModuleId;
            else
                captureFilter = SmartUtil.ReplacePlaceholdersWithValues(CaptureWhere);

            // The AND joiner is added only when some filter text exists, so the unsent condition
            // never follows a dangling AND.
            if (!string.IsNullOrEmpty(captureFilter))
                captureFilter += " AND ";
            captureFilter += "isSended = 0";

            // Data counts as exportable only if at least one unsent capture matches and every such
            // capture has at least one unsent item; a single matching capture without unsent items
            // makes the whole send report no data.
            var hasExportableData = DataAccess.Exists(pluginConfig.CaptureTableType, captureFilter)
                && DataAccess.GetAll(pluginConfig.CaptureTableType, captureFilter, null, "id").All(x => DataAccess.Exists(pluginConfig.ItemTableType, "captureId = " + x.Id + " AND isSended = 0"));
            if (!hasExportableData)
            {
                // With CheckForDataBeforeSending off, missing data counts as success rather than
                // an error.
                if (!CheckForDataBeforeSending)
                    return true;
                throw new ZalraRixException("lang:errorNoDataToSend");
            }

            // A false result from preparation returns false here, before any SMTP connection is
            // opened.
            if (!SmartUtilWs.PrepareCapturesForSending(PrepareDataForSending, pluginTables, captureFilter, null, AskUserBeforeSending, questionSaveBooking: QuestionSaveBooking))
                return false;

            // SMTP Server Paramter
            var username = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderUsername", "");
            if (string.IsNullOrEmpty(username))
                throw new ZalraRixException("Kein E-Mail Benutzername hinterlegt!");

            var password = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderPassword", "");
            if (string.IsNullOrEmpty(password))
                throw new ZalraRixException("Kein E-Mail Passwort hinterlegt!");

            var smtpServer = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderHost", "");
            if (string.IsNullOrEmpty(smtpServer))
                throw new ZalraRixException("Kein E-Mail Host hinterlegt!");

            var port = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderPort", "");
            if (string.IsNullOrEmpty(port))
                throw new ZalraRixException("Kein E-Mail Port hinterlegt!");

            // int.Parse throws on a non-numeric port setting, still before any connection is
            // opened.
            int portInt = int.Parse(port);

            var soStr = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderSecureSocketOption", "Auto");
            // The setting must be the exact name of a SecureSocketOptions member, "Auto" by
            // default; any other text makes Enum.Parse throw.
            var secureSocketOption = (MailKit.Security.SecureSocketOptions)Enum.Parse(typeof(MailKit.Security.SecureSocketOptions), soStr);

            // Senden einer E-Mail
            using (var client = new SmtpClient())
            {
                client.Connect(smtpServer, portInt, secureSocketOption);
                client.Authenticate(username, password);

                var message = new MimeKit.MimeMessage();

                // From
                message.From.Add(new MimeKit.MailboxAddress("SELDANIX MDE-Gerät", username));

                // Recipient
                if (string.IsNullOrEmpty(Recipient))
                    throw new ZalraRixException("Kein E-Mail Empfänger hinterlegt!");

                // Recipient may list several addresses separated by ';', and each one becomes its
                // own To entry.
                var rs = Recipient.Split(';');
                foreach (var r in rs)
                {
                    message.To.Add(new MimeKit.MailboxAddress(null, r));
                }

                // subject
                message.Subject = Subject;

                var builder = new MimeKit.BodyBuilder();

                // text body (html text)
                builder.HtmlBody = TextBody;

                // create csv file
                var moduleName = pluginConfig.ModuleName.Substring(pluginConfig.ModuleName.LastIndexOf(".") + 1);
                var fileName = !string.IsNullOrEmpty(customFileName) ? customFileName : DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff") + "_" + moduleName;
                // From here on, the filter also requires processed = 1. This limits the export to
                // prepared captures, and because the variable is reused, it also limits the
                // deleting or marking below.
                captureFilter += " AND processed = 1";
                // Items are selected through a subquery on the capture table, so the CSV holds
                // only items whose capture passes the filter.
                var filter = " captureId IN (SELECT id FROM " + pluginConfig.CaptureTableType.Name + " WHERE " + captureFilter + ")";
                var fileString = SmartUtil.ExportAsCsv(pluginConfig, false, null, fileName, false, pluginConfig.ItemTableType, filter, null, pluginConfig.ExportColumnsItems, true, pluginConfig.ExportColumnsHeadersItems);
                builder.Attachments.Add(fileString);
                message.Body = builder.ToMessageBody();

                client.Send(message);
                client.Disconnect(true);
            }



            // Cleanup runs only after Send and Disconnect have returned. Deleting takes precedence
            // over marking, and with both flags off the captures stay unchanged.
            if (DeleteCaptureAfterSending)
            {
                foreach (var c in DataAccess.GetAll(pluginConfig.CaptureTableType, captureFilter).Cast<SDataClassCapture>())
                {
                    SmartUtilWs.DeleteAllForCaptureAndResetCurrentCapture(pluginConfig.CaptureTableType, pluginConfig.ItemTableType, null, null, c);
                }
            }
            else if (SetCaptureIsSendedAfterSending)
            {
                DataAccess.SendSqlWithoutResult(pluginConfig.CaptureTableType, String.Format("UPDATE {0} SET isSended = 1 WHERE {1}", 
                    pluginConfig.CaptureTable, captureFilter));
            }
            return true;
        }
    }
}

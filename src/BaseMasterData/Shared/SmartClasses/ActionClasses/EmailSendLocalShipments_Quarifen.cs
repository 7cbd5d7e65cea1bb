/*
 * Sends a daily summary of delivered shipments by e-mail. Perform sets a fixed German subject with
 * today's date and an HTML body, reads the recipient from the emailRecipient2 preference and looks
 * up a plugin configuration by module name. Its private SendEmail checks and prepares the
 * shipments matching ShipmentWhere, reads the SMTP settings from preferences and mails a CSV
 * export through MailKit. It then deletes the matching csshipment rows or flags them isSended,
 * using the same filter as the export.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;
using MailKit.Net.Smtp;
using System.Xml.Serialization;
using System.Runtime.CompilerServices;
using ClosedXML.Excel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class EmailSendLocalShipments_Quarifen : EmailSendLocal
    {
        public string ShipmentWhere;
        public bool DeleteShipmentsAfterSending = true;
        public bool SetShipmentsIsSendedAfterSending = true;

        /// <summary>
        /// Returns false without sending or touching data when no recipient preference is set;
        /// otherwise the result of SendEmail is passed on.
        /// </summary>
        public override bool Perform()
        {
            // Subject and body are overwritten on each run, with the date formatted as dd.MM.yyyy,
            // so values set on the base class fields before the run are not used.
            Subject = $"Anlieferung Rohstoffe Tageszusammenfassung {DateTime.Now:dd.MM.yyyy}";
            TextBody = "<!DOCTYPE html><html><body><font size=\"2\" face=\"Arial\"><p>Sehr geehrte Damen und Herren,</p>" +
                "<p>anbei erhalten Sie den Report der Warenanlieferungen.</p></font>" +
                "<br><img width=110 height=76 src=\"http://www.seldanix.example/images/cs_sign_logo.png\"><font size=\"1\" face=\"Arial\"><p>Generiert von SELDANIX" +
                " - Besuchen Sie uns auf <a href=\"www.seldanix.example\">www.seldanix.example</a></p></font></body></html>";

            Recipient = SmartUtil.CurrentSmartForm.GetPrefValue("emailRecipient2", "");
            if (string.IsNullOrEmpty(Recipient))
            {
                return false;
            }

            var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.goodsreceipt");

            return SendEmail(pluginConfig, null);
        }

        /// <summary>
        /// Unlike the capture-based SendEmail, no capture table is set here, and the shipment
        /// filter replaces the capture filter throughout.
        /// </summary>
        private bool SendEmail(SmartPluginConfig pluginConfig, string customFileName)
        {
            // Daten für Versand verarbeiten
            var pluginTables = new SPluginTables() { ItemTable = pluginConfig.ItemTable, ItemImageTable = pluginConfig.ItemImageTable };

            // The same substituted filter drives the existence check, the preparation, the export
            // and the final DELETE or UPDATE.
            var shipmentFilter = SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere);

            // Only the existence of one matching shipment is checked; with
            // CheckForDataBeforeSending off, an empty result returns true instead of throwing.
            var hasExportableData = DataAccess.Exists(typeof(CsShipment), shipmentFilter);
            if (!hasExportableData)
            {
                if (!CheckForDataBeforeSending)
                    return true;
                throw new ZalraRixException("lang:errorNoDataToSend");
            }

            // The shipment filter goes in the fourth argument while the capture filter is null; a
            // false result stops before any SMTP connection.
            if (!SmartUtilWs.PrepareCapturesForSending(PrepareDataForSending, pluginTables, null, shipmentFilter, AskUserBeforeSending, questionSaveBooking: "lang:questionSaveBooking"))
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

            // int.Parse throws on a non-numeric port setting.
            int portInt = int.Parse(port);

            var soStr = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderSecureSocketOption", "Auto");
            // The setting must name a SecureSocketOptions member exactly, "Auto" by default, or
            // Enum.Parse throws.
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

                // Several addresses may be given separated by ';', each added as its own To entry.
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
                var fileName = !string.IsNullOrEmpty(customFileName) ? customFileName : DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss-fff") + "_Warenanlieferungen";
                // The shipment filter is used directly as the export's where clause on the plugin
                // configuration's item table type.
                var fileString = SmartUtil.ExportAsCsv(pluginConfig, false, null, fileName, false, pluginConfig.ItemTableType, shipmentFilter, null, pluginConfig.ExportColumnsItems, true, pluginConfig.ExportColumnsHeadersItems);
                builder.Attachments.Add(fileString);
                message.Body = builder.ToMessageBody();

                client.Send(message);
                client.Disconnect(true);
            }

            // Example: a filter "isSended = 0" becomes "WHERE isSended = 0"; with an empty filter
            // no WHERE is appended, and the statement below covers the whole csshipment table.
            var filter = !string.IsNullOrEmpty(shipmentFilter) ? "WHERE " + shipmentFilter : null;
            // This runs only after the mail has been sent. Deleting takes precedence over
            // flagging, and with both flags off the shipments stay as they are.
            if (DeleteShipmentsAfterSending)
            {
                DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"DELETE FROM csshipment {filter}");
            }
            else if (SetShipmentsIsSendedAfterSending)
            {
                DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET isSended = 1 {filter}");
            }
            return true;
        }
    }
}

/*
 * Loads the shipment chosen by ShipmentWhere, builds a German HTML notice from its fields,
 * prepares the capture for sending, reads the SMTP settings from the form preferences and mails
 * the notice with MailKit. Perform must fill the inherited Subject, TextBody and Recipient before
 * SendEmail reads them. After a successful send the shipment row is either deleted or flagged as
 * sent, depending on the two flags.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using MailKit.Net.Smtp;
using MimeKit;
using System;
using System.Linq;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class EmailSendLocalShipment_Quarifen : EmailSendLocal
    {

        /// <summary>
        /// Takes precedence over SetShipmentIsSendedAfterSending: when true the shipment is deleted
        /// and the sent flag is never written.
        /// </summary>
        public bool DeleteShipmentAfterSending = true;
        public bool SetShipmentIsSendedAfterSending = true;
        public string ShipmentWhere;


        public override bool Perform()
        {
            // Placeholders in the where clause are replaced first; a null result, meaning no
            // shipment matched, is handled in SendEmail.
            var shipment = DataAccess.Get<CsShipment>(SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere));

            if (shipment != null)
            {
                // Subject and body are replaced only when a shipment exists; otherwise the
                // inherited values stay as configured. The date shown is the current time, not a
                // shipment field.
                Subject = string.Format("Anlieferung Rohstoffe von Lieferant {0} am {1:dd.MM.yyyy}", shipment.FreightCarrierName, DateTime.Now);
                TextBody = string.Format("<!DOCTYPE html><html><body><font size=\"2\" face=\"Arial\"><p>Sehr geehrte Damen und Herren,</p><p>es gab eine Anlieferung mit folgenden Daten:<br>Lieferant: {0}<br>Material: {1}<br>Bestellnr.: {2}<br>Gewicht: {3} Tonnen<br>Art der Abladung: {4}<br>KFZ-Kennzeichen: {5}<br>Unterschrieben: {6}</p></font><br><img width=110 height=76 src=\"http://www.vendor.example/images/cs_sign_logo.png\"><font size=\"1\" face=\"Arial\"><p>Generiert von SELDANIX - Besuchen Sie uns auf <a href=\"www.vendor.example\">www.vendor.example</a></p></font></body></html>",
                                        shipment.FreightCarrierName, shipment.Custom1, shipment.Custom2,
                                        shipment.Weight, shipment.Comment, shipment.CartNo,
                                        shipment.CustomLocalString1);
            }

            // Recipient may hold several addresses separated by semicolons; an empty value makes
            // SendEmail throw.
            Recipient = SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailRecipient1", "");
            // This plugin configuration supplies the item and item image tables used when the
            // captures are prepared.
            SmartPluginConfig pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.goodsreceipt");

            return SendEmail(shipment, pluginConfig, null);
        }



        /// <summary>
        /// Capture preparation runs before any SMTP work, so a declined or failed preparation
        /// returns false without opening a connection.
        /// </summary>
        private bool SendEmail(CsShipment shipment, SmartPluginConfig pluginConfig, string customFileName)
        {
            var pluginConfigValues = new SPluginTables()
            {
                ItemTable = pluginConfig.ItemTable,
                ItemImageTable = pluginConfig.ItemImageTable
            };

            // Without a shipment, CheckForDataBeforeSending decides between an error and a silent
            // success.
            if (shipment == null)
            {
                if (CheckForDataBeforeSending == true)
                    throw new ZalraRixException("lang:errorNoDataToSend");
                else
                    return true;
            }

            // Preparation is limited to the shipment's id; a false result, for example when the
            // user declines the save question, ends the action with false.
            if (SmartUtilWs.PrepareCapturesForSending(PrepareDataForSending, pluginConfigValues, null, "id = " + shipment.Id.ToString(), AskUserBeforeSending, false, false, false, false, false,
                "lang:questionSaveBooking") == false) return false;

            //Read eMail Configuration
            string emailSenderUsername = SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailSenderUsername", "");
            if (string.IsNullOrEmpty(emailSenderUsername))
                throw new ZalraRixException("Kein E-Mail Benutzername hinterlegt!");

            string emailSenderPassword = SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailSenderPassword", "");
            if (string.IsNullOrEmpty(emailSenderPassword))
                throw new ZalraRixException("Kein E-Mail Passwort hinterlegt!");

            string emailSenderHost = SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailSenderHost", "");
            if (string.IsNullOrEmpty(emailSenderHost))
                throw new ZalraRixException("Kein E-Mail Host hinterlegt!");

            string emailSenderPort = SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailSenderPort", "");
            if (string.IsNullOrEmpty(emailSenderPort))
                throw new ZalraRixException("Kein E-Mail Port hinterlegt!");
            // int.Parse throws a FormatException for a non-numeric port value.
            int port = int.Parse(emailSenderPort);

            // The preference must name a SecureSocketOptions member such as StartTls or
            // SslOnConnect; a missing preference falls back to Auto, and Enum.Parse throws on an
            // unknown name.
            MailKit.Security.SecureSocketOptions emailSecureSocketOption = (MailKit.Security.SecureSocketOptions)Enum.Parse(typeof(MailKit.Security.SecureSocketOptions), SmartUtil.CurrentSmartForm.GetPrefValue<string>("emailSenderSecureSocketOption", "Auto"));

            //Create eMail
            using (SmtpClient client = new SmtpClient())
            {
                client.Connect(emailSenderHost, port, emailSecureSocketOption);

                client.Authenticate(emailSenderUsername, emailSenderPassword);

                //Mail zusammenbauen          
                MimeMessage message = new MimeMessage();
                message.From.Add(new MailboxAddress("SELDANIX MDE-Gerät", emailSenderUsername));

                // The recipient is checked only after connecting and authenticating; when it
                // throws, the using block disposes the client.
                if (string.IsNullOrEmpty(Recipient))
                    throw new ZalraRixException("Kein E-Mail Empfänger hinterlegt!");
                // Each semicolon-separated segment becomes one To address as written, so a space
                // after a semicolon stays part of the next address.
                string[] recipients = Recipient.Split(';');
                foreach (string recipient in recipients)
                    message.To.Add(new MailboxAddress(null, recipient));

                message.Subject = Subject;
                BodyBuilder bodyBuilder = new BodyBuilder { HtmlBody = TextBody };

                //Unterschrift in den Anhang geben
                SSignature firstSign = SmartUtil.CurrentScm.SControls.OfType<SSignature>().First();
                // The signature image is attached as a PNG named after the signature text, but
                // only when both the text and the image bytes are present.
                if (!string.IsNullOrEmpty(shipment.UserSignText) && shipment.UserSign != null)
                    bodyBuilder.Attachments.Add(shipment.UserSignText + ".png", shipment.UserSign);

                message.Body = bodyBuilder.ToMessageBody();
                //E-Mail wird gesendet
                client.Send(message);
                // Disconnect(true) closes the SMTP session cleanly before the client is disposed.
                client.Disconnect(true);
            }

            //Lieferung löschen
            if (DeleteShipmentAfterSending)
                DataAccess.Delete(shipment);
            else if (SetShipmentIsSendedAfterSending)
                DataAccess.SendSqlWithoutResult(typeof(CsShipment), string.Format("UPDATE csshipment SET isSended = 1 WHERE id = {0}", shipment.Id));

            return true;
        }

    }
}

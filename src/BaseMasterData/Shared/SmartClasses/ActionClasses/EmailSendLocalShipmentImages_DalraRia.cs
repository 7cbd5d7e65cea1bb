/*
 * Sends an HTML e-mail with every unsent shipment image attached, then deletes those image
 * records. Perform reads the distinct image comments as customer names and builds a German phrase
 * from them for the body. It then fills Subject, TextBody and Recipient and finds the
 * goods-receipt plugin configuration whose tables drive SendEmail. SendEmail checks for unsent
 * images and lets capture preparation run or abort. It then reads the SMTP settings from
 * preferences, connects, authenticates, sends and cleans up.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

using MailKit.Net.Smtp;
using MailKit.Security;

using MimeKit;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.Unlocked)]
[Serializable]
public class EmailSendLocalShipmentImages_DalraRia : EmailSendLocal
{
    public override bool Perform()
    {
        #region get CustomerNames

        // Each distinct imageComment counts as one customer name; the query reads the whole table,
        // not only unsent images.
        List<string> CustomerNames = DataAccess.SendSQL<CsShipmentImage>("SELECT DISTINCT imageComment FROM csshipmentimage").Select(x => x.ImageComment).ToList();
        string CustomerText;

        if(CustomerNames.Count == 1)
        {
            CustomerText = "zu dem Kunden " + CustomerNames[0];

        }
        else
        {
            // Several names are joined with commas and a final "und": [A, B, C] appends "A", then
            // ", B", then " und C", giving "A, B und C"; an empty list leaves only the plural
            // lead-in.
            CustomerText = "zu den Kunden ";
            for(int i = 0; i < CustomerNames.Count; i++)
            {
                if(i == CustomerNames.Count - 1)
                {
                    CustomerText += " und ";
                }
                else if(i > 0)
                {
                    CustomerText += ", ";
                }
                CustomerText += CustomerNames[i];
            }
        }

        #endregion

        #region set SmartSendMail-shared parameters
        Subject = $"Fotoerfassung Abfall-/Recyclingdokumentation {DateTime.Now:dd.MM.yyyy}";

        TextBody = $@"<!DOCTYPE html><html><body>" +
                   $@"<font size=""2"" face=""Arial"">" +
                   $@"<p>Sehr geehrte Damen und Herren,</p>" +
                   $@"<p>anbei erhalten Sie die erfassten Fotos {CustomerText}.</p>" +
                   $@"</font>" +
                   $@"<br>" +
                   $@"<img width=110 height=76 src=""http://www.seldanix.example/images/cs_sign_logo.png"">" +
                   $@"<font size=""1"" face=""Arial"">" +
                   $@"<p>Generiert von SELDANIX - Besuchen Sie uns auf <a href=""www.seldanix.example"">www.seldanix.example</a></p>" +
                   $@"</font>" +
                   $@"</body></html>";

        Recipient = SmartUtil.CurrentSmartForm.GetPrefValue("emailRecipient", "");
        #endregion
        // Find returns null when no plugin config has this module name, and SendEmail then fails
        // at its first use of pluginConfig.
        var pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.goodsreceipt");

        return SendEmail(pluginConfig);
    }

    // Erstellung der Mail und Versenden der Email
    private bool SendEmail(SmartPluginConfig pluginConfig)
    {
        var tables = new SPluginTables
        {
            CaptureTable = pluginConfig.CaptureTable,
            ItemTable = pluginConfig.ItemTable,
            ItemImageTable = pluginConfig.ItemImageTable,
        };

        // This one filter serves the existence check, capture preparation, the attachment query
        // and the final delete, so only rows with isSended = 0 take part.
        var isSendWhere = "isSended = 0";

        // With no unsent images the action throws the localized no-data error if
        // CheckForDataBeforeSending is set, and otherwise returns true without sending.
        if (!DataAccess.Exists(pluginConfig.ItemImageTableType, isSendWhere))
        {
            if (CheckForDataBeforeSending)
                throw new ZalraRixException("lang:errorNoDataToSend");
            return true;
        }

        // A false result from capture preparation ends the action with false before any SMTP
        // setting is read or a connection is made.
        if (!SmartUtilWs.PrepareCapturesForSending(prepareDataForSending: PrepareDataForSending,
                                                    pluginTables: tables,
                                                    captureWhere: isSendWhere,
                                                    itemWhere: null,
                                                    askUserBeforeSending: AskUserBeforeSending,
                                                    ignoreProcessed: true,
                                                    questionSaveBooking: "lang:questionSaveBooking"))
            return false;

        var senderUser = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderUsername", "");
        if (string.IsNullOrEmpty(senderUser))
            throw new ZalraRixException("Kein E-Mail Benutzername hinterlegt!");

        var senderPw = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderPassword", "");
        if (string.IsNullOrEmpty(senderPw))
            throw new ZalraRixException("Kein E-Mail Passwort hinterlegt!");

        var senderHost = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderHost", "");
        if (string.IsNullOrEmpty(senderHost))
            throw new ZalraRixException("Kein E-Mail Host hinterlegt!");

        var senderPortString = SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderPort", "");
        if (string.IsNullOrEmpty(senderPortString))
            throw new ZalraRixException("Kein E-Mail Port hinterlegt!");
        // int.Parse throws a FormatException when the port preference is not numeric.
        var senderPort = int.Parse(senderPortString);

        // The preference must name a SecureSocketOptions member; Auto is the default value passed
        // when reading it.
        var secureSocketOption =
            (SecureSocketOptions)Enum.Parse(typeof(SecureSocketOptions),
                                            SmartUtil.CurrentSmartForm.GetPrefValue("emailSenderSecureSocketOption",
                                                                                       "Auto"));

        using var smtpClient = new SmtpClient();
        smtpClient.Connect(senderHost, senderPort, secureSocketOption);

        smtpClient.Authenticate(senderUser, senderPw);

        var emailMessage = new MimeMessage();

        emailMessage.From.Add(new MailboxAddress("SELDANIX MDE-Gerät", senderUser));

        if (string.IsNullOrEmpty(Recipient))
            throw new ZalraRixException("Kein E-Mail Empfänger hinterlegt!");

        // Recipients are separated by semicolons, and each part becomes its own To address.
        var recipients = Recipient.Split(';');
        foreach (var recipient in recipients)
            emailMessage.To.Add(new MailboxAddress(null, recipient));
        emailMessage.Subject = Subject;

        var builder = new BodyBuilder { HtmlBody = TextBody };

        // Attachments are added by file path, so each image file must exist when the message is
        // built.
        foreach (var sDataClassImage in DataAccess.GetAll(pluginConfig.ItemImageTableType, isSendWhere).Cast<SDataClassImage>())
            builder.Attachments.Add(sDataClassImage.ImagePath);

        emailMessage.Body = builder.ToMessageBody();

        // The image records are deleted only after Send and Disconnect return, so an exception
        // while sending leaves them unsent for a later run.
        smtpClient.Send(emailMessage);
        smtpClient.Disconnect(true);


        // delete item images
        DataAccess.DeleteAll(pluginConfig.ItemImageTableType, isSendWhere);
        return true;
    }
}

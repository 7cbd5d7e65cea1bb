/*
 * Sends the local inventory report by email through EmailSendLocalInventories. It adds a subject
 * and an HTML body that state the period between the earliest and the latest acquisition time of
 * processed inventories. The four flags are passed through unchanged. The recipient comes from the
 * emailRecipient preference, and the plugin settings come from the inventory module's plugin
 * config.
 */
using System;
using AndroidCommon.Receivers;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class EmailSendLocalInventories_FennoNor : IBaseSAction
    {
        public bool CheckForDataBeforeSending = true;
        public bool PrepareDataForSending = true;
        public bool AskUserBeforeSending = true;
        public string QuestionSaveBooking = "lang:questionSaveBooking";

        public override bool Perform()
        {
            // Sorting by AcquisitionTime ascending and then descending, reading only that column,
            // yields the earliest and the latest processed time.
            var minDate = DataAccess.Get<CsInventory>("processed = 1", "AcquisitionTime ASC", "AcquisitionTime").GetMapped<DateTime?>(EMappingColumns.AcquisitionTime);
            var maxDate = DataAccess.Get<CsInventory>("processed = 1", "AcquisitionTime DESC", "AcquisitionTime").GetMapped<DateTime?>(EMappingColumns.AcquisitionTime);

            // A missing date becomes null, which string concatenation renders as nothing, so that
            // side of the period stays blank.
            string minDateString = minDate.HasValue ? ((DateTime)minDate).ToString("dd.MM.yyyy") : null;
            string maxDateString = maxDate.HasValue ? ((DateTime)maxDate).ToString("dd.MM.yyyy") : null;

            string subject = "Report erfasster Lieferscheine " + minDateString + " – " + maxDateString;
            string textBody =
            "<!DOCTYPE html>" +
            "<html>" +
            "<body>" +
            "<font size=\"2\" face=\"Arial\"><p>Sehr geehrte Damen und Herren,</p><p>anbei erhalten Sie den Report der erfassten Lieferscheine.</p><p>Zeitraum: " + minDateString + " - " + maxDateString + "</p></font>" +
            "<br>" +
            "<img width=110 height=76 src=\"http://www.vendor.example/images/cs_sign_logo.png\">" +
            "<font size=\"1\" face=\"Arial\"><p>Generiert von SELDANIX - Besuchen Sie uns auf <a href=\"www.vendor.example\">www.vendor.example</a></p></font>" +
            "</body>" +
            "</html>";

            EmailSendLocalInventories action = new EmailSendLocalInventories
            {
                CheckForDataBeforeSending = CheckForDataBeforeSending,
                PrepareDataForSending = PrepareDataForSending,
                AskUserBeforeSending = AskUserBeforeSending,
                QuestionSaveBooking = QuestionSaveBooking,
                Subject = subject,
                TextBody = textBody,
                Recipient = SmartUtil.CurrentSmartForm.GetPrefValue("emailRecipient", "")
            };

            SmartPluginConfig pluginConfig = SmartUtil.ProjectConfig.PluginConfigs.Find(x => x.ModuleName == "de.seldanix.inventory");
            // A timestamp prefix down to the second keeps report file names apart between runs.
            string fileName = $"{DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss")}_report-lieferscheinerfassung";

            bool ret = action.SendEmail(pluginConfig, fileName);
            return ret;
        }
    }
}

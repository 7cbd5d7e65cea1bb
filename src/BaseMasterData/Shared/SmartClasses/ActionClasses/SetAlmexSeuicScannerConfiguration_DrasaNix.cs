/*
 * Imports scanner profiles from 'profile.xml' in SmartUtil.AppRootDir. A missing file throws and
 * names the expected folder. Any answer other than Yes in the confirmation dialog returns false
 * before the file is read. Otherwise the file text is sent as a broadcast intent carrying the
 * import extra and the force-overwrite extra.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using Android.Content;
using System.IO;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [System.Serializable()]
    public class SetAlmexSeuicScannerConfiguration_DrasaNix : IBaseSAction
    {
        public override bool Perform()
        {
            var profileXml = Path.Combine(SmartUtil.AppRootDir, "profile.xml");
            if (!File.Exists(profileXml))
                throw new ZalraRixException("Es wurde keine Config-Datei gefunden! Bitte legen Sie die Datei 'profile.xml' hier ab: '" + SmartUtil.AppRootDir + "'");

            var smartActivity = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            if (smartActivity.ShowImportantQuestionDialog("Profile wirklich einlesen? Bereits existierende Profile werden überschrieben.", "lang:question").Result != EMessageBoxResult.Yes)
                return false;

            var profileContent = File.ReadAllText(profileXml);
            Intent intent = new Intent("com.android.scanner.service_settings");
            intent.PutExtra("import_profile", profileContent);
            intent.PutExtra("force_import_profile_exists", true);
            // SendBroadcast neither waits for a receiver nor reports its outcome, so the toast and
            // the true result follow whether or not the profiles were imported.
            smartActivity.SendBroadcast(intent);

            smartActivity.ShowToast("Profile erfolgreich eingelesen", EToastLength.Long);
            return true;
        }
    }
}

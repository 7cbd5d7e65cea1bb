/*
 * Switches the current smart form to a new language code and can also store it as the "language"
 * preference. It then refreshes the form's language settings. When the action bar has a language
 * selector, its icon is replaced with the current language's flag.
 */
using System;

using Android.Graphics.Drawables;

using AndroidCommon;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Util;

using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.Server | ActionTypes.CsInSmartDesigner)]
[Serializable]
public class ChangeLanguage : IBaseSAction
{
    // String, that represents the new country code.
    public string NewLanguageCode;
    // Updates the language preference with the value of the new country code.
    public bool SetLanguagePreference = true;

    public override bool Perform()
    {
        // After placeholders are replaced, underscores become hyphens, so "de_DE" is applied as
        // "de-DE".
        string newLanguageCode = SmartUtil.ReplacePlaceholdersWithValues(NewLanguageCode).Replace('_', '-');

        SmartUtil.CurrentSmartForm.SetLanguage(newLanguageCode);

        if (SetLanguagePreference)
            SmartUtil.CurrentSmartForm.SetPrefValue("language", newLanguageCode);

        SmartUtil.CurrentSmartForm.UpdateLanguageSettings(true, true);

        var activity = (SmartActivity)SmartUtil.CurrentSmartForm;
        // A failure while fetching the flag drawable is rethrown as a ZalraRixException that holds
        // the original as its inner exception; the icon itself is set on the UI thread.
        if (activity.ActionBarSelectLanguage is not null)
        {
            try
            {
                var languageFlagDrawable = activity.GetCurrentLanguageFlagDrawable();
                activity.RunOnUiThread(() => activity.ActionBarSelectLanguage.SetIcon(languageFlagDrawable));
            }
            catch (Exception e)
            {
                throw new ZalraRixException("Language flag not supported!", e);
            }
        }

        return true;
    }
}

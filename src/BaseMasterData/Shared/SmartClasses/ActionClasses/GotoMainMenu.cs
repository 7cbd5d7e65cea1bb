/*
 * Opens the main menu activity from the current smart form, logs the switch and applies a
 * slide-left transition.
 */
using System;

using Android.App;

using AndroidCommon;
using AndroidCommon.Activities;


using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.Unlocked)]
[Serializable]
public class GotoMainMenu : IBaseSAction
{
    public override bool Perform()
    {
        var activity = (SmartActivity)SmartUtil.CurrentSmartForm;

        activity.StartActivity(typeof(SmartMainMenuActivity));
        LogUtil.WriteInfoToLog(message: "Enter MainMenuActivity");

        // OverridePendingTransition applies to the activity just started, so it must follow
        // StartActivity.
        activity.OverridePendingTransition(Resource.Animation.anim_slide_in_left, Resource.Animation.anim_slide_out_left);

        return true;
    }
}

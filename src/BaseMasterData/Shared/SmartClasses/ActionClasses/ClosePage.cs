/*
 * Closes the current page activity. It waits for the page's leave handling, hides the progress and
 * waiting indicators and drops its screen model. It then finishes the page with a
 * slide-out-to-the-right animation and pops it from the activity stack when it is on top.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using System;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Schließt die aktuelle Seite
    /// </summary>
    [Serializable]
    public class ClosePage : IBaseSAction
    {
        public override bool Perform()
        {
            SmartActivity currentPage = (SmartActivity)BaseMasterData.Shared.Util.SmartUtil.CurrentSmartForm;
            currentPage.LeavePage().Wait();
            currentPage.HideProgressBar();
            currentPage.HideWaitingCursor();
            currentPage.Scm = null;

            currentPage.Finish();
            currentPage.OverridePendingTransition(Resource.Animation.anim_slide_in_right, Resource.Animation.anim_slide_out_right);

            // Pops only when this page is on top, so a page elsewhere leaves the stack untouched.
            if (SmartActivity.ActivitiesStack.Peek() == currentPage)
            {
                // Seiten, die hier zum Stack zugefügt wurden, können hier auch entfernt werden
                SmartActivity.ActivitiesStack.Pop();
            }

            return true;
        }
    }

}

/*
 * Lets unprocessed orders pass. For a processed order it either shows an error and stops, or
 * offers to reopen the order and, when accepted, clears its Processed flag and saves it.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.Util;
    using System;

    [Serializable]
    public class CheckIfCurrentOrderIsAlreadyProcessed : IBaseSAction
    {
        /// <summary>
        /// When false, a processed order is refused at once, without asking the user.
        /// </summary>
        public bool AskUserForReopenOrderIfProcessed = true;

        public override bool Perform()
        {
            if (!SmartUtil.CurrentOrder.Processed)
                return true;

            if (!AskUserForReopenOrderIfProcessed)
            {
                SmartUtil.CurrentSmartForm.ShowError("Dieser Auftrag wurde bereits abgeschlossen!");
                return false;
            }

            var resultQuestion = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionOrderAlreadyProcessedReopen", "lang:question").Result;
            // Only No stops here; any other answer goes on to reopen the order.
            if (resultQuestion == EMessageBoxResult.No)
            {
                return false;
            }

            // The flag is saved with Update before returning, so the reopened state is stored, not
            // only held in memory.
            SmartUtil.CurrentOrder.Processed = false;
            DataAccess.Update(SmartUtil.CurrentOrder);
            return true;
        }
    }
}

/*
 * Action that saves the current capture by passing itself to SmartUtil.SaveCurrentCapture and
 * returning that call's result.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SaveCurrentCapture : IBaseSAction
    {
        public bool UpdateOrderInProgressProcessed;

        public override bool Perform()
        {
            return SmartUtil.SaveCurrentCapture(this);
        }
    }
}

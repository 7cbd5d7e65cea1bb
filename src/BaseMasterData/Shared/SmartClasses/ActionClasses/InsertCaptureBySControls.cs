/*
 * Inserts a capture built from the control values for the current order. It returns false when no
 * capture is produced and can optionally make the new capture current.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertCaptureBySControls : IBaseSAction
    {
        public bool SetToCurrentCapture;

        public override bool Perform()
        {
            var capture = SmartUtil.InsertCaptureBySControls(SmartUtil.CurrentOrder);
            if (capture == null)
            {
                // A null capture yields false and leaves CurrentCapture unchanged.
                return false;
            }

            if (SetToCurrentCapture)
            {
                SmartUtil.CurrentCapture = capture;
            }

            return true;
        }
    }
}

using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Lässt das Gerät vibrieren
    /// </summary>
    [Serializable]
    public class Vibrate : IBaseSAction
    {
        /// <summary>
        /// Duration handed to the current form's Vibrate; 500 is half a second.
        /// </summary>
        public int Milliseconds = 500;

        public override bool Perform()
        {
            SmartUtil.CurrentSmartForm.Vibrate(Milliseconds);
            return true;
        }
    }
}

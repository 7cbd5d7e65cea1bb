using System;
using System.Threading.Tasks;
using BaseMasterData.Shared.SmartClasses.TopClasses;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    /// <summary>
    /// Question with answer buttons (a button panel): the tapped answer is SelectedIndex, -1
    /// while none is chosen.
    /// </summary>
    [Serializable]
    public class SControlAnswer : SControlIO
    {
        public int SelectedIndex = -1;

        public SControlAnswer() : base() => ControlType = Enums.ControlType.ButtonPanel;

        /// <summary>
        /// The answer is the text of the chosen button; the checks of SControlIO cover it.
        /// </summary>
        public override async Task ValidateMiddleClass()
        {
        }

        public override async Task ValidateLeafClass()
        {
        }
    }
}

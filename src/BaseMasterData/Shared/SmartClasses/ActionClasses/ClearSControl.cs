/*
 * Empties a control's input by running ModifySControlAttribute, which sets CurrentInput to an
 * empty string under this action's action list.
 */
using System;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Leert den Text in dem angegebenen SControl
    /// </summary>
    [Serializable]
    public class ClearSControl : IBaseSAction
    {
        public int SControlId;
        /// <summary>
        /// The default -1 is passed to ModifySControlAttribute unchanged.
        /// </summary>
        public int PageId = -1;

        public override bool Perform() => new ModifySControlAttribute()
        {
            ActionList = ActionList,
            SControlId = SControlId,
            AttributeName = "CurrentInput",
            PageId = PageId,
            NewAttributeValue = "",
        }.Perform();
    }
}

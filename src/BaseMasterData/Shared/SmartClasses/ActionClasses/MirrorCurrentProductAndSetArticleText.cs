/*
 * Action that calls the shared helper that mirrors the current product and sets its article text,
 * then reports success.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class MirrorCurrentProductAndSetArticleText : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.MirrorCurrentProductAndSetArticleText();
            return true;
        }
    }
}

/*
 * Runs SmartUtil's attachment clean-up as one action-list step and always reports success; any
 * exception from it reaches the caller unchanged.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable()]
    public class CleanUpAttachments : IBaseSAction
    {
        public override bool Perform()
        {
            SmartUtil.CleanUpAttachments();
            return true;
        }
    }
}

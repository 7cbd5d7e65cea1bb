/*
 * Throws a ZalraRixException carrying ErrorNoRight unless the current user holds the right named
 * in UserRight, after its placeholders are replaced; otherwise it returns true.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    ///  Checks if the user is granted a specific right
    /// </summary>
    [Serializable]
    [Description("Überprüft, ob der User ein bestimmtes Recht hat")]
    public class CheckUserHasRight : IBaseSAction
    {
        public string ErrorNoRight = "Sie verfügen nicht über dieses Recht!";
        /// <summary>
        /// Right name; it may contain placeholders that are resolved when the action runs.
        /// </summary>
        public string UserRight;

        public override bool Perform()
        {
            if (!DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, SmartUtil.ReplacePlaceholdersWithValues(UserRight)))
                throw new ZalraRixException(ErrorNoRight);

            return true;
        }
    }
}

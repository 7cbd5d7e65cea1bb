/*
 * Picks the user for automatic login from static settings, which must be set before the call. In
 * order it tries the testing user, the last user ID, a built-in user with WsId "9000", and finally
 * the data layer.
 */
using System;
using Java.Lang;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using BaseMasterData.Shared.Data;
using Environment = System.Environment;

namespace BaseMasterData.Shared.Util
{
    public static class SmartUtilAuth
    {
        public static bool UseAutoLoginForTesting;
        [Obsolete("UseAutoLogin9000User in SmartProjectConfig")] public static bool UseAutoLogin9000User;
        public static bool UseAutoLoginLastUserIdIfPossible;
        public static CsClient AutoLoginClientForTesting;

        /// <summary>
        /// A lastUserId of 0 or less skips the last-user lookup.
        /// </summary>
        public static CsUser GetAutoLoginUser(int lastUserId = 0)
        {
            if (UseAutoLoginForTesting)
            {
                // Single quotes in WsId are doubled so the value stays inside the quoted literal.
                // If no row matches, the in-memory testing user is returned instead.
                var result = DataAccess.Get<CsUser>(AutoLoginUserForTesting != null ? $"wsId = '{AutoLoginUserForTesting.WsId?.Replace("'", "''")}'" : "wsId = '9000'") ?? AutoLoginUserForTesting;
                // The testing client is assigned only when the project uses clients, and it may be
                // null.
                if (SmartUtil.ProjectConfig.UseClient)
                {
                    SmartUtil.CurrentClient = AutoLoginClientForTesting;
                }

                return result;
            }

            if (UseAutoLoginLastUserIdIfPossible && lastUserId > 0)
            {
                var result = DataAccess.Get<CsUser>("id = " + lastUserId);
                return result;
            }

            // The obsolete static flag and the project setting each turn this branch on, and this
            // user is built in memory rather than loaded.
            if (UseAutoLogin9000User || SmartUtil.ProjectConfig.UseAutoLogin9000User)
            {
                return new CsUser
                {
                    Name = "Sample Vendor Ltd",
                    WsId = "9000",
                    Password = "9000",
                    ClientId = SmartUtil.ProjectConfig.AutoLogin9000UserClientId
                };
            }

            return DataAccess.GetUserForAutoLogin();
        }

        public static CsUser AutoLoginUserForTesting = new CsUser
        {
            Name = "Sample Vendor Ltd",
            WsId = "9000",
            Password = "9000"
        };
    }
}

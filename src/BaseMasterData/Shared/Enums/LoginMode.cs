using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum LoginMode
    {
        /// <summary>
        /// Order differs from ELoginMode: here UsernamePassword is 3, not 2.
        /// </summary>
        None = 0,                   // No login needed

        Password,                   // Offline: Password, Online: Set current user

        Username,                   // Username only

        UsernamePassword,           // Offline: Username/Password, Online: Set current user

        Token,                      // Automatic login with the token stored in the preferences

        Skip,                       // No login page
    }
}

using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EWebservice
    {
        /// <summary>
        /// REST is 0 and therefore the default value.
        /// </summary>
        REST,
        SOAP,
        /// <summary>
        /// No web service configured.
        /// </summary>
        None,
    }
}

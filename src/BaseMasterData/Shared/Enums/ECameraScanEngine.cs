using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum ECameraScanEngine
    {
        /// <summary>
        /// None is 0, so an unset engine means no camera scanning.
        /// </summary>
        None,
        Cortex,
        Scandit,
        ZXing,
        /// <summary>
        /// Default takes the engine of the page preference.
        /// </summary>
        Default,
    }
}

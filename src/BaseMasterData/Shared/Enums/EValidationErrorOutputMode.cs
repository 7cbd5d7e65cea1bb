/*
 * Lists where validation errors are shown; MessageBox is 0 and the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EValidationErrorOutputMode
    {
        MessageBox,
        Toast,
    }
}

/*
 * Lists four databases; Masterdata, at 0, is the default value.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDatabase
    {
        Masterdata,
        DataCapture,
        LanguageCore,
        LanguageProject,
    }
}

/*
 * Lists data formats; Json at 0 is the default and Xml is 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDataFormat
    {
        Json,
        Xml,
    }
}

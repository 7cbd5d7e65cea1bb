/*
 * Lists three order-by modes for a data grid; Start, the zero value, is the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDataGridOrderByMode
    {
        Start,
        Replace,
        End,
    }
}

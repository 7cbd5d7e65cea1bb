/*
 * Lists date control kinds; None is 0 and so the default.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EDateControl
    {
        None,
        DatePickerSpinner,
        DatePickerCalendar,
    }
}

using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses
{
    /// <summary>
    /// Contract for list filtering; it fixes no precedence between FilterColumns and CustomFilter.
    /// </summary>
    public interface SFilter
    {
        List<string> FilterColumns { get; set; }

        string CustomFilter { get; set; }

        /// <summary>
        /// The unit of this interval is not fixed by this contract.
        /// </summary>
        int FilterTextChangedTimerInterval { get; set; }

        bool DontFilterIfEmpty { get; set; }

        string FilterCondition { get; set; }

        bool FilterWithWhereIn { get; set; }

        string LastFilterInput { get; set; }

        /// <summary>
        /// Value the filter input goes back to when the user clears it.
        /// </summary>
        string TextResetValue { get; set; }
    }
}

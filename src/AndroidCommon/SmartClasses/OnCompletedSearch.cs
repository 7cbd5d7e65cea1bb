using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.IO.ImportClasses.Format;

namespace BaseMasterData.Shared.SmartClasses.LayoutClasses
{
    /// <summary>
    /// Completion of a drop down search: the import access the search reads from and the
    /// callback that gets the rows found (may be null).
    /// </summary>
    public class OnCompletedSearch
    {
        public readonly IImportAccess ImportAccess;
        public readonly Action<List<SDataClass>> Completed;

        public OnCompletedSearch(IImportAccess importAccess, Action<List<SDataClass>> completed)
        {
            ImportAccess = importAccess;
            Completed = completed;
        }
    }
}

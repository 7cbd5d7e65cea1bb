using SQLite;
using System.Collections.Generic;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Print job sent to the REST service: the records to print, the printer, count and type.
    /// </summary>
    public class CsPrintJob : SDataClass
    {
        [Ignore, DoNotWriteExport, LocalOnly]
        public List<string> Ids { get; set; }

        [Ignore, DoNotWriteExport, LocalOnly]
        public CsPrinter Printer { get; set; }
        public int? PrintCount { get; set; }
        public int? PrintType { get; set; }
    }
}

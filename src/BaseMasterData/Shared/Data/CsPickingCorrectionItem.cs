/*
 * Builds a picking correction line from the correction key, line and article, and chains 17
 * arguments with the rest null.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsPickingCorrectionItem : SDataClassItem
    {
        public CsPickingCorrectionItem(string pickingCorrectionFk, int line, string articleNo)
            : this(null, pickingCorrectionFk, null, null, line, articleNo, null, null, null, null, null, null, null, null, null, null, null)
        { }
    }
}

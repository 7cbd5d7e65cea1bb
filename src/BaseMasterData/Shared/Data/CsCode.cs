/*
 * Builds a code record from its code alone and passes null for every other chained argument.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsCode : SDataClass
    {
        public CsCode(string code)
           : this(null, null, null, null, null, code)
        { }
    }
}

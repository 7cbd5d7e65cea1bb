/*
 * Builds a parcel type from its name alone, with null as the leading chained argument.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsParcelType : SDataClass
    {
        public CsParcelType(string name)
            : this(null, name)
        { }
    }
}

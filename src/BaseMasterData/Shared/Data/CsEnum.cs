/*
 * Builds an enum record from five values and chains them with null in the three remaining slots.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsEnum : SDataClass
    {
        public CsEnum(string enumId, string name, int? enumOrder, string enumGroupWsId, string description)
            : this(null, null, enumId, name, enumOrder, enumGroupWsId, null, description)
        { }
    }
}

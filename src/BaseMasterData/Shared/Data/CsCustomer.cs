/*
 * Builds a customer from its number and name, with null as the leading chained argument.
 */
namespace BaseMasterData.Shared.Data
{
    public partial class CsCustomer : SDataClass
    {
        public CsCustomer(string customerNo, string name)
            : this(null, customerNo, name)
        { }
    }
}

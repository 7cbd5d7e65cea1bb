/*
 * Adds a shorter constructor for assortment records. It forwards the dimension limits, net weight,
 * width, reference fields, lmin, lmax and the add-on value into a longer chained constructor and
 * passes null in every other slot.
 */
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.Data
{
    public partial class CsAssort : SDataClass
    {
        /// <summary>
        /// lmin and lmax follow the reference fields in this signature, but they land near the end
        /// of the chained call, just before addonAssortment.
        /// </summary>
        public CsAssort(float? kmax, float? kmin, float? bmax, float? bmin, decimal? netWeight, float? width,
            string referenceTableFk, int? referenceType, float? lmin, float? lmax, int? addonAssortment)
            : this(null, null, kmax, kmin, bmax, bmin, netWeight, width, null, null, null, null, null,
                referenceTableFk, referenceType, null, null, null, null, null, null, null, null, null, null, null, null, null,
                null, null, null, null, null, null, null, lmin, lmax, null, addonAssortment)
        { }
    }
}

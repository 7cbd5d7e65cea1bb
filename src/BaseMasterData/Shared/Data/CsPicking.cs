/*
 * Builds a picking header from its number, date, client, customer, status, lock flag and five
 * additional codes. These are passed in order to the chained constructor, between two leading and
 * two trailing nulls.
 */
using System;

namespace BaseMasterData.Shared.Data
{
    public partial class CsPicking : SDataClassCapture
    {
        public CsPicking(string pickingNo, DateTime? pickingDate, string clientFk, string customerFk, string status, int? isLocked, string additionalCode1, string additionalCode2,
            string additionalCode3, string additionalCode4, string additionalCode5)
            : this(null, null, pickingNo, pickingDate, clientFk, customerFk, status, isLocked, additionalCode1, additionalCode2,
                              additionalCode3, additionalCode4, additionalCode5, null, null)
        { }
    }
}

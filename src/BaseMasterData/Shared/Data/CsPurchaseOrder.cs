/*
 * Builds a purchase order from supplier, number, status, and the expected and received delivery
 * note and date. These are forwarded in order, with null in the first two slots, the fifth slot
 * and the last eleven.
 */
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.Data
{
    public partial class CsPurchaseOrder : SDataClassOrderWithOrderSpec
    {
        public CsPurchaseOrder(string supplierFk, string purchaseOrderNo, string status, string deliveryNoteExpected, string deliveryNoteReceived,
            DateTime? deliveryDateExpected, DateTime? deliveryDateReceived)
            : this(null, null, supplierFk, purchaseOrderNo, null, status, deliveryNoteExpected, deliveryNoteReceived, deliveryDateExpected,
                deliveryDateReceived, null, null, null, null, null, null, null, null, null, null, null)
        { }
    }
}

/*
 * Adds three shorter constructors for picking orders that forward their values into longer chained
 * constructors and fill every other slot with null. Each overload adds fields to the previous one:
 * the second adds picklist, delivery document and country, and the third adds pick location type
 * and reference number. They chain 22, 26 and 28 arguments respectively, so each targets a
 * different longer constructor.
 */
using BaseMasterData.Shared.Data;
using System;

namespace BaseMasterData.Shared.Data
{
    public partial class CsPickingOrder : SDataClassOrder
    {
        /// <summary>
        /// customerFk comes before purchaseOrderNo in this signature, but it is forwarded after the
        /// invoice number, while purchaseOrderNo goes to the fourth slot.
        /// </summary>
        public CsPickingOrder(DateTime? plannedDeliveryDateTime, string priority, string customerFk, string purchaseOrderNo, string deliveryNoteNo, string invoiceNo,
            string status, string additionalAddressInfo1, string additionalAddressInfo2, string additionalAddressInfo3, string additionalAddressInfo4)
            : this(null, null, null, purchaseOrderNo, plannedDeliveryDateTime, priority, null, deliveryNoteNo, invoiceNo, null, customerFk, status, null, null, null, additionalAddressInfo1,
                additionalAddressInfo2, additionalAddressInfo3, additionalAddressInfo4, null, null, null)
        { }

        /// <summary>
        /// This overload takes no purchase order number, so that slot receives null. It also puts
        /// deliveryNoteNo and invoiceNo before customerFk, so positional callers must not use the
        /// parameter order of the other overloads. A null sits between deliveryDocument and
        /// countryIso2Fk in the chained call.
        /// </summary>
        public CsPickingOrder(DateTime? plannedDeliveryDateTime, string priority, string deliveryNoteNo, string invoiceNo, string customerFk, string status,
            string additionalAddressInfo1, string additionalAddressInfo2, string additionalAddressInfo3, string additionalAddressInfo4, string picklistFk,
            string deliveryDocument, string countryIso2Fk)
            : this(null, null, null, null, plannedDeliveryDateTime, priority, null, deliveryNoteNo, invoiceNo, null, customerFk, status, null, null, null, additionalAddressInfo1,
                additionalAddressInfo2, additionalAddressInfo3, additionalAddressInfo4, null, null, null, picklistFk, deliveryDocument, null, countryIso2Fk)
        { }

        /// <summary>
        /// Takes the same leading parameters as the first overload; pickLocationType and refNo are
        /// appended after countryIso2Fk in the chained call.
        /// </summary>
        public CsPickingOrder(DateTime? plannedDeliveryDateTime, string priority, string customerFk, string purchaseOrderNo, string deliveryNoteNo, string invoiceNo,
            string status, string additionalAddressInfo1, string additionalAddressInfo2, string additionalAddressInfo3, string additionalAddressInfo4, string picklistFk, string deliveryDocument, string countryIso2Fk, string pickLocationType, string refNo)
            : this(null, null, null, purchaseOrderNo, plannedDeliveryDateTime, priority, null, deliveryNoteNo, invoiceNo, null, customerFk, status, null, null, null, additionalAddressInfo1,
                additionalAddressInfo2, additionalAddressInfo3, additionalAddressInfo4, null, null, null, picklistFk, deliveryDocument, null, countryIso2Fk, pickLocationType, refNo)
        { }
    }
}

/*
 * Captured payment for an invoice, with amount, currency, payment method and dates, plus payment
 * items exchanged with generic capture code through GetItems and SetItems. The customer and the
 * source and target economic operators each appear twice. Once as objects kept out of SQLite, and
 * once as id strings kept out of JSON.
 */
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.Data
{
    public class CsPayment : SDataClassCapture
    {

        #region Properties

        public DateTime? AcquisitionTime { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public double? Amount { get; set; }
        [Indexed]
        public int? ClientId { get; set; }
        public string Comment { get; set; }
        public string Comment2 { get; set; }
        public string Currency { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }


        /// <summary>
        /// Not a column, but with no JsonIgnore it can go out in the JSON, while CustomerWsId below
        /// never does.
        /// </summary>
        [Ignore]
        public CsCustomer Customer { get; set; }


        [JsonIgnore]
        [LocalOnly]
        public string CustomerWsId { get; set; }


        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public string ExportStatus { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ExportTime { get; set; }
        [JsonIgnoreSerialize]
        public DateTime? ImportTime { get; set; }
        public string InvoiceId { get; set; }
        public string InvoiceNo { get; set; }



        /// <summary>
        /// Not nullable, unlike Temporary, so a new payment starts as false.
        /// </summary>
        public bool IsDeleted { get; set; }


        [Ignore]
        public List<CsPaymentItem> Items { get; set; }


        public string PaymentMethodId { get; set; }
        public string PaymentMethodText { get; set; }
        public string PaymentNo { get; set; }
        public DateTime? PaymentDate { get; set; }
        public string ReferenceCode { get; set; }


        [Ignore]
        public CsEconomicOperator SourceEconomicOperator { get; set; }


        [JsonIgnore]
        [LocalOnly]
        public string SourceEconomicOperatorWsId { get; set; }


        [Ignore]
        public CsEconomicOperator TargetEconomicOperator { get; set; }


        [JsonIgnore]
        [LocalOnly]
        public string TargetEconomicOperatorWsId { get; set; }


        public bool? Temporary { get; set; }


        #endregion Properties


        #region Methods


        /// <summary>
        /// Null when Items is null. Otherwise this returns a new list of the same CsPaymentItem
        /// objects typed as the base item class.
        /// </summary>
        public override List<SDataClassItem> GetItems()
        {

            if (Items == null)
                return null;

            return Items.Cast<SDataClassItem>().ToList();
        }

        /// <summary>
        /// Throws InvalidCastException if an element is not a CsPaymentItem. A null argument clears
        /// Items.
        /// </summary>
        public override void SetItems(List<SDataClassItem> items)
        {
            Items = items != null ? items.Cast<CsPaymentItem>().ToList() : null;
        }

        #endregion Methods

        #region Constructor

        public CsPayment() : base()
        {

        }
        #endregion Constructor
    }
}

/*
 * Reads the current barcode input, splits it with the matched splitter's regular expression and
 * uses its named groups to build a customer and a shipment record. It first finds a freight
 * carrier whose name contains the scanned city, enforces the carrier lock held in the screen's
 * controls and rejects a shipment number already stored for the module. Inside a DataCapture
 * transaction, which it opens only when none is active, it reuses or inserts the customer and then
 * inserts the shipment linked to it.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using System.Globalization;
    using System.Text.RegularExpressions;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Enums;
    using BaseMasterData.Shared.SmartClasses.LeafClasses;
    using BaseMasterData.Shared.SmartClasses.MiddleClasses;
    using BaseMasterData.Shared.SmartClasses.UtilClasses;
    using BaseMasterData.Shared.Util;

    /// <summary>
    /// Add a new logistic unit by scanning scan code barcode.
    /// </summary>
    [Serializable]
    public class InsertShipmentAndCustomerByBarcode_Tornetor : IBaseSAction
    {
        /// <summary>
        /// Gets or sets a value indicating whether to set shipment InProgress or not.
        /// </summary>
        public bool SetShipmentInProgress = true;

        /// <summary>
        /// Gets or sets a value indicating whether to set shipment Processed or not.
        /// </summary>
        public bool SetShipmentProcessed;

        /// <inheritdoc/>
        public override bool Perform()
        {
            var data = Util.SmartUtil.CurrentScm.BarcodeSControl.CurrentInput;
            var regex = new Regex(((BarcodeSplitter)Util.SmartUtil.CurrentScm.BarcodeSControl.MatchedBarcodeSplitter).RegularExpression);
            // When a pattern has capture groups, Regex.Split puts the captured texts right after
            // the text before the match. So a group's number works as its index in parts when the
            // pattern matches from the start of the input.
            var parts = regex.Split(data);

            var shipmentNo2 = parts[regex.GroupNumberFromName("docID")];
            // The text is parsed as a double and then rounded to an int, so "3.0" gives 3. Text
            // that is not numeric throws FormatException.
            var countShippingUnits = Convert.ToInt32(double.Parse(parts[regex.GroupNumberFromName("countShippingUnits")], Util.SmartUtil.CurrentCulture));
            var number = Convert.ToInt32(double.Parse(parts[regex.GroupNumberFromName("number")], Util.SmartUtil.CurrentCulture));
            var hinweise = parts[regex.GroupNumberFromName("ceHinweis")];
            var city = parts[regex.GroupNumberFromName("ceCity")];
            // The shipment number joins docID and number, so docID "A1" with number 2 gives
            // "A1-2".
            var shipmentNo = $"{shipmentNo2}-{number}";

            // The carrier is found by a LIKE match on the scanned city, with single quotes doubled
            // so the SQL literal stays intact. A city with no matching carrier aborts the scan.
            var freightCarrier = DataAccess.Get<CsFreightCarrier>("Name LIKE '%" + city?.Replace("'", "''") + "%'");
            if (freightCarrier is null)
            {
                throw new ZalraRixException("KEP-Dienst nicht gefunden!");
            }

            var scControlFreightCarrier = SmartUtil.CurrentScm.SControls.Find(x => x.Id == 1);

            var scControlFreightCarrierLocked = SmartUtil.CurrentScm.SControls.Find(x => x.Id == 16);

            // When the control with Id 16 holds "True", scans are only accepted for the carrier
            // already shown in the control with Id 1.
            if (scControlFreightCarrierLocked != null && scControlFreightCarrierLocked.CurrentInput == "True" &&
                scControlFreightCarrier.CurrentInput != freightCarrier.Name)
            {
                throw new ZalraRixException($"Es können nur Pakete für KEP-Dienst '{scControlFreightCarrier.CurrentInput}' gescannt werden!");
            }

            if (scControlFreightCarrier != null)
            {
                // Writing the found carrier back means a later locked scan is compared against
                // this carrier.
                scControlFreightCarrier.CurrentInput = freightCarrier.Name;
            }

            // Duplicates are checked only within the current module, by the combined shipment
            // number.
            if (DataAccess.Exists(typeof(CsShipment), $"moduleId = {SmartUtil.CurrentScm.ModuleId} AND shipmentNo = '{shipmentNo.Replace("'", "''")}'"))
            {
                throw new ZalraRixException("Paket bereits erfasst!");
            }

            var customer = new CsCustomer
            {
                Name2 = parts[regex.GroupNumberFromName("ceName1")],
                Street = parts[regex.GroupNumberFromName("ceStreet")] + " " + parts[regex.GroupNumberFromName("ceStreetNo")],
                Postcode = parts[regex.GroupNumberFromName("cePostCode")],
                City = city,
                ContactTelephone = parts[regex.GroupNumberFromName("cePhone")],
                Email = parts[regex.GroupNumberFromName("ceMail")],
                Country = parts[regex.GroupNumberFromName("ceCountryCode")],
                Comment = hinweise,
                Contact = parts[regex.GroupNumberFromName("ceZusatz")],
            };

            var ceZusatz = parts[regex.GroupNumberFromName("ceZusatz")];

            // Name2 "Max", zusatz "c/o", street "Main 5", country "DE", postcode "12345" and city
            // "Town" give "Max c/o - Main 5 - DE-12345 Town".
            customer.Name1 = customer.Name2 + " " + ceZusatz + " - " + customer.Street + " - " + customer.Country + "-" + customer.Postcode + " " + customer.City;

            // An outer transaction is joined rather than nested, so only a transaction opened here
            // is committed or rolled back below.
            var oldTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!oldTransaction)
            {
                DataAccess.BeginTransaction(EDatabase.DataCapture);
            }

            try
            {
            // The customer key is name2, street, postcode, city and contact. The comment is not
            // part of it, so a changed note updates the existing row instead of creating a new
            // one.
            var existingCustomer = DataAccess.Get<CsCustomer>("name2 = '" + customer.Name2?.Replace("'", "''") + "' AND street = '" + customer.Street?.Replace("'", "''") + "' AND postcode = '" + customer.Postcode?.Replace("'", "''") + "' AND city = '" + customer.City?.Replace("'", "''") + "' AND contact = '" + customer.Contact?.Replace("'", "''") + "'");
            if (existingCustomer != null)
            {
                customer = existingCustomer;
                if (customer.Comment != hinweise)
                {
                    customer.Comment = hinweise;
                    // Clearing IsSended marks the changed customer to be sent again.
                    customer.IsSended = false;
                    DataAccess.Update(customer);
                }
            }
            else
            {
                SmartUtil.UpdateDefaultValuesForSDataClass(customer);
                customer.InProgress = true;
                customer.Processed = true;
                DataAccess.Insert(customer);
            }

            var shipment = new CsShipment();
            SmartUtil.UpdateDefaultValuesForSDataClass(shipment);
            // Defaults are applied first and control values next, so the fields set explicitly
            // below override both.
            SmartUtil.UpdateBySControls(shipment);
            shipment.FreightCarrierName = freightCarrier.Name;
            shipment.ReferenceNo = parts[regex.GroupNumberFromName("refNr")];
            shipment.SenderName = parts[regex.GroupNumberFromName("crName")];
            shipment.Custom1 = hinweise;
            shipment.ShipmentNo = shipmentNo;
            shipment.ShipmentNo2 = shipmentNo2;
            shipment.Addressee_Name = customer.Name1;
            shipment.CustomerId = customer.Id;
            shipment.CustomerWsId = customer.WsId;
            shipment.CustomInt1 = number;
            shipment.CustomInt2 = countShippingUnits;
            // The price is optional. If it fails to parse, Price keeps whatever the defaults or
            // controls gave it.
            if (double.TryParse(parts[regex.GroupNumberFromName("price")], NumberStyles.AllowThousands | NumberStyles.Number, Util.SmartUtil.CurrentCulture, out var price))
            {
                shipment.Price = price;
            }

            // A shipment with a price gets type 10, otherwise type 20.
            shipment.ShipmentType = shipment.Price != null ? 10 : 20;
            if (this.SetShipmentInProgress)
            {
                shipment.InProgress = true;
            }

            if (this.SetShipmentProcessed)
            {
                shipment.Processed = true;
            }

            DataAccess.Insert(shipment);
            }
            catch
            {
                // An enclosing transaction is left for its owner to roll back, and the rethrow
                // keeps the original exception.
                if (!oldTransaction)
                {
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                }

                throw;
            }

            if (!oldTransaction)
            {
                // The commit happens only after the shipment insert has succeeded.
                DataAccess.CommitTransaction(EDatabase.DataCapture);
            }

            return true;
        }
    }
}

/*
 * Prints a parcel shop label on a Bluetooth printer chosen by the user. The label shows the
 * customer number, two name lines and a barcode of the shipment number. The customer is looked up
 * by its placeholder-resolved wsId, and the label is sent as one printer command per line, ending
 * with FORM and PRINT.
 */
using System;
using BaseMasterData.Shared.Util;
using AndroidCommon;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class PrintLabels_ParcelShop : IBaseSAction
	{
		public string CustomerWsId;

		public string ShipmentNo;

		public override bool Perform()
		{
			var smartActivity = (SmartActivity)SmartUtil.CurrentSmartForm;
			var result = smartActivity.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result;
			if (!result)
			{
				return false;
			}

			// Single quotes are doubled so the wsId fits inside the quoted SQL literal. A missing
			// customer aborts with an exception before any command is sent.
			var customer = DataAccess.Get<Data.CsCustomer>("wsId = '" + SmartUtil.ReplacePlaceholdersWithValues(CustomerWsId)?.Replace("'", "''") + "'");
			if (customer == null) throw new ZalraRixException("Kunde nicht gefunden!");
			var barcodeVPos = 15;

			WriteLineToBt("! 0 200 200 304 1");
			WriteLineToBt("LABEL");
			WriteLineToBt("CONTRAST 0");
			WriteLineToBt("TONE 0");
			WriteLineToBt("SPEED 5");
			WriteLineToBt("PAGE-WIDTH 408");
			WriteLineToBt("! U1 setvar \"media.type\" \"label\"");
			WriteLineToBt("! U1 setvar \"media.sense_mode\" \"bar\"");
			WriteLineToBt($"! U1 PRESENT-AT {barcodeVPos} 2");
			WriteLineToBt("BAR-SENSE");
			WriteLineToBt("CENTER");
			WriteLineToBt("CHAR-SET LATIN9");
			WriteLineToBt("T 5 2 0 13 Knd.-Nr. " + customer.CustomerNo);
			WriteLineToBt("T 5 2 0 68 " + customer.Name1);
			WriteLineToBt("T 5 2 0 114 " + customer.Name2);
			WriteLineToBt("BT 0 3 0");
			WriteLineToBt("B 128 1 0 60 0 180 " + SmartUtil.ReplacePlaceholdersWithValues(ShipmentNo));
			WriteLineToBt("BT OFF");
			WriteLineToBt($"PRESENT-AT {barcodeVPos} 2");
			WriteLineToBt("FORM");
			WriteLineToBt("PRINT");
			return true;
		}

		private void WriteLineToBt(string text)
		{
			// Each command is encoded as Windows-1252 and ends with CR LF.
			var data = System.Text.Encoding.GetEncoding(1252).GetBytes(text + "\r\n");
			SmartActivity.BtClassicService.Write(data);
		}
	}
}

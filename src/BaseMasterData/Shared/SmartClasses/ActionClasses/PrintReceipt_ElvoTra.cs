/*
 * Prints a parking-violation receipt on a Bluetooth printer the user picks, filling it from five
 * configured input controls. The body is written first, and yStart advances past each line so the
 * final page height is known. Only then is the setup header built from that height. Header and
 * body are echoed to the console and sent together in one 1252-encoded write.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.Util;
using System;
using System.IO;
using System.Text;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class PrintReceipt_ElvoTra : IBaseSAction
    {
        /// <summary>
        /// Ids of the controls supplying bill number, car brand, car color, comment and price. Each
        /// must match an existing control, otherwise reading its input throws.
        /// </summary>
        public int BillNumberSControlId;
        public int CarBrandSControlId;
        public int CarColorSControlId;
        public int CommentSControlId;
        public int PriceSControlId;

        public override bool Perform()
        {
            var form = (AndroidCommon.SmartActivity)SmartUtil.CurrentSmartForm;
            // When the printer dialog fails, the method returns false and nothing is built or
            // sent.
            if (!form.ShowBluetoothActivity("Bitte Drucker auswählen", true).Result)
                return false;

            // SControl-Werte abrufen
            var billNumberControl = form.Scm.SControls.Find(x => x.Id == BillNumberSControlId);
            var carBrandControl = form.Scm.SControls.Find(x => x.Id == CarBrandSControlId);
            var carColorControl = form.Scm.SControls.Find(x => x.Id == CarColorSControlId);
            var commentControl = form.Scm.SControls.Find(x => x.Id == CommentSControlId);
            var priceControl = form.Scm.SControls.Find(x => x.Id == PriceSControlId);

            var billNumber = billNumberControl.CurrentInput;
            var carBrand = carBrandControl.CurrentInput;
            var carColor = carColorControl.CurrentInput;
            var comment = commentControl.CurrentInput;
            // The price is parsed with the current culture and reformatted as currency, so an
            // empty or non-numeric input throws a FormatException.
            var price = double.Parse(priceControl.CurrentInput).ToString("C");

            // Druckstring zusammenbauen
            var sw = new StringWriter();

            // This is the running y position in printer dots. Each line is drawn at yStart, and
            // then yStart grows by 25 to 60, with the larger steps leaving a gap before the next
            // block. Traced from the start, the lines fall at 0, 60, 120, 150, 200, 230, 280, 305
            // and 355, so the next block begins at 405.
            int yStart = 0;
            sw.WriteLine($"T 4 0 0 {yStart} ElvoTra"); yStart += 60;
            sw.WriteLine($"T 4 0 0 {yStart} Parkverstoß"); yStart += 60;
            sw.WriteLine($"T 7 0 0 {yStart} Parken auf gekennzeichnetem"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Privatgrundstück"); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Rechnungsnummer"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} {billNumber}"); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Vertragsstrafe"); yStart += 25;
            sw.WriteLine($"T 4 0 0 {yStart} {price}"); yStart += 50;
            sw.WriteLine($"T 7 0 20 {yStart} inkl. Mehrwertsteuer 19%"); yStart += 50;

            // Brand and color share one row, with the second column at x 200. The row prints only
            // when both are filled and then adds 80 to yStart; if only one is filled, neither
            // prints.
            if (!string.IsNullOrEmpty(carBrand) && !string.IsNullOrEmpty(carColor))
            {
                sw.WriteLine($"T 7 0 0 {yStart} Marke");
                sw.WriteLine($"T 7 0 200 {yStart} Farbe");
                yStart += 30;
                sw.WriteLine($"T 7 0 0 {yStart} {carBrand}");
                sw.WriteLine($"T 7 0 200 {yStart} {carColor}");
                yStart += 50;
            }

            sw.WriteLine($"T 7 0 0 {yStart} Kennzeichen"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} AB CD 123"); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Sie haben gemäß Ziff. x AGB"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} einen Parkverstoß begangen."); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Datum");
            sw.WriteLine($"T 7 0 200 {yStart} Uhrzeit");
            yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} 30.04.2019");
            sw.WriteLine($"T 7 0 200 {yStart} 9:05 Uhr");
            yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Ort"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Musterstraße 1"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} 12345 Musterstadt"); yStart += 50;

            // An empty comment skips this block along with its 80 dots of height.
            if (!string.IsNullOrEmpty(comment))
            {                
                sw.WriteLine($"T 7 0 0 {yStart} Kommentar"); yStart += 30;
                sw.WriteLine($"T 7 0 0 {yStart} {comment}"); yStart += 50;
            }

            sw.WriteLine($"T 7 0 0 {yStart} Sehr geehrte Verkehrsteilnehmerin,"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} sehr geehrter Verkehrsteilnehmer,"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Sie haben auf Privatgelände geparkt"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} und gegen die Allgemeinen"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Geschäftsbedingungen (AGB) von"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} ElvoTra verstoßen."); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Zahlungsinformationen"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Bitte überweisen Sie den Betrag in"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Höhe von {price} umgehend, jedoch"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} spätestens innerhalb von zwei"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Wochen, auf das Konto von Seven"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Rent unter Angabe der"); yStart += 30;
            // The bill number appears twice: here and under its heading near the top.
            sw.WriteLine($"T 7 0 0 {yStart} Rechnungsnummer: {billNumber}"); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Bei Fragen kontaktieren Sie"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} uns bitte unter"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} info@parking-operator.example"); yStart += 50;
            sw.WriteLine($"T 7 0 0 {yStart} Unsere Informationspflicht für die"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Erhebung Ihrer personenbezogenen"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} Daten gemäß Art. 13 & 14 DSGVO"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} finden Sie unter"); yStart += 30;
            sw.WriteLine($"T 7 0 0 {yStart} https://parking-operator.example/datenschutz"); yStart += 50;

            var setup = new StringWriter();
            // The page height is the final yStart plus 100 spare dots, and the trailing 1 is the
            // copy count. Because the height depends on yStart, this header can only be built
            // after the whole body.
            setup.WriteLine($"! 0 200 200 {yStart + 100} 1");
            // This receipt uses JOURNAL, while the label action uses LABEL with BAR-SENSE.
            setup.WriteLine("JOURNAL");
            setup.WriteLine("CONTRAST 0");
            setup.WriteLine("TONE 0");
            setup.WriteLine("SPEED 5");
            setup.WriteLine("PAGE-WIDTH 440");
            setup.WriteLine("CHAR-SET LATIN9");

            // PRINT has to be the last command, so it goes at the end of the body.
            sw.WriteLine("PRINT");

            Console.WriteLine(setup.ToString());
            Console.WriteLine(sw.ToString());

            // Setup is placed before the body in a single byte array. Code page 1252 keeps
            // characters such as ß and ü as single bytes.
            AndroidCommon.SmartActivity.BtClassicService.Write(Encoding.GetEncoding(1252).GetBytes(setup.ToString() + sw.ToString()));
            return true;
        }
    }
}

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Takes the scanned storage bin input, moves its second part one step away from zero and
    /// writes hall plus counter back as the new input.
    /// </summary>
    [Serializable]
    public class IncrementStorabeBinNumber_PELRATIA : IBaseSAction
    {
        public int StorageBinSControlId;

        public override bool Perform()
        {
            // Die PELRATIA-Solution erzeugt die Lagerplatznummern nach dem folgenden Muster: H.03.04.5
            // H: Halle als Buchstabe A-Z
            // 03: Regalreihe im Format 01.- 32. (Wenn Regal gedreht aufgebaut wird -01. - -32.)
            // 04: Regalebene im Format 01.- 15.
            // 5: Regalfach 1-5
            // Die Aufteilung erfolgt über einen BarcodeSplitter "[0-9.-]{2}|[A-Z]|.{1}"
            // 3 Teile: 1 Halle (Buchstabe), 2 Reihe (zweistellige Zeichenkette mit
            // 1 Ebene (zweistellige Zeichenkette mit führender 0)
            // RackPosition (einstelliger Teil) wird auch beim Splitten mit dem
            // RegEx-Ausdruck erfasst, aber wird nicht verwendet

            var sc = SmartUtil.CurrentScm.SControls.OfType<SControlIO>().FirstOrDefault(x => x.Id == StorageBinSControlId);

            // Validation must run first so the barcode splitter holds the parts of the value just
            // scanned or typed.
            SmartUtil.CurrentSmartForm.Validate(sc).Wait(); // => changes sc.BarcodeSplitters[0].MatchedBarcodeParts[0].MatchedValue when scanned value is part of the pattern

            var halle = sc.BarcodeSplitters[0].MatchedBarcodeParts[0].MatchedValue; /* letzte gescannte/eingebene Halle (Z.B. H) */

            // "Nachlegevorgang"

            var teil2 = sc.BarcodeSplitters[0].MatchedBarcodeParts[1].MatchedValue; /* letzte gescannte/eingebene Reihe oder Ebene (Z.B. 03 oder 05) */

            // int.Parse accepts a leading minus; a negative row counts away from zero, so -03 becomes
            // -04; a part that isn't a number throws here.
            var zaehler = int.Parse(teil2);
            zaehler += zaehler < 0 ? -1 : 1;

            // Padding keeps the original width: 03 becomes 04, 09 becomes 10; 99 becomes 100,
            // wider than the part.
            sc.CurrentInput = halle + (zaehler < 0
                ? "-" + (-zaehler).ToString().PadLeft(teil2.Length - 1, '0')
                : zaehler.ToString().PadLeft(teil2.Length, '0')); /* Halle+Zähler (Z.B. H07) */

            return true;
        }
    }
}

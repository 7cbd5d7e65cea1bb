using System;

namespace BaseMasterData.Shared.Preferences
{
    /// <summary>
    /// Decoder settings per symbology; the values are stored under "decoderParameter" + name.
    /// Properties, because the settings screen reads them by name (e.g. "Code128Length1").
    /// </summary>
    [Serializable]
    public class SPreferenceEntryDecoderParameter : SPreferenceEntry
    {
        /// <summary>
        /// Each property name becomes part of its stored key, so renaming one leaves values stored
        /// under the old name unread.
        /// </summary>
        public bool Code128Visible { get; set; } = true;
        /// <summary>
        /// Length1 and Length2 form a pair per symbology; Code128 and Code39 default to 1 to 50,
        /// Code25 and Itf to 4 to 50.
        /// </summary>
        public int Code128Length1 { get; set; } = 1;
        public int Code128Length2 { get; set; } = 50;
        public bool Code128ColorInverted { get; set; }

        public bool Code25Visible { get; set; } = true;
        public int Code25Length1 { get; set; } = 4;
        public int Code25Length2 { get; set; } = 50;
        public bool Code25ColorInverted { get; set; }

        public bool Code39Visible { get; set; } = true;
        public int Code39Length1 { get; set; } = 1;
        public int Code39Length2 { get; set; } = 50;
        public bool Code39ColorInverted { get; set; }

        public bool ItfVisible { get; set; } = true;
        public int ItfLength1 { get; set; } = 4;
        public int ItfLength2 { get; set; } = 50;
        public bool ItfColorInverted { get; set; }

        /// <summary>
        /// Aztec, DataMatrix and DotCode carry no length pair, only visibility and colour
        /// inversion.
        /// </summary>
        public bool AztecVisible { get; set; } = true;
        public bool AztecColorInverted { get; set; }

        public bool DataMatrixVisible { get; set; } = true;
        public bool DataMatrixColorInverted { get; set; }

        public bool DotCodeVisible { get; set; } = true;
        public bool DotCodeColorInverted { get; set; }

        public SPreferenceEntryDecoderParameter() : base()
        {
            this.Title = "lang:prefDecoderParameter";
        }
    }
}

/*
 * Holds the settings of a signature control and the captured signature bytes. Setting
 * CurrentSignature writes the same data into CurrentInput as base64 and clears the validation
 * state. The middle-class validation is replaced by an empty step, so only the leaf check below
 * decides whether a signature is accepted.
 */
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Drawing;
using System.Threading.Tasks;
using BaseMasterData.Shared.Util.Json;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class SSignature : SControlIO
    {
        #region Module Variables

        public bool ShowNoPictureBackground;
        public bool ShowWatermarkBackground;
        public string BackgroundImageFileName;

        public bool RotateHorizontally = false;

        /// <summary>
        /// Area of the page that shows the signature; set when the page is built.
        /// </summary>
        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        public Android.Widget.RelativeLayout RelativeLayoutSignature;

        [NonSerialized]
        [XmlIgnore]
        [JsonIgnore]
        byte[] _currentSignature;

        /// <summary>
        /// CurrentSignature and CurrentInput stay in step only when the bytes are set through this
        /// property. For example, the bytes {1, 2, 3} become the text "AQID", and null becomes an
        /// empty string.
        /// </summary>
        public byte[] CurrentSignature
        {
            get => _currentSignature; set
            {
                _currentSignature = value;

                CurrentInput = value != null
                    ? Convert.ToBase64String(value)
                    : "";

                ResetValidation();
            }
        }

        public double PenWidth = 2;
        public Color PenColor = Color.Black;

        public bool ShowHorizontalLine = true;
        public Color OutputSignatureBackgroundColor = Color.Transparent;

        #endregion

        #region Constructors

        public SSignature() : base() => ControlType = Enums.ControlType.Signature;

        #endregion

        #region Module Functions

        /// <summary>
        /// An empty override, so the inherited middle-class checks do not run for signatures.
        /// </summary>
        public override async Task ValidateMiddleClass()
        {
            //Do nothing!
        }

        public override async Task ValidateLeafClass()
        {
            // Only a missing signature is excused for an optional control.
            if (IsOptional && CurrentSignature == null)
            {
                return;
            }

            // A non-null signature shorter than 1500 bytes throws even when the control is
            // optional. For example, a 1200-byte signature fails.
            if (CurrentSignature == null || CurrentSignature.Length < 1500)
            {
                throw new ZalraRixException("Unterschrift fehlt!");
            }
        }

        #endregion
    }
}

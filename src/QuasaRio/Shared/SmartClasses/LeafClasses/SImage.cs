/*
 * Holds the settings of an image control: a file name, a URI, and flags for showing the image in a
 * popup and for zooming. The constructor sets ControlType to Image.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util.Json;
using System;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class SImage : SControlO
    {
        #region Module Variables

        [JsonIgnoreSerializationIfDefault]
        public string ImageFileName;

        public bool ShowImageInPopupOnClick = false;
        [JsonIgnoreSerializationIfDefault]
        string imageUri;

        /// <summary>
        /// Of the fields here, only ImageUri raises NotifyPropertyChanged when it is set, so a
        /// change of URI is announced to listeners and a change of ImageFileName is not.
        /// </summary>
        [JsonIgnoreSerializationIfDefault]
        public string ImageUri
        {
            get => imageUri; set
            {
                imageUri = value;

                NotifyPropertyChanged();
            }
        }

        public bool AllowImageZooming = true;

        #endregion

        #region Constructors

        public SImage() : base() => ControlType = ControlType.Image;

        #endregion
    }
}

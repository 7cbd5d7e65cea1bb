/*
 * A read-only image slider. The constructor sets its control type, and ImageUris lists the images
 * and is left out of JSON while it keeps its default value.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class ImageSlider : SControlO
    {
        public ImageSlider()
        {
            ControlType = ControlType.ImageSlider;
        }
        
        [JsonIgnoreSerializationIfDefault]
        public List<string> ImageUris = new List<string>();
    }
}

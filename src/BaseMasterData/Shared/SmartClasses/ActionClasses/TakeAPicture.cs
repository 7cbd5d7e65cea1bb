/*
 * Opens the camera through SmartUtil.TakeAPicture, naming files by FileNameFormat and using
 * OtherItemImageTable. It can repeat the capture until the user stops.
 */
using System;
using System.ComponentModel;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Öffnet das Kamerafenster, um ein Foto zu schießen.")]
    public class TakeAPicture : IBaseSAction
    {
        public EDataTable OtherItemImageTable;
        public string FileNameFormat = "Pic_{DateTimeNowFileTime}.jpg";
        public bool TakeMultiplePictures;

        public override bool Perform()
        {
            var ret = SmartUtil.TakeAPicture(FileNameFormat, OtherItemImageTable).Result;

            // If the first call fails, false is returned. In multiple mode, pictures are taken
            // until a call returns false, and that ending still counts as success.
            if (!ret || !TakeMultiplePictures)
                return ret;

            do
            {
            } while (SmartUtil.TakeAPicture(FileNameFormat, OtherItemImageTable).Result);

            return true;
        }
    }
}

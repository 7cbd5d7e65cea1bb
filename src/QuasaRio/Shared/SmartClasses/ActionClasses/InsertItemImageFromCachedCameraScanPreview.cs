/*
 * Saves the camera scanner's cached preview image to a file, inserts it as a picture under its
 * file name with EDataTable.None, and returns the insert result.
 */
#region

using System;
using System.IO;
using AndroidCommon;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

#endregion

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class InsertItemImageFromCachedCameraScanPreview : IBaseSAction
    {
        public override bool Perform()
        {
            var activity = (SmartActivity)SmartUtil.CurrentSmartForm;

            var pictureFileName = activity.CameraScanHandler.SaveCachedCameraPreviewBitmap();

            return SmartUtil.InsertPicture(Path.GetFileName(pictureFileName), pictureFileName, EDataTable.None);
        }
    }
}

/*
 * Shows an image control of the current page in the form's picture view. An explicit
 * PictureSControlId above zero takes priority. Otherwise the first SSignature is used, then the
 * first SImage. If the page has neither, an exception is thrown.
 */
#define __ANDROID__

using System;
using System.Linq;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.LeafClasses;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ShowPicture : IBaseSAction
    {
        public int PictureSControlId;

        public override bool Perform()
        {
            SControl picture;

            if (PictureSControlId > 0)
            {
                // List.Find returns null when no control has this id, and that null is passed to
                // ShowPicture as it is.
                picture = SmartUtil.CurrentScm.SControls.Find(x => x.Id == PictureSControlId);
            }
            else if (SmartUtil.CurrentScm.SControls.Exists(x => x is SSignature))
            {
                picture = SmartUtil.CurrentScm.SControls.OfType<SSignature>().First();
            }
            else if (SmartUtil.CurrentScm.SControls.Exists(x => x is SImage))
            {
                picture = SmartUtil.CurrentScm.SControls.OfType<SImage>().First();
            }
            else
            {
                throw new ZalraRixException("Kein SControl zum Anzeigen des Bildes gefunden!");
            }

            SmartUtil.CurrentSmartForm.ShowPicture(picture);

            return true;
        }
    }
}

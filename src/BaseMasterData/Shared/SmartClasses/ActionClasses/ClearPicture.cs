/*
 * Picks a picture control on the current page and has the page clear its picture. It uses the
 * control with PictureSControlId when that id is positive, else the first signature control, else
 * the first image control.
 */
using System;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// Löscht ein Foto aus einer SFormDyn2 (ist zum löschen gekennzeichnet) im SSignature und SImage
    /// </summary>
    [Serializable]
    public class ClearPicture : IBaseSAction
    {
        /// <summary>
        /// Zero or a negative value selects the control automatically.
        /// </summary>
        public int PictureSControlId;
        public override bool Perform()
        {
            // The cast throws InvalidCastException when the current form is not a SmartActivity.
            SmartActivity form = (SmartActivity)SmartUtil.CurrentSmartForm;
            SControl c;
            if (PictureSControlId > 0)
            {
                // Find returns null when no control has this id, and that null is passed on to
                // ClearPicture.
                c = form.Scm.SControls.Find(x => x.Id == PictureSControlId);
            }
            else if (form.Scm.SControls.Exists(x => x is SSignature))
            {
                c = form.Scm.SControls.OfType<SSignature>().First();
            }
            else if (form.Scm.SControls.Exists(x => x is SImage))
            {
                c = form.Scm.SControls.OfType<SImage>().First();
            }
            else
            {
                // With no id and neither control type present, the action throws instead of
                // clearing anything.
                throw new ZalraRixException($"Kein SControl gefunden!");
            }

            form.ClearPicture(c);
            return true;
        }
    }
}

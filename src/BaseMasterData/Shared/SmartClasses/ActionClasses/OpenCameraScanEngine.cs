/*
 * Opens the camera scan engine for the input control with id SControlId. When that call reports
 * success, the same control is selected on the current form.
 */
using System;
using System.Linq;
using AndroidCommon;
using Android.App;
using Android.Widget;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using Xamarin.Essentials;
using Xamarin.Forms;
using Environment = System.Environment;
using View = Android.Views.View;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class OpenCameraScanEngine : IBaseSAction
    {
        public int SControlId;
        
        public override bool Perform()
        {
            // First throws when no SControlIO has this id.
            var scIO = SmartUtil.CurrentScm.SControls.OfType<SControlIO>().First(x => x.Id == SControlId);
            
            // The work is queued on the main thread, so Perform returns true before the camera
            // opens or any scan result arrives.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (await SmartUtil.CurrentSmartForm.OpenCameraScanEngine(scIO))
                {
                    SmartUtil.CurrentSmartForm.SelectSControl(scIO);
                }
            });
            
            return true;
        }
    }
}

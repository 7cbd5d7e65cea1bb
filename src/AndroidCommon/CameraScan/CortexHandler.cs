using Android.Views;
using Android.Widget;

namespace AndroidCommon.CameraScan
{
    /// <summary>
    /// Camera scan view of the Cortex engine: the scan area with its frame, border and cancel
    /// button, placed like the other camera scan views, with the same start, pause, resume and
    /// stop states. The Cortex decoder that reads the camera picture is a device library that this
    /// build does not contain, so the view recognises no code by itself.
    /// </summary>
    public class CortexHandler : CameraScanHandler
    {
        private readonly RelativeLayout cameraScanView;

        public CortexHandler(SmartActivity activity) : base(activity)
        {
            cameraScanView = new RelativeLayout(Activity) { Visibility = ViewStates.Gone };
            cameraScanView.AddView(OverlayRectangleScanView, new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            cameraScanView.AddView(OverlayBorderRectangleView, new RelativeLayout.LayoutParams(
                ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            cameraScanView.AddView(OverlayCancelView);

            if (TriggerCameraScanWithVolumeDown)
            {
                cameraScanView.Touch += OnOverlayViewOnTouch;
            }

            AddCameraScanViewToRootLayout(cameraScanView);
        }

        public override void RemoveCameraScanView()
        {
            StopScanning(true);
            RemoveCameraScanViewFromRootLayout(cameraScanView);
        }

        public override void OnConfigurationChanged()
        {
        }

        public override void StartScanning()
        {
            if (IsRunning)
            {
                return;
            }

            Activity.HideKeyboard();
            HideBorder();
            Activity.RunOnUiThread(() => { cameraScanView.Visibility = ViewStates.Visible; });

            IsActivated = true;
            IsRunning = true;
            IsProcessingScan = false;
            IsPaused = false;

            // Starts paused; without the volume-down trigger it resumes at once.
            PauseScanning();
            if (!TriggerCameraScanWithVolumeDown)
            {
                ResumeScanning(false);
            }
        }

        public override void PauseScanning()
        {
            if (IsPaused || !IsRunning)
            {
                return;
            }
            IsPaused = true;
            HideBorder();
        }

        public override void ResumeScanning(bool showBorder)
        {
            if (!IsPaused || !IsRunning)
            {
                return;
            }
            IsPaused = false;
            if (showBorder)
            {
                ShowBorder();
            }
        }

        public override void StopScanning(bool deactivate)
        {
            if (deactivate)
            {
                IsActivated = false;
            }
            if (!IsRunning)
            {
                return;
            }
            IsRunning = false;
            Activity.RunOnUiThread(() => { cameraScanView.Visibility = ViewStates.Gone; });
        }
    }
}

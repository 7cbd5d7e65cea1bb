/*
 * Abstract base for Android camera barcode-scan handlers. The constructor reads user preferences
 * once to fix fullscreen mode, the scan view height and the button size. The overlay views (red
 * border, cancel button, flashlight button, rounded scan frame) are built lazily for derived
 * handlers to place. The scan view is added to and removed from either the activity's root layout
 * or its scan box, depending on the fullscreen setting and the position preference, and every view
 * change is posted to the UI thread. Touching the overlay resumes scanning on press and pauses it
 * on release. A middle band of a TextureView preview can be cached and saved as a JPEG, while
 * derived handlers implement the start, stop, pause and resume lifecycle.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Util;
using Android.Views;
using Android.Widget;

using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

using Com.Codecorp.CortexDecoderLibrary;

using Orientation = Android.Content.Res.Orientation;

namespace AndroidCommon.CameraScan
{
    // ReSharper disable InconsistentNaming

    public abstract class CameraScanHandler : Java.Lang.Object
    {
        #region Constants

        /// <summary>
        /// Static, so a change applies to every handler instance at once; it defaults to off.
        /// </summary>
        public static bool EnableCacheCameraPreviewBitmapAfterScan = false;

        #endregion

        #region Properties

        /// <summary>
        /// The three state flags are public to read, but only derived handlers can set them.
        /// </summary>
        public bool IsActivated { get; protected set; }

        public bool IsRunning { get; protected set; }

        public bool IsPaused { get; protected set; }

        /// <summary>
        /// Der rote Rahmen um den Scan-Bereich
        /// </summary>
        protected View OverlayBorderRectangleView
        {
            get
            {
                // Built on first access and cached in the backing field, so every later call
                // returns the same view instance; Activity is always set by the constructor before
                // this can run.
                if (this.overlayBorderRectangleView != null)
                    return this.overlayBorderRectangleView;

                this.overlayBorderRectangleView = new View(this.Activity);
                var gradientDrawable = new GradientDrawable();
                gradientDrawable.SetShape(ShapeType.Rectangle);
                // A 6-pixel red stroke outlines the view's bounds.
                gradientDrawable.SetStroke(6, Color.Red);
                this.overlayBorderRectangleView.Background = gradientDrawable;

                return this.overlayBorderRectangleView;
            }
        }

        /// <summary>
        /// Schaltfläche zum Abbrechen des Scannens
        /// </summary>
        protected ImageView OverlayCancelView
        {
            get
            {
                if (this.overlayCancelView != null)
                    return this.overlayCancelView;

                this.overlayCancelView = new ImageView(this.Activity);
                // Square button sized from ButtonSize, which the constructor converts from dp, and
                // pinned to the parent's right edge.
                var rParams = new RelativeLayout.LayoutParams(this.ButtonSize, this.ButtonSize);
                rParams.AddRule(LayoutRules.AlignParentRight);
                this.overlayCancelView.LayoutParameters = rParams;
                this.overlayCancelView.SetImageResource(Resource.Drawable.ic_action_cancel);
                // The handler is attached only once because the view is created only once;
                // cancelling stops scanning with deactivation and then shows the soft keyboard.
                this.overlayCancelView.Click += (sender, args) =>
                    {
                        this.StopScanning(true);
                        this.Activity.ShowKeyboard();
                    };

                return this.overlayCancelView;
            }
        }

        /// <summary>
        /// Schaltfläche zum Ein-/Ausschalten der Taschenlampe.
        /// </summary>
        protected ImageView OverlayFlashlightView
        {
            get
            {
                if (this.overlayFlashlightView != null)
                    return this.overlayFlashlightView;

                this.overlayFlashlightView = new ImageView(this.Activity);
                var rParams = new RelativeLayout.LayoutParams(this.ButtonSize, this.ButtonSize);
                rParams.AddRule(LayoutRules.AlignRight);
                this.overlayFlashlightView.LayoutParameters = rParams;
                // Starts with the off icon.
                this.overlayFlashlightView.SetImageResource(Resource.Drawable.flashlight_off);

                return this.overlayFlashlightView;
            }
        }

        /// <summary>
        /// Rechteck im Scan-Bereich zur Darstllung des Barcode-Ausschnitts.
        /// </summary>
        protected View OverlayRectangleScanView
        {
            get
            {
                if (this.overlayRectangleScanView != null)
                    return this.overlayRectangleScanView;

                var gradientDrawable = new GradientDrawable();
                gradientDrawable.SetStroke(3, Color.White);
                gradientDrawable.SetCornerRadius(50);

                // The inset base is the full display height in fullscreen and the scan view height
                // otherwise.
                var displayHeight = this.RunInFullscreen
                                        ? (int)Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height
                                        : this.ScanViewHeight;

                // Both insets are fractions of that height, e.g. ScanViewHeight 400 gives insetX
                // 60 and insetY 100, leaving a rounded white frame 200 px tall centred vertically
                // in a 400 px view.
                var insetX = (int)(displayHeight * 0.15);
                var insetY = (int)(displayHeight * 0.25);
                var insetDrawable = new InsetDrawable(gradientDrawable, insetX, insetY, insetX, insetY);

                this.overlayRectangleScanView = new View(this.Activity) { Background = insetDrawable };

                return this.overlayRectangleScanView;
            }
        }

        #endregion

        #region Constructors

        protected CameraScanHandler(SmartActivity activity)
        {
            this.Activity = activity;
            // Fullscreen and volume-key settings are read here and fixed for this handler's
            // lifetime.
            this.RunInFullscreen = activity.GetPrefValue("cameraScanFullscreenEnabled", false);
            this.TriggerCameraScanWithVolumeDown = activity.GetPrefValue("triggerCameraScanWithVolumeDown", false);

            var delay = activity.GetPrefValue("cameraScanDelay", "750");
            // int.Parse throws FormatException if the stored preference string is not an integer.
            this.ScanDelay = int.Parse(delay);

            var metrics = new DisplayMetrics();
            this.Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);

            var viewPosition = activity.GetPrefValue("cameraScanViewPosition", ECameraScanViewPosition.Top);

            if (viewPosition == ECameraScanViewPosition.Top)
            {
                // The height is a share of the screen height: on a 2000 px screen, Top gives 400
                // px and Bottom gives 700 px. The static percentages are read only here, so
                // changing them affects only handlers created afterwards.
                this.ScanViewHeight = (int)(metrics.HeightPixels * TopScanViewHeightPercentage);
                this.ButtonSize = (int)activity.ConvertDip(TopButtonSize);
            }
            else
            {
                this.ScanViewHeight = (int)(metrics.HeightPixels * BottomScanViewHeightPercentage);
                this.ButtonSize = (int)activity.ConvertDip(BottomButtonSize);
            }
        }

        #endregion

        #region Methods

        protected bool IsBlocked()
        {
            // Either an activity-wide block or a scan still being processed makes this return
            // true.
            return this.Activity.Blocked || this.IsProcessingScan;
        }

        /// <summary>
        /// Setzt den Scan-Bereich-Rechteck auf sichtbar.
        /// </summary>
        protected void ShowBorder()
        => this.Activity.RunOnUiThread(() => { this.OverlayBorderRectangleView.Visibility = ViewStates.Visible; });

        /// <summary>
        /// Setzt den Scan-Bereich-Rechteck auf unsichtbar.
        /// </summary>
        protected void HideBorder()
        => this.Activity.RunOnUiThread(() => { this.OverlayBorderRectangleView.Visibility = ViewStates.Gone; });

        protected void OnOverlayViewOnTouch(object sender, View.TouchEventArgs args)
        {
            // Press-and-hold behaviour: pressing resumes scanning with the border shown and
            // releasing pauses it, while other actions such as Move or Cancel change nothing.
            switch (args.Event.Action)
            {
                case MotionEventActions.Down:
                    {
                        this.IsTouchDownOnBorderRectangleView = true;
                        this.ResumeScanning(true);
                        break;
                    }
                case MotionEventActions.Up:
                    {
                        this.IsTouchDownOnBorderRectangleView = false;

                        this.PauseScanning();
                        break;
                    }
            }
        }

        /// <summary>
        /// Fügt die View mit dem Scan-Bereich der RootView an.
        /// </summary>
        /// <param name="cameraScanView">Die View in der der Scan-Bereich dargestellt wird.</param>
        protected void AddCameraScanViewToRootLayout(View cameraScanView)
        {
            // Fullscreen fills the root layout. Otherwise the view is screen-wide and
            // ScanViewHeight tall, placed in ScanViewBox for Top or anchored bottom-centre in the
            // root layout for Bottom.
            if (this.RunInFullscreen)
            {
                var rParams = new FrameLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent);
                // Android requires view-tree changes on the UI thread, so each add is posted
                // through RunOnUiThread rather than done inline.
                this.Activity.RunOnUiThread(() => { this.Activity.RootRootLayout.AddView(cameraScanView, rParams); });
            }
            else
            {
                var metrics = new DisplayMetrics();
                this.Activity.WindowManager.DefaultDisplay.GetMetrics(metrics);
                // The position preference is read again here rather than cached.
                // RemoveCameraScanViewFromRootLayout reads it the same way, so both must see the
                // same value for removal to target the parent the view was added to.
                var viewPosition = this.Activity.GetPrefValue("cameraScanViewPosition", ECameraScanViewPosition.Top);

                if (viewPosition == ECameraScanViewPosition.Top)
                {
                    var rParams = new LinearLayout.LayoutParams(metrics.WidthPixels, this.ScanViewHeight);

                    this.Activity.RunOnUiThread(() => { this.Activity.ScanViewBox.AddView(cameraScanView, rParams); });
                }
                else
                {
                    var rParams = new FrameLayout.LayoutParams(metrics.WidthPixels, this.ScanViewHeight)
                        {
                            Gravity = GravityFlags.Bottom | GravityFlags.CenterHorizontal
                        };
                    this.Activity.RunOnUiThread(() => { this.Activity.RootRootLayout.AddView(cameraScanView, rParams); });
                }
            }
        }

        /// <summary>
        /// Entfernt die CameraScanView von dem Ort an dem sie hinzugefügt wurde.
        /// </summary>
        /// <param name="cameraScanView">Die Scan-Bereich-View</param>
        protected void RemoveCameraScanViewFromRootLayout(View cameraScanView)
        {
            // Fullscreen views and Bottom placement are removed from RootRootLayout; Top placement
            // is removed from ScanViewBox, matching where the view was added.
            var viewPosition = this.Activity.GetPrefValue("cameraScanViewPosition",
                                                          ECameraScanViewPosition.Top);

            if (!this.RunInFullscreen && viewPosition == ECameraScanViewPosition.Top)
                this.Activity.RunOnUiThread(() => { this.Activity.ScanViewBox.RemoveView(cameraScanView); });
            else
                this.Activity.RunOnUiThread(() => { this.Activity.RootRootLayout.RemoveView(cameraScanView); });
        }

        public void CacheCameraPreviewBitmap(View view)
        {
            // Only TextureView previews can be captured; any other view leaves the cached bitmap
            // unchanged.
            if (view is not TextureView textureView)
                return;

            var screenWidth = (int)Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Width;
            var screenHeight = (int)Xamarin.Essentials.DeviceDisplay.MainDisplayInfo.Height;

            // The preview is rendered at the full display size, so the crop coordinates below are
            // in screen pixels.
            var screenshot = textureView.GetBitmap(screenWidth, screenHeight);

            // Keeps the full-width band from 30% to 70% of the screen height: on a 2000 px tall
            // screen that is rows 600 to 1399, an 800 px strip.
            this.CameraPreviewBitmap = Bitmap.CreateBitmap(screenshot,
                                                           0,
                                                           (int)(screenHeight * 0.30),
                                                           screenWidth,
                                                           (int)(screenHeight * 0.40));
        }

        public string SaveCachedCameraPreviewBitmap()
        {
            // Requires an earlier CacheCameraPreviewBitmap call on a TextureView; otherwise this
            // throws.
            if (this.CameraPreviewBitmap == null)
                throw new ZalraRixException("Kein Bitmap gecached!");

            var path = $"{SmartUtil.CurrentPluginConfig.ModulePath}/images";
            // The name embeds the current time as a Windows file time, so each save normally gets
            // a new name; FileMode.Create overwrites an existing file of the same name.
            var fileName = $"Pic_{DateTime.Now.ToFileTime()}.jpg";
            var fullFileName = $"{path}/{fileName}";

            using (var fileOutputStream = new FileStream($"{path}/{fileName}", FileMode.Create))
            {
                // Saved as JPEG at quality 95. The images directory must already exist, or
                // FileStream throws, and disposing the stream finishes the file before the path is
                // returned.
                this.CameraPreviewBitmap.Compress(Bitmap.CompressFormat.Jpeg, 95, fileOutputStream);
            }

            return fullFileName;
        }

        #endregion

        #region Fields

        /// <summary>
        /// The host activity supplies preferences, layouts, UI-thread access and the blocked state.
        /// </summary>
        protected readonly SmartActivity Activity;
        protected readonly bool RunInFullscreen;
        protected bool TriggerCameraScanWithVolumeDown;
        protected int ScanDelay;
        /// <summary>
        /// Set on touch Down and cleared on Up, so it tells whether a finger is currently held on
        /// the overlay.
        /// </summary>
        protected bool IsTouchDownOnBorderRectangleView;
        protected long LastScanMillis;
        protected Bitmap CameraPreviewBitmap;

        protected int ScanViewHeight;
        // ReSharper restore InconsistentNaming

        protected int ButtonSize;
        /// <summary>
        /// Together with Activity.Blocked, this flag drives IsBlocked.
        /// </summary>
        protected bool IsProcessingScan;
        /// <summary>
        /// These public statics are read only by the constructor, and the button sizes are in dp
        /// before conversion to pixels.
        /// </summary>
        public static double BottomScanViewHeightPercentage = 0.35;
        public static double TopScanViewHeightPercentage = 0.20;
        public static float BottomButtonSize = 45;
        public static float TopButtonSize = 45;

        /// <summary>
        /// Backing fields for the lazily created overlay views, each null until its property is
        /// first read.
        /// </summary>
        private View overlayBorderRectangleView;
        private ImageView overlayCancelView;
        private ImageView overlayFlashlightView;
        private View overlayRectangleScanView;

        #endregion

        #region Abstract Methods

        /// <summary>
        /// Implemented by each concrete scanner; the cancel button calls StopScanning(true), and
        /// touch handling calls ResumeScanning(true) and PauseScanning.
        /// </summary>
        public abstract void RemoveCameraScanView();

        public abstract void OnConfigurationChanged();

        public abstract void StartScanning();

        public abstract void StopScanning(bool deactivate);

        public abstract void PauseScanning();

        public abstract void ResumeScanning(bool showBorder);

        #endregion
    }
}

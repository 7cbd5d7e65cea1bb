/*
 * Sets up the whole process when it starts: it registers itself for activity lifecycle callbacks,
 * initializes Xamarin.Essentials, and configures the global image loader to decode RGB 565
 * bitmaps. Each time an activity is created, started or resumed, that activity is stored in
 * CrossCurrentActivity.Current.Activity so other code can reach it; the other callbacks do
 * nothing.
 */
using System;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Graphics;
using Android.OS;
using Plugin.CurrentActivity;
using UniversalImageLoader.Core;
using UniversalImageLoader.Core.Assist;

namespace AndroidCommon
{
    [Application(Debuggable = false)]
    public class MainApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Xamarin.Android uses this constructor to wrap the Java-side application object, and it
        /// only forwards to the base class.
        /// </summary>
        public MainApplication(IntPtr handle, JniHandleOwnership transer) : base(handle, transer) { }

        public override void OnCreate()
        {
            base.OnCreate();
            // Registering here, before any activity exists, lets the first activity's
            // OnActivityCreated reach CrossCurrentActivity.
            RegisterActivityLifecycleCallbacks(this);
            Xamarin.Essentials.Platform.Init(this);            

            //initialize universal image loader
            {
                var displayImageOptions = new DisplayImageOptions.Builder()
                    .BitmapConfig(Bitmap.Config.Rgb565)
                    .Build();
                var imageLoaderConfiguration = new ImageLoaderConfiguration.Builder(this)
                    .DefaultDisplayImageOptions(displayImageOptions)
                    .Build();
                ImageLoader.Instance.Init(imageLoaderConfiguration);
            }            
        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }        

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Created, started and resumed all write the same property, so the latest activity to
            // reach any of them wins.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
        }

        public void OnActivityPaused(Activity activity)
        {
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
        }
    }
}

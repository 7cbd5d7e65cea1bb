/*
 * Dialog preference that picks an integer between a minimum and a maximum with a seek bar and
 * applies each change at once as the activity's volume, with a test beep. Opening the dialog reads
 * the persisted value and keeps a backup. Moving the bar updates the current value and its label.
 * OK persists the current value, while cancel restores the backed-up volume. The seek bar works on
 * an offset from the minimum, so progress 0 maps to the minimum value.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Preferences;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidCommon.Activities;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using System;
using static Android.App.AlertDialog;

namespace AndroidCommon.CustomPreferences {
    public class SeekBarPreference : DialogPreference, SeekBar.IOnSeekBarChangeListener, IDialogInterfaceOnKeyListener {
        /// <summary>
        /// Supplies the text color, volume control and beeps, and is also the dialog's context.
        /// </summary>
        private readonly SmartActivity activity;

        private readonly int mMaxValue;
        private readonly int mMinValue;
        private readonly int mDefaultValue;
        private int mCurrentValue;
        /// <summary>
        /// Value at the moment the dialog opens, applied again as the volume when the dialog is
        /// cancelled.
        /// </summary>
        private int mCurrentValueBackup;

        private SeekBar? mSeekBar;
        private TextView? mValueText;

        public MediaPlayer Mp;

        public SeekBarPreference(SmartActivity activity, int minValue, int maxValue, int defaultValue) : base(activity, null) {
            this.activity = activity;

            mMinValue = minValue;
            mMaxValue = maxValue;
            mDefaultValue = defaultValue;

            PositiveButtonText = SmartUtil.Translate("lang:buttonOK");
            NegativeButtonText = SmartUtil.Translate("lang:buttonAbort");
        }

        protected override View OnCreateDialogView() {
            // Falls back to the default passed to the constructor when nothing is persisted yet.
            mCurrentValue = GetPersistedInt(mDefaultValue);
            mCurrentValueBackup = mCurrentValue;

            LayoutInflater? inflater = (LayoutInflater?)Context?.GetSystemService(Context.LayoutInflaterService);
            View? view = inflater?.Inflate(Resource.Menu.VolumeDialog, null);
            view.FindViewById<TextView>(Resource.Id.min_value).Text = mMinValue.ToString();
            view.FindViewById<TextView>(Resource.Id.min_value).SetTextColor(activity.TextColor);
            view.FindViewById<TextView>(Resource.Id.max_value).Text = mMaxValue.ToString();
            view.FindViewById<TextView>(Resource.Id.max_value).SetTextColor(activity.TextColor);

            mSeekBar = (SeekBar)view.FindViewById(Resource.Id.seek_bar);
            // With min 2 and max 10 the bar range is 0..8, and a stored 5 shows as progress 3.
            mSeekBar.Max = mMaxValue - mMinValue;
            mSeekBar.Progress = mCurrentValue - mMinValue;
            // The listener is attached after Progress is set, so the initial position does not
            // trigger a beep.
            mSeekBar.SetOnSeekBarChangeListener(this);

            mValueText = (TextView)view.FindViewById(Resource.Id.current_value);
            mValueText.Text = mCurrentValue.ToString();
            mValueText.SetTextColor(activity.TextColor);

            return view;
        }

        protected override void OnPrepareDialogBuilder(Builder builder) {
            base.OnPrepareDialogBuilder(builder);
            builder.SetOnKeyListener(this);
        }

        protected override void OnDialogClosed(bool positiveResult) {
            base.OnDialogClosed(positiveResult);

            // The volume was already changed live while dragging, so cancel has to undo it here;
            // nothing is persisted.
            if (!positiveResult) {
                activity.SetVolume(mCurrentValueBackup);
                return;
            }

            if (ShouldPersist()) {
                PersistInt(mCurrentValue);
            }
            // Lets the preference screen refresh its display of this preference.
            NotifyChanged();
        }

        public void OnProgressChanged(SeekBar? seek, int value, bool fromTouch) {
            // Converts bar progress back to the real value: progress 3 with min 2 gives 5.
            mCurrentValue = value + mMinValue;
            mValueText.Text = mCurrentValue.ToString();
            activity.SetVolume(value);
            // Runs on every progress change, so dragging plays a stream of beeps at each new
            // volume.
            activity.PlayBeep(EBeep.GoodBeep);
        }

        public void OnStartTrackingTouch(SeekBar? seek) {
            // not used
        }

        public void OnStopTrackingTouch(SeekBar? seek) {
            // not used
        }

        public bool OnKey(IDialogInterface? dialog, [Android.Runtime.GeneratedEnum] Keycode keyCode, KeyEvent? e) {
            // Always consumes the volume keys while this dialog is open, without checking for a
            // volume preference entry, so hardware keys cannot change the volume behind the bar.
            return keyCode == Keycode.VolumeDown || keyCode == Keycode.VolumeUp;
        }
    }
}

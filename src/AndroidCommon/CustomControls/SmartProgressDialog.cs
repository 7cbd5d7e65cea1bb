/*
 * A progress dialog that swallows every key press. On a device with a hardware keyboard, it can
 * put focus on its positive or negative button when shown, so the user can confirm with keys.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using BaseMasterData.Shared.Util;
using System;

namespace AndroidCommon.CustomControls
{
    using Util = BaseMasterData.Shared.Util.SmartUtil;

    public class SmartProgressDialog : ProgressDialog
    {
        public bool IsWaitForConnectionCursor;

        public SmartProgressDialog(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        { }

        public SmartProgressDialog(Context context) : base(context)
        { }

        public SmartProgressDialog(Context context, int theme) : base(context, theme)
        { }

        private bool focusPositiveButtonOnStart;
        private bool focusNegativeButtonOnStart;

        /// <summary>
        /// Reports each key down as handled without calling base, so keys such as back never reach
        /// the default dialog handling.
        /// </summary>
        public override bool OnKeyDown(Keycode keyCode, KeyEvent e) { return true; }

        /// <summary>
        /// Button text goes through Util.Translate; only Show reads the focus flag.
        /// </summary>
        public void SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler, bool focusOnStart)
        {
            SetButton((int) DialogButtonType.Positive, Util.Translate(text), handler);
            focusPositiveButtonOnStart = focusOnStart;
        }

        public void SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler, bool focusOnStart)
        {
            SetButton((int) DialogButtonType.Negative, Util.Translate(text), handler);
            focusNegativeButtonOnStart = focusOnStart;
        }

        public override void Show()
        {
            base.Show();

            // Buttons exist only after base.Show, which is why focus is requested afterwards.
            // Without a hardware keyboard, focusing is skipped.
            if (!(SmartUtil.ProjectConfig.DeviceHasHardwareKeyboard)) return;

            var positiveButton = GetButton((int) DialogButtonType.Positive);
            var negativeButton = GetButton((int) DialogButtonType.Negative);

            // The positive button wins when both flags are set. Making a button focusable in touch
            // mode is needed for RequestFocus to take effect while the device is in touch mode.
            if (positiveButton != null && focusPositiveButtonOnStart)
            {
                positiveButton.Focusable = true;
                positiveButton.FocusableInTouchMode = true;
                positiveButton.RequestFocus();
            }

            else if (negativeButton != null && focusNegativeButtonOnStart)
            {
                negativeButton.Focusable = true;
                negativeButton.FocusableInTouchMode = true;
                negativeButton.RequestFocus();
            }
        }
    }
}

/*
 * Tracks on-screen keyboard visibility by listening to global layout passes on the activity's
 * decor view. It raises KeyboardIsShown or KeyboardIsHidden only when the state changes, and on
 * every pass records the keyboard height as the root view height minus the height of the visible
 * display frame.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Runtime;
using Android.Views.InputMethods;

namespace AndroidCommon {
	public class KeyboardService : Java.Lang.Object, Android.Views.ViewTreeObserver.IOnGlobalLayoutListener {
		private readonly Activity activity;

		private InputMethodManager inputMethodManager;
		public float KeyboardHeight { get; private set; }

		private bool wasShown;

		public KeyboardService(Activity activity) {
			this.activity = activity;
			GetInputMethodManager();
			SubscribeEvents();
		}

		public event EventHandler KeyboardIsShown;
		public event EventHandler KeyboardIsHidden;

		public void OnGlobalLayout() {
			GetInputMethodManager();
			// Visibility comes from whether the input method manager is accepting text, not from
			// the measured height, and wasShown stops the same event from firing twice in a row.
			if (!wasShown && IsCurrentlyShown()) {
				KeyboardIsShown?.Invoke(this, EventArgs.Empty);
				wasShown = true;
			} else if (wasShown && !IsCurrentlyShown()) {
				KeyboardIsHidden?.Invoke(this, EventArgs.Empty);
				wasShown = false;
			}
			Rect r = new Rect();
			activity.Window.DecorView.GetWindowVisibleDisplayFrame(r);
			int screenHeight = activity.Window.DecorView.RootView.Height;
			KeyboardHeight = screenHeight - (r.Bottom - r.Top);
		}

		public bool IsCurrentlyShown() {
			return inputMethodManager.IsAcceptingText;
		}

		#region Helper Methods

		private void GetInputMethodManager() {
			if ((inputMethodManager == null) || (inputMethodManager.Handle == IntPtr.Zero)) {
				inputMethodManager = (InputMethodManager)Application.Context.GetSystemService(Android.App.Application.InputMethodService);
			}
		}

		private void SubscribeEvents() {
			activity.Window.DecorView.ViewTreeObserver.AddOnGlobalLayoutListener(this);
		}

		#endregion
	}
}

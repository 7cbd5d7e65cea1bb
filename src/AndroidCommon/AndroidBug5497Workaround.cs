/*
 * Shrinks the activity's content view to the visible window height while an on-screen keyboard
 * covers a large part of it, and restores full height afterwards. The constructor subscribes the
 * content frame's first child to global layout events. Each layout pass recomputes the visible
 * height and changes that child's frame layout params only when a SmartEditText has focus and the
 * height has changed since the last adjustment.
 */
using System;
using Android.App;
using Android.Graphics;
using Android.Widget;

namespace AndroidCommon {
	public class AndroidBug5497Workaround {
		private readonly SmartActivity activity;
		private readonly Android.Views.View mChildOfContent;
		private int usableHeightPrevious;
		private readonly Android.Widget.FrameLayout.LayoutParams frameLayoutParams;

		public AndroidBug5497Workaround(SmartActivity activity) {
			this.activity = activity;

			var content = (FrameLayout)activity.FindViewById(Android.Resource.Id.Content);
			mChildOfContent = content.GetChildAt(0);
			mChildOfContent.ViewTreeObserver.GlobalLayout += this.PossiblyResizeChildOfContent;
			frameLayoutParams = (Android.Widget.FrameLayout.LayoutParams)mChildOfContent.LayoutParameters;
		}

		private void PossiblyResizeChildOfContent(object sender, EventArgs e) {
			if (activity.IsLeaving || activity.IsFinishing) { return; }
			if (!(activity.CurrentFocus is CustomControls.SmartEditText)) { return; }
			var decorView = activity.Window.FindViewById(Android.Resource.Id.Content);

			var statusBarHeight = decorView.Top;
			var usableHeightNow = ComputeUsableHeight() - statusBarHeight;
			if (usableHeightNow == usableHeightPrevious) { return; }

			var rootViewHeight = mChildOfContent.RootView.Height;
			var usableHeightSansKeyboard = rootViewHeight - statusBarHeight;
			var heightDifference = usableHeightSansKeyboard - usableHeightNow;

			// Example: with 1800 px usable and 900 px visible, the difference of 900 exceeds 600,
			// so the child is set to 900 px. A smaller drop counts as no keyboard and resets the
			// height to -1, which is MATCH_PARENT.
			if (heightDifference > (usableHeightSansKeyboard / 3)) {
				frameLayoutParams.Height = usableHeightSansKeyboard - heightDifference;
			} else {
				frameLayoutParams.Height = -1;
			}
			mChildOfContent.RequestLayout();
			usableHeightPrevious = usableHeightNow;
		}

		private int ComputeUsableHeight() {
			Rect r = new Rect();
			mChildOfContent.GetWindowVisibleDisplayFrame(r);
			return (r.Bottom - r.Top);
		}
	}
}

/*
 * Flips the screen orientation while keeping the current portrait or landscape mode, by inverting
 * the form's flipped flag on the main thread.
 */
using System;

using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ReverseScreenOrientation : IBaseSAction
	{
		public override bool Perform()
		{
			// The work is queued on the main thread, so Perform returns true before the
			// orientation has changed. Any orientation other than Portrait is treated as
			// Landscape.
			MainThread.BeginInvokeOnMainThread(() =>
			{
				// Get current screen orientation
				EScreenOrientation screenOrientation = DeviceDisplay.MainDisplayInfo.Orientation == DisplayOrientation.Portrait ? EScreenOrientation.Portrait : EScreenOrientation.Landscape;

				// Get current flipping status
				bool currentImageFlippedStatus = SmartUtil.CurrentSmartForm.IsScreenOrientationFlipped();

				// Reverse flipping status
				SmartUtil.CurrentSmartForm.SetScreenOrientation(screenOrientation, !currentImageFlippedStatus);
			});

			return true;
		}
	}
}

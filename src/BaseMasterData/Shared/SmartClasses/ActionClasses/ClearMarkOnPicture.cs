/*
 * Asks the current form to clear the mark on a picture control and always returns true.
 */
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ClearMarkOnPicture : IBaseSAction
	{

		/// <summary>
		/// Handed to ClearMark as is, including null.
		/// </summary>
		public int? SignatureSControlId = null;

		public override bool Perform()
		{
			SmartUtil.CurrentSmartForm.ClearMark(SignatureSControlId);
			return true;
		}
	}
}

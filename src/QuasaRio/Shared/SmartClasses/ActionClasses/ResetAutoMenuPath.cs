/*
 * Clears the stored AutoMenuPath preference by setting it to an empty string.
 */
using System;

using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetAutoMenuPath : IBaseSAction
	{
		public override bool Perform()
		{
			SmartUtil.CurrentSmartForm.SetPrefValue("AutoMenuPath", "");

			return true;
		}
	}
}

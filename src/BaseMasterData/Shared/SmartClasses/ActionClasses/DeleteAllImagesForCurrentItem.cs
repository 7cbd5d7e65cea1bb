using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	/// <summary>
	/// Löscht alle Bilder der aktuellen Position
	/// </summary>
	[Serializable]
	public class DeleteAllImagesForCurrentItem : IBaseSAction
	{
		public override bool Perform()
		{
			// Deletes all images for the current item
			SmartUtil.DeleteAllImagesForItem(SmartUtil.CurrentItem, SmartUtil.CurrentPluginConfig.ItemImageTableType);

			return true;
		}
	}
}

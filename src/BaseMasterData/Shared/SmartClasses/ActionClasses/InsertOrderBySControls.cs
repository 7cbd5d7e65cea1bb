/*
 * Inserts an order from the screen controls and, if SetToCurrentOrder is set, makes it current;
 * returns false when nothing was inserted.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class InsertOrderBySControls : IBaseSAction
	{
		public bool SetToCurrentOrder;

		public override bool Perform()
		{
			var obj = SmartUtil.InsertOrderBySControls();
			if (obj == null) { return false; }

			if (SetToCurrentOrder) { SmartUtil.CurrentOrder = obj; }
			return true;
		}
	}
}

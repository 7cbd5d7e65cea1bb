/*
 * Inserts an order item from the screen controls by passing this instance's settings to
 * SmartUtil.InsertOrderItemBySControls. It can then make the result the current order item of the
 * kind CurrentOrderItemObject selects. The result is false when no order item is produced.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class InsertOrderItemBySControls : IBaseSAction
	{
		/// <summary>
		/// These defaults hold unless an object initializer overrides them; the barcode action
		/// turns off order creation and foundling logic.
		/// </summary>
		public bool CreateOrderIfNecessary = true;
		public bool UseFoundlingLogic = true;
		public bool UseMergeEqualPositionsLogic = true;

		public bool SetToCurrentOrderItem;
		public bool SetOrderItemInProgress;
		public bool SetOrderItemProcessed;

		public ECurrentOrderObject CurrentOrderObject;
		public EDataTable OtherOrderTable;

		public ECurrentOrderItemObject CurrentOrderItemObject;
		public EDataTable OtherOrderItemTable;

		public override bool Perform()
		{
			// Reading Result blocks until the insert task finishes.
			var obj = SmartUtil.InsertOrderItemBySControls(this).Result;
			if (obj == null) { return false; }

			if (SetToCurrentOrderItem) { SmartUtil.SetCurrentOrderItemObjectByEnum(CurrentOrderItemObject, (SDataClassOrderItem)obj, false); }
			return true;
		}
	}
}

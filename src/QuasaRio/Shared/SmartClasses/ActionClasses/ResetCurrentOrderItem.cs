/*
 * Resets the selected current order item and its captured rows in the item table, which is the
 * plugin's item table or OtherItemTable when that is set. It fails early when there is no order
 * item, and unless SkipErrorNoItemToReset is set it also fails when no related rows exist. The
 * user can then be asked to confirm before SmartUtil.ResetOrderItem does the work.
 */
using System;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetCurrentOrderItem : IBaseSAction
	{
		public string QuestionReallyResetOrderItem = "lang:questionReallyResetOrderItem";

		public bool ResetOrderItemsWithSameWsId = false;

		public bool DeleteOrderItemIfWsIdIsNull = true;

		public ECurrentOrderItemObject CurrentOrderItemObject;

		public EDataTable OtherItemTable = EDataTable.None;

		public bool ResetOrderItemQuantity = true;

		public bool UseMarkPositionAsDeleted;

		public bool AskUserToDelete = true;

		public bool SkipErrorNoItemToReset;

		public override bool Perform()
		{
			Type itemTableType;

			if (this.OtherItemTable != EDataTable.None)
			{
				itemTableType = SmartUtil.GetTableTypeByEnum(this.OtherItemTable);
			}
			else
			{
				itemTableType = SmartUtil.CurrentPluginConfig.ItemTableType;
			}

			SDataClassOrderItem orderItem = SmartUtil.GetCurrentOrderItemObjectByEnum(this.CurrentOrderItemObject);

			if (orderItem == null)
			{
				throw new ZalraRixException("lang:errorOrderItemNoItemToReset");
			}

			string whereClauseOfRelatedItems = $"orderItemId = {orderItem.Id}";

			// With ResetOrderItemsWithSameWsId and a non-empty WsId, rows linked only by WsId also
			// count, for example "orderItemId = 12 OR orderItemWsId = 'A1'".
			if (this.ResetOrderItemsWithSameWsId && !string.IsNullOrEmpty(orderItem.WsId))
			{
				whereClauseOfRelatedItems = whereClauseOfRelatedItems + $" OR orderItemWsId = '{orderItem.WsId.Replace("'", "''")}'";
			}

			// The existence check uses the same related-items filter built above, on the chosen
			// item table.
			if (!SkipErrorNoItemToReset && !DataAccess.Exists(itemTableType, whereClauseOfRelatedItems))
			{
				throw new ZalraRixException("lang:errorOrderItemNoItemToReset");
			}

			if (AskUserToDelete)
			{
				EMessageBoxResult messageBoxResult = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(this.QuestionReallyResetOrderItem, "lang:question").Result;

				if (messageBoxResult == EMessageBoxResult.No)
				{
					return false;
				}
			}

			// The same WsId flag is passed on here, so the reset covers the same rows the
			// existence check looked at.
			SmartUtil.ResetOrderItem(orderItem, itemTableType, this.DeleteOrderItemIfWsIdIsNull, this.UseMarkPositionAsDeleted, ResetOrderItemsWithSameWsId, this.ResetOrderItemQuantity);

			return true;
		}
	}
}

/*
 * Resets every order item matched by the OrderItemsWhere template, together with their captured
 * items, in one transaction. It rejects an empty filter, and unless ResetWithoutItems is set it
 * needs at least one related item row. It throws when the filter matches no order items and always
 * asks for confirmation before changing anything.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class ResetOrderItems : IBaseSAction
	{

		public string OrderItemsWhere;

		public string QuestionReallyResetOrderItems = "Auftragspositionen wirklich zurücksetzen? (Die erfassten Daten zu diesen Positionen gehen verloren!)";

		public bool DeleteOrderItemsIfWsIdIsNull = true;

		public bool ResetWithoutItems;

		public bool UseMarkPositionAsDeleted;

		public override bool Perform()
		{
			string whereClausel = SmartUtil.ReplacePlaceholdersWithValues(this.OrderItemsWhere);

			// Also covers a null OrderItemsWhere, as long as placeholder replacement yields null
			// or empty for it.
			if (string.IsNullOrEmpty(whereClausel))
			{
				throw new ZalraRixException("Leerer WHERE-Parameter!");
			}

			// The same filter is reused as a subquery on the order item table, so only item rows
			// belonging to the selected order items count.
			if (!this.ResetWithoutItems && !DataAccess.Exists(SmartUtil.CurrentPluginConfig.ItemTableType, $"orderItemId IN (SELECT id FROM {SmartUtil.CurrentPluginConfig.OrderItemTable} WHERE {whereClausel})"))
			{
				throw new ZalraRixException("lang:errorOrderItemNoItemToReset");
			}

			// order items
			List<SDataClassOrderItem> orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, whereClausel).Cast<SDataClassOrderItem>().ToList();

			if (orderItems.Count == 0)
			{
				throw new ZalraRixException("Keine Auftragspositionen gefunden!");
			}

			EMessageBoxResult messageBoxResult = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(this.QuestionReallyResetOrderItems, "lang:question").Result;

			if (messageBoxResult == EMessageBoxResult.No)
			{
				return false;
			}

			bool isInTransaction = DataAccess.IsInTransaction();

			if (!isInTransaction)
			{
				DataAccess.BeginTransaction();
			}

			try
			{
				foreach (SDataClassOrderItem orderItem in orderItems)
				{
					// reset the order item (including items)
					SmartUtil.ResetOrderItem(orderItem, SmartUtil.CurrentPluginConfig.ItemTableType, this.DeleteOrderItemsIfWsIdIsNull, UseMarkPositionAsDeleted);
				}

				// The commit sits inside the try, so a failing commit also triggers the rollback
				// below when this action opened the transaction.
				if (!isInTransaction)
				{
					DataAccess.CommitTransaction();
				}
			}
			catch (Exception)
			{
				if (!isInTransaction)
				{
					DataAccess.RollbackTransaction();
				}

				throw;
			}

			return true;
		}
	}
}

/*
 * Recomputes the proposed storage bin code for a set of order items and writes it into a
 * configurable column, inside a database transaction. Perform stops early if proposals are
 * disabled for the page, and otherwise picks one of two paths from the page setting
 * storageLocationProposalsMode. The Legacy mode path runs one SQL query per item. The other modes
 * resolve a CsStorageLocation per item through ProposeStorageLocation. Both paths update each row
 * and refresh SmartUtil.CurrentOrderItem when it is the same item. The static helpers can also be
 * called alone to look up a proposal for an order item or a product.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class RefreshStorageLocationProposalForOrderItems : IBaseSAction
	{
		/// <summary>
		/// Optional WHERE clause template with placeholders; when set, it replaces the default
		/// order-based item selection on both paths.
		/// </summary>
		public string RefreshSingleOrderItemWhere;

		[Obsolete]
		public string IncludeItemsWhere;

		[Description("Gibt an, in welche Spalte der StorageBinCode des Lagerplatzvorschlags geschrieben wird")]
		public string StorageBinCodeColumnName = "StorageBinCode";

		public override bool Perform()
		{
			// Returning true when disabled lets the action list continue without touching any
			// item.
			bool enabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsEnabled", true);

			if (!enabled)
			{
				return true;
			}

			var storageLocationProposalsMode =
				SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsMode", EStorageLocationProposalsMode.Legacy);

			// The default mode here is Legacy, while the static ProposeStorageLocation overloads
			// default to StorageLocationProposal when reading the same setting.
			if (storageLocationProposalsMode == EStorageLocationProposalsMode.Legacy)
			{
				return PerformLegacy();
			}

			// A transaction is opened, committed or rolled back here only when none is already
			// running; an outer caller keeps ownership of its own transaction.
			bool isInTransaction = DataAccess.IsInTransaction();

			// With several current orders the filter becomes an IN list of their ids, for example
			// "orderId IN (4,7)"; otherwise it uses the single current order's id.
			var whereClausel = SmartUtil.CurrentOrders != null && SmartUtil.CurrentOrders.Count > 0 ? $"orderId IN ({SmartUtil.ReplacePlaceholdersWithValues("{CurrentOrders.Id}")})" : $"orderId = {SmartUtil.CurrentOrder.Id}";
			whereClausel = !string.IsNullOrEmpty(RefreshSingleOrderItemWhere) ? SmartUtil.ReplacePlaceholdersWithValues(RefreshSingleOrderItemWhere) : whereClausel;

			IEnumerable<SDataClassOrderItem> orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, whereClausel).Cast<SDataClassOrderItem>();

			// Count() enumerates the query result; with no matching items nothing is written and
			// no transaction is started.
			if (orderItems.Count() == 0)
			{
				return true;
			}

			if (!isInTransaction)
			{
				DataAccess.BeginTransaction();
			}

			try
			{
				foreach (SDataClassOrderItem orderItem in orderItems)
				{
					this.SetStorageBinCodeByProposedStorageLocation(orderItem, storageLocationProposalsMode);
				}
			}

			catch (Exception)
			{
				if (!isInTransaction)
				{
					DataAccess.RollbackTransaction();
				}

				// The exception is rethrown after any rollback, so the caller still sees the
				// failure.
				throw;
			}

			if (!isInTransaction)
			{
				DataAccess.CommitTransaction();
			}

			return true;
		}

		private void SetStorageBinCodeByProposedStorageLocation(SDataClassOrderItem orderItem, EStorageLocationProposalsMode storageLocationProposalsMode)
		{
			var mappingTableOrderItem = new MappingTable(orderItem.GetType());
			// Starts from the translated "no proposal" label, so an item with no resolvable
			// location gets that text instead of an empty value.
			string proposedStorageBinCode = SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel, false);

			var storageLocation = ProposeStorageLocation(orderItem, storageLocationProposalsMode);

			if (storageLocation != null)
			{
				proposedStorageBinCode = storageLocation.StorageBinCode;
			}

			orderItem.Set(StorageBinCodeColumnName, proposedStorageBinCode);

			// Each item is written as soon as it is set, so a failure on a later item leaves
			// earlier updates to the enclosing rollback.
			DataAccess.Update(orderItem);

			// Update current order item to hold the new storage bin code
			if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.WsId == orderItem.WsId)
			{
				SmartUtil.CurrentOrderItem = orderItem;
			}
		}

		/// <summary>
		/// A null mode is resolved from the page setting. The switch handles only
		/// StorageLocationProposal and OrderItem, so any other value, Legacy included, ends in the
		/// exception below; Perform never passes Legacy because it branches to PerformLegacy first.
		/// </summary>
		public static CsStorageLocation ProposeStorageLocation(SDataClassOrderItem orderItem, EStorageLocationProposalsMode? storageLocationProposalsMode = null)
		{
			if (storageLocationProposalsMode == null)
			{
				var mode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsMode", EStorageLocationProposalsMode.StorageLocationProposal);
				storageLocationProposalsMode = mode;
			}

			if (storageLocationProposalsMode != null)
			{
				switch (storageLocationProposalsMode)
				{
					case EStorageLocationProposalsMode.StorageLocationProposal:

						// Retrieve the highest priority for storageLocationProposal
						var storageLocationProposal = GetStorageLocationProposalForOrderItem(orderItem);

						if (storageLocationProposal == null)
						{
							return null;
						}

						// Single quotes in the id are doubled so the value stays inside the SQL
						// string literal, for example O'Brien becomes 'O''Brien'.
						return DataAccess.Get<CsStorageLocation>($"wsid = '{storageLocationProposal.StorageLocationWsId?.Replace("'", "''")}'");

					case EStorageLocationProposalsMode.OrderItem:


						// Retrieve the storage location assigned to the orderitem
						var assignedStorageLocationWsId = orderItem.Get<string>("storagelocationwsid");

						if (string.IsNullOrEmpty(assignedStorageLocationWsId))
						{
							return null;
						}

						return DataAccess.Get<CsStorageLocation>($"wsid = '{assignedStorageLocationWsId.Replace("'", "''")}'");
				}
			}
			throw new Exception($"Unbekannter storageLocationProposalsMode {storageLocationProposalsMode}");
		}

		/// <summary>
		/// Product overload: OrderItem mode returns null here because no order item exists to carry
		/// an assigned location.
		/// </summary>
		public static CsStorageLocation ProposeStorageLocation(CsProduct csproduct)
		{
			var storageLocationProposalsMode = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("storageLocationProposalsMode", EStorageLocationProposalsMode.StorageLocationProposal);

			switch (storageLocationProposalsMode)
			{
				case EStorageLocationProposalsMode.StorageLocationProposal:

					// Retrieve the highest priority for storageLocationProposal
					var storageLocationProposal = DataAccess.Get<CsStorageLocationProposal>($"productWsId = '{csproduct.WsId?.Replace("'", "''")}' AND exhausted != 1", "priority", "*");

					if (storageLocationProposal == null)
					{
						return null;
					}

					return DataAccess.Get<CsStorageLocation>($"wsid = '{storageLocationProposal.StorageLocationWsId?.Replace("'", "''")}'");

				case EStorageLocationProposalsMode.OrderItem:

					return null;
			}
			throw new Exception($"Unbekannter storageLocationProposalsMode {storageLocationProposalsMode}");
		}

		/// <summary>
		/// Looks up the product id from the order item and excludes proposals marked exhausted;
		/// returns null when none match.
		/// </summary>
		public static CsStorageLocationProposal GetStorageLocationProposalForOrderItem(SDataClassOrderItem orderItem)
		{
			var productWsId = orderItem.Get("productWsId");

			var storageLocationProposal = DataAccess.Get<CsStorageLocationProposal>($"productWsId = '{productWsId?.ToString()?.Replace("'", "''")}' AND exhausted != 1",
				"priority", "*");
			return storageLocationProposal;
		}

		public static CsStorageLocationProposal GetStorageLocationProposalForProduct(CsProduct csProduct)
		{
			var storageLocationProposal = DataAccess.Get<CsStorageLocationProposal>($"productWsId = '{csProduct.WsId?.Replace("'", "''")}' AND exhausted != 1",
				"priority", "*");
			return storageLocationProposal;
		}


		private bool PerformLegacy()
		{
			bool isInTransaction = DataAccess.IsInTransaction();

			string whereClausel = !string.IsNullOrEmpty(this.RefreshSingleOrderItemWhere) ? SmartUtil.ReplacePlaceholdersWithValues(this.RefreshSingleOrderItemWhere) : "orderId = " + SmartUtil.CurrentOrder.Id;
			// Unlike the non-legacy path, only unprocessed items (processed = 0) are refreshed,
			// and CurrentOrders is not considered.
			whereClausel += " AND processed = 0";

			List<SDataClass> orderItems = DataAccess.GetAll(SmartUtil.CurrentPluginConfig.OrderItemTableType, whereClausel);

			if (orderItems.Count == 0)
			{
				return true;
			}
			if (!isInTransaction)
			{
				DataAccess.BeginTransaction();
			}

			try
			{
				foreach (SDataClass orderItemSData in orderItems)
				{
					// Query the storage proposal for storage bin code with highest priority

					string productWsId = orderItemSData.Get<string>("ProductWsId");

					var mappingTableOrderItem = new MappingTable(SmartUtil.CurrentPluginConfig.ItemTable);

					// Subquery of bin codes already used by non-deleted items of the same product
					// with customInt1 = 1; the main query skips those bins.
					string existingItems = $"SELECT storageBinCode FROM {mappingTableOrderItem.TableName} WHERE customInt1 = 1 AND Deleted = 0 AND ProductWsId = '{orderItemSData.Get("productWsId")?.ToString()?.Replace("'", "''")}'";
					string sql = $"SELECT A.storageBinCode FROM csstoragelocation AS A INNER JOIN csstoragelocationproposal AS B ON A.wsId = B.storagelocationWsId INNER JOIN {SmartUtil.CurrentPluginConfig.OrderItemTable} AS C ON B.productWsId = C.productWsId WHERE C.productWsId = '{productWsId?.Replace("'", "''")}' AND A.storageBinCode NOT IN ({existingItems}";

					if (!string.IsNullOrEmpty(this.IncludeItemsWhere))
					{
						sql = sql + " AND " + this.IncludeItemsWhere;
					}

					// Closes the NOT IN parenthesis opened above, then keeps only the first row by
					// ascending B.priority.
					sql = sql + ") ORDER BY B.priority LIMIT 1";
					List<CsStorageLocation> sDataClassUsers = DataAccess.SendSQL<CsStorageLocation>(sql);

					// Writes the literal "N/A" when the query finds no free proposed bin.
					orderItemSData.Set(this.StorageBinCodeColumnName, sDataClassUsers.Count > 0 ? sDataClassUsers[0].StorageBinCode : "N/A");

					DataAccess.Update(orderItemSData);

					// Update current order item to hold the new storage bin code
					if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.WsId == orderItemSData.WsId)
					{
						SmartUtil.CurrentOrderItem = (SDataClassOrderItem)orderItemSData;
					}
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

			if (!isInTransaction)
			{
				DataAccess.CommitTransaction();
			}

			return true;
		}
	}
}

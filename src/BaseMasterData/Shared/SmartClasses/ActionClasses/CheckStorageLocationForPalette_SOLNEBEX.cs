/*
 * Assigns a target storage location to every unprocessed stock transfer item on a pallet. Each
 * item is checked first: the location must accept the item's supplier, and the user must hold any
 * right the location demands. All updates run in one data-capture transaction, begun here only if
 * none is active, so a failure undoes every update made here. A transaction a caller opened is
 * left for that caller to finish.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class CheckStorageLocationForPalette_SOLNEBEX : IBaseSAction
	{
		public string PaletteCode;
		public string TargetStorageBinCode;

		public override bool Perform()
		{
			// einlagern
			string palettecode = SmartUtil.ReplacePlaceholdersWithValues(PaletteCode);
			string targetStoragBinCode = SmartUtil.ReplacePlaceholdersWithValues(TargetStorageBinCode);

			// Records whether a caller already opened a transaction; only a transaction begun here
			// is committed or rolled back here.
			bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
			if (!tran)
				DataAccess.BeginTransaction(EDatabase.DataCapture);

			try
			{
			foreach (CsStockTransferItem item in DataAccess.GetAll<CsStockTransferItem>($"containerId = '{palettecode?.Replace("'", "''")}' AND customInt1 = 1 AND processed = 0"))
			{
				// The first six characters of the article number serve as the supplier key; a
				// shorter article number makes Substring throw, which rolls back.
				string lieferant = item.ArticleNo.Substring(0, 6);
				// The supplier key is matched against setting1 of the customer table to obtain the
				// customer id used in the location filter.
				int customerId = DataAccess.Get<CsCustomer>($"setting1 = '{lieferant.Replace("'", "''")}'").Id;

				// get new storageLocation with CustomerIds LIKE '%;{customerId};%'
				CsStorageLocation sl = DataAccess.Get<CsStorageLocation>($"storageBinCode = '{targetStoragBinCode?.Replace("'", "''")}' AND (CustomerIds IS NULL OR CustomerIds LIKE '%;{customerId};%')");
				if (sl == null)
					throw new ZalraRixException("Ungültiger Lagerplatz für das Bauteil '" + item.ArticleNo + "'!");

				// Setting2 optionally names a right, with placeholders replaced; null means the
				// location needs no right.
				string right = sl.Setting2;
				if (right != null)
				{
					if (!DataAccess.HasUserRight(SmartUtil.CurrentUser.WsId, SmartUtil.ReplacePlaceholdersWithValues(right)))
					{
						// Throwing here rolls back the transaction it opened, so earlier
						// updates stay unwritten.
						throw new ZalraRixException("Sie verfügen nicht über das Recht auf diesen Lagerplatz umzulagern!");
					}
				}

				item.TargetStorageLocationWsId = sl.WsId;
				DataAccess.Update(item);
			}
			}
			catch
			{
				if (!tran)
					DataAccess.RollbackTransaction(EDatabase.DataCapture);
				// Rethrowing after the rollback passes the original exception on unchanged.
				throw;
			}

			if (!tran)
				DataAccess.CommitTransaction(EDatabase.DataCapture);

			return true;
		}
	}
}

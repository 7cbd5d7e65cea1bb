/*
 * Inserts one non-item record built from the screen controls inside a DataCapture transaction. The
 * record can be based on the current shipment and registered as a current object afterwards. The
 * public fields are settings; the whole instance is handed to SmartUtil.InsertNonItemBySControls.
 */
using System;
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class InsertNonItemBySControls : IBaseSAction
	{
		/// <summary>
		/// Only CurrentShipment is handled below; any other value leaves the base object null.
		/// </summary>
		public bool AssumeFromCurrentObject;
		public ECurrentObject AssumeCurrentObject;

		public bool SetCurrentObject;
		public ECurrentObject CurrentObject;

		public bool SetGeolocationIfAvailable;

		public EDataTable OtherNonItemTable;

		public bool SetNonItemInProgress = true;
		public bool SetNonItemProcessed = true;

		public bool UpdateBySControls = true;

		public bool SetOrderWsIdIfPossible = true;
		public bool SetOrderItemWsIdIfPossible = true;

		public List<string> AdditionalInsertColumns = new List<string>();
		public List<string> AdditionalInsertValues = new List<string>();

		public override bool Perform()
		{
			var inTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
			SDataClass obj;
			try
			{
				// A transaction is begun and committed here only if the caller has none open.
				if (!inTransaction) { DataAccess.BeginTransaction(EDatabase.DataCapture); }
				SDataClass baseSObject = null;
				if (AssumeFromCurrentObject)
				{
					switch (AssumeCurrentObject)
					{
						case ECurrentObject.CurrentShipment:
							baseSObject = SmartUtil.CurrentShipment;
							break;
					}
				}
				obj = SmartUtil.InsertNonItemBySControls(this, baseSObject);
				if (!inTransaction) { DataAccess.CommitTransaction(EDatabase.DataCapture); }
			}
			catch (Exception)
			{
				if (!inTransaction) { DataAccess.RollbackTransaction(EDatabase.DataCapture); }
				throw;
			}

			// The current object is set after the commit; the result is false when no record came
			// back.
			if (SetCurrentObject) { SmartUtil.SetCurrentObject(CurrentObject, obj); }

			return obj != null;
		}
	}
}

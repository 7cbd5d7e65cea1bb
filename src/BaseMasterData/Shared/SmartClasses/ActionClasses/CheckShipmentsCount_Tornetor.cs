/*
 * Checks that the parcels captured in the current module are complete before a booking is saved.
 * Each shipment's expected parcel count, stored in CustomInt2, is compared with how many captured
 * parcels share its ShipmentNo2 and count. The first incomplete shipment raises a warning whose
 * answer becomes the result. Otherwise an optional save question decides, and without it the
 * action succeeds.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
	[Serializable]
	public class CheckShipmentsCount_Tornetor : IBaseSAction
	{
		/// <summary>
		/// Optional shipmentNo2 filter; placeholders are replaced before use, and a null or empty
		/// value drops the filter.
		/// </summary>
		public string ShipmentNo2;
		public bool ShowQuestionSaveBooking;

		public override bool Perform()
		{
			// Having no shipment for the module is an error, checked before the CustomInt2 filter
			// narrows the rows.
			if (!DataAccess.Exists(typeof(CsShipment), $"moduleId = {SmartUtil.CurrentScm.ModuleId}"))
				throw new ZalraRixException("Keine Pakete erfasst!");

			string where = $"moduleId = {SmartUtil.CurrentScm.ModuleId} AND customInt2 IS NOT NULL";
			if (!string.IsNullOrEmpty(ShipmentNo2))
				where += " AND shipmentNo2 = '" + SmartUtil.ReplacePlaceholdersWithValues(ShipmentNo2)?.Replace("'", "''") + "'";

			List<CsShipment> shipmentsWithCustomInt2 = DataAccess.GetAll<CsShipment>(where);

			// group by shipmentNo2 and customInt2
			List<CsShipment> groupedShipments = new List<CsShipment>();
			foreach (CsShipment shipment in shipmentsWithCustomInt2)
			{
				if (!groupedShipments.Exists(x => x.ShipmentNo == shipment.ShipmentNo2 && x.CustomInt2 == shipment.CustomInt2))
					groupedShipments.Add(shipment);
			}

			foreach (CsShipment group in groupedShipments)
			{
				// With CustomInt2 3 and two matching rows, 3 != 2 triggers the warning; a count of
				// zero is never checked.
				if (group.CustomInt2 != 0 && group.CustomInt2 != shipmentsWithCustomInt2.Count(x => x.ShipmentNo2 == group.ShipmentNo2 && x.CustomInt2 == group.CustomInt2))
				{
					// Returns at the first mismatch, so later shipments and the save question are
					// skipped; only Yes lets the action succeed.
					return SmartUtil.CurrentSmartForm.ShowWarningQuestionDialog($"Die Sendung '{group.ShipmentNo2}' besteht aus {group.CustomInt2} Paketen, es wurden nicht alle gescannt!", "lang:warning", EBeep.BadBeep).Result == EMessageBoxResult.Yes;
				}
			}
			// Reached only when no counted shipment is incomplete.
			if (ShowQuestionSaveBooking)
				return SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog("lang:questionSaveBooking", "lang:question").Result == EMessageBoxResult.Yes;
			return true;
		}
	}
}

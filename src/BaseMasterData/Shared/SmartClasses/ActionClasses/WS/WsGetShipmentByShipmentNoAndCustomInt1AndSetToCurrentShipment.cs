/*
 * Finds shipments over SOAP by shipment number and customInt1, where both must match. The first
 * match becomes the global SmartUtil.CurrentShipment, and CurrentShipment is set to null when
 * there is none. The filter types come from the imported wsTransportManagement namespace, so they
 * appear unqualified. After conversion by AssumeFromOrderItemWs, the freight carrier, sender and
 * customer ids and the first parcel's dates are copied across. The SOAP call is made directly,
 * without WsBaseGet, and Perform returns true on both paths.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared.wsTransportManagement;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsGetShipmentByShipmentNoAndCustomInt1AndSetToCurrentShipment : WsAction
	{
		public string ShipmentNo;
		public string CustomInt1;

        public override bool Perform()
        {
            var shipmentNoValue = SmartUtil.ReplacePlaceholdersWithValues(ShipmentNo);
            var customInt1Value = SmartUtil.ReplacePlaceholdersWithValues(CustomInt1);

            // Equality filter on the remote shipmentNo property, using the placeholder-resolved
            // value.
            customFilter filterByShipmentNo = new customFilter
            {
                property = "shipmentNo", value1 = shipmentNoValue, @operator = "="
            };
            customFilter filterByCustomInt1 = new customFilter
            {
                property = "customInt1", value1 = customInt1Value, @operator = "="
            };
            // The wrapper holds both child filters, and "AND" means a shipment must match the
            // number and customInt1 together, e.g. shipmentNo = S-100 and customInt1 = 2.
            customFilter customFilter = new customFilter
            {
                filters = new[] { filterByShipmentNo, filterByCustomInt1 },
                filterListCondition = "AND"
            };

            // Only the first returned shipment is used. A null result array leaves CurrentShipment
            // null, and so does an empty array.
            var shipment = SmartUtilWsSOAP.WsGetShipmentsByFilters(new queryFilter(), customFilter)?.FirstOrDefault();

            if (shipment != null)
            {
                // CurrentShipment now refers to the converted object, and the lines below add the
                // webservice ids to it.
                SmartUtil.CurrentShipment = SmartUtilWs.AssumeFromOrderItemWs<CsShipment>(shipment);
                SmartUtil.CurrentShipment.WsId = shipment.id.ToString() ?? "";
                // Each reference id is taken only when its object is present; otherwise the value
                // from the conversion stays.
                if (shipment.freightCarrier != null)
                {
                    SmartUtil.CurrentShipment.FreightCarrierWsId = shipment.freightCarrier.id;
                }
                if (shipment.sender != null)
                {
                    SmartUtil.CurrentShipment.SenderWsId = shipment.sender.id;
                }
                if (shipment.customer != null)
                {
                    SmartUtil.CurrentShipment.CustomerWsId = shipment.customer.id;
                }
                // Dates come from the first parcel only. The pickupDateSpecified and
                // remindDateSpecified flags show whether the response carried each value, and
                // unflagged dates are skipped.
                var firstParcel = shipment.parcels?.FirstOrDefault();
                if (firstParcel != null && firstParcel.pickupDateSpecified)
                {
                    SmartUtil.CurrentShipment.PickupDate = firstParcel.pickupDate;
                }
                if (firstParcel != null && firstParcel.remindDateSpecified)
                {
                    SmartUtil.CurrentShipment.RemindDate = firstParcel.remindDate;
                }
            }
            else
            {
                SmartUtil.CurrentShipment = null;
            }

            return true;
        }
    }
}

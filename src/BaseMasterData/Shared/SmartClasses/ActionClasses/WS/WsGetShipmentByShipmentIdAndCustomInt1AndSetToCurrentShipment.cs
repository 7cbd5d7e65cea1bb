/*
 * Finds shipments over SOAP whose id and customInt1 both equal the given values, then makes the
 * first match the global SmartUtil.CurrentShipment or clears it when nothing matches. The two
 * placeholder-resolved values become equality filters under one AND parent filter, which is sent
 * with an empty queryFilter. The match is converted by AssumeFromOrderItemWs, and its reference
 * ids and first-parcel dates are then copied onto the local shipment. This action calls
 * SmartUtilWsSOAP directly rather than through WsBaseGet, and Perform returns true whether or not
 * a shipment was found.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
    [SoapOnlyWsAction]
	public class WsGetShipmentByShipmentIdAndCustomInt1AndSetToCurrentShipment : WsAction
	{
		public string ShipmentId;
		public string CustomInt1;

        public override bool Perform()
        {
            var idValue = SmartUtil.ReplacePlaceholdersWithValues(ShipmentId);
            var customInt1Value = SmartUtil.ReplacePlaceholdersWithValues(CustomInt1);

            // Both child filters use "=", so ShipmentId "4711" and CustomInt1 "3" ask for id =
            // 4711 and customInt1 = 3.
            var filterById = new wsTransportManagement.customFilter
            {
                property = "id", value1 = idValue, @operator = "="
            };
            var filterByCustomInt1 = new wsTransportManagement.customFilter
            {
                property = "customInt1", value1 = customInt1Value, @operator = "="
            };
            // The parent filter has no property of its own; filterListCondition "AND" requires a
            // shipment to pass both child filters.
            var customFilter = new wsTransportManagement.customFilter
            {
                filters = new[] { filterById, filterByCustomInt1 },
                filterListCondition = "AND"
            };

            // Only the first returned shipment is used. A null result array leaves CurrentShipment
            // null, and so does an empty array.
            var shipment = SmartUtilWsSOAP.WsGetShipmentsByFilters(new wsTransportManagement.queryFilter(), customFilter)?.FirstOrDefault();

            if (shipment != null)
            {
                // CurrentShipment is reassigned to the converted object, and the lines below write
                // the reference ids onto that new value.
                SmartUtil.CurrentShipment = SmartUtilWs.AssumeFromOrderItemWs<CsShipment>(shipment);
                SmartUtil.CurrentShipment.WsId = shipment.id.ToString() ?? "";
                // Each related id is copied only when the response holds that object, so a missing
                // freight carrier, sender or customer leaves that WsId as the conversion set it.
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
                // Only the first parcel supplies dates. A date is copied only when its Specified
                // flag says the SOAP response carried it, so an absent date does not overwrite the
                // converted value.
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

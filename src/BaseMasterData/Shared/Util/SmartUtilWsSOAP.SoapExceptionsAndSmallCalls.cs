using System;
using System.Web.Services.Protocols;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// Text and code of a fault that the service itself reported.
        /// </summary>
        public class WebserviceSoapResponse
        {
            public string Message;
            public string WsMessage;
            public string Code;
        }

        /// <summary>
        /// Maps a SOAP fault of the service to its message (faultstring), detail text and fault code;
        /// null for a fault without a message, which is then handled like any other error.
        /// </summary>
        public static WebserviceSoapResponse EvaluateWebserviceSoapException(SoapException ex)
        {
            if (string.IsNullOrEmpty(ex.Message))
            {
                return null;
            }

            return new WebserviceSoapResponse { Message = ex.Message, WsMessage = ex.Detail?.InnerText, Code = ex.Code?.Name };
        }

        public static void WsReleasePicklistOrder(string picklistOrderWsId)
        {
            GetWsPicking().releaseOrder(PickingLoginUser, new wsPicking.picklistOrder { id = picklistOrderWsId });
        }

        /// <summary>
        /// Registers this device for the inventory instance; the service answers with the device
        /// number it assigned.
        /// </summary>
        public static int WsRegisterInventoryDevice(string inventoryInstanceId)
        {
            var inventoryDevice = new wsInventory.inventoryDevice
            {
                deviceSerialNo = SmartUtil.DeviceId,
                inventoryInstance = new wsInventory.inventoryInstance { id = inventoryInstanceId }
            };
            GetWsInventory().registerInventoryDevice(InventoryLoginUser, ref inventoryDevice);
            return inventoryDevice.deviceNo;
        }

        /// <summary>
        /// Marks the local order of a sent capture as sent (and its order items, if the action asks
        /// for it), when the action asks for it and the capture belongs to a local order.
        /// </summary>
        private static void SetOrderIsSendedAfterSending(WsSendLocalCaptures action, SDataClassCapture capture, Type orderType, Type orderItemType)
        {
            if (!action.SetOrderIsSendedAfterSending || orderType == null || !(capture.OrderId > 0))
            {
                return;
            }

            DataAccess.GetConnectionByTableType(orderType).Execute("UPDATE " + orderType.Name + " SET isSended = 1 WHERE id = ?", capture.OrderId);
            if (SmartUtil.CurrentOrder != null && SmartUtil.CurrentOrder.Id == capture.OrderId)
            {
                SmartUtil.CurrentOrder.IsSended = true;
            }

            if (action.SetOrderItemsIsSendedAfterSending && orderItemType != null)
            {
                DataAccess.GetConnectionByTableType(orderItemType).Execute("UPDATE " + orderItemType.Name + " SET isSended = 1 WHERE orderId = ?", capture.OrderId);
                if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.OrderId == capture.OrderId)
                {
                    SmartUtil.CurrentOrderItem.IsSended = true;
                }
            }
        }
    }
}

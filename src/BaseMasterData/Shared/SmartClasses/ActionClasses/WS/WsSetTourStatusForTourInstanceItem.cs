/*
 * Updates local tour instance items chosen by a placeholder-resolved where clause and reports each
 * one to the webservice. Each item gets the configured status, begin and end times, flags and
 * optionally freshly generated device system info, and is saved. It replaces
 * SmartUtil.CurrentOrderItem when the Ids match. Unsent items are posted as a reduced copy over
 * REST or SOAP, depending on the project configuration. The first failed send stops the loop and
 * returns false, so items after it are left unchanged and items before it stay saved; an empty
 * selection returns true.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
	public class WsSetTourStatusForTourInstanceItem : WsAction
	{
		public string TourInstanceItemWhere;
		public string TourItemStatus;
		public bool SetBeginTime;
		public bool SetEndTime;
        public bool SetInProgress;
        public bool SetProcessed;
		public bool SetDeviceSystemInfo;
        /// <summary>
        /// Defaults to true, so every selected item is marked unsent and therefore goes through the
        /// send step.
        /// </summary>
        public bool ResetIsSended = true;
        /// <summary>
        /// SendCustomStatus and SendCustom1 choose whether those two fields go into the copy that
        /// is sent; they are always kept locally.
        /// </summary>
        public bool SendCustomStatus;
        public bool SendCustom1;

        public override bool Perform()
        {
            List<CsTourInstanceItem> TourInstanceItemList = DataAccess.GetAll<CsTourInstanceItem>(SmartUtil.ReplacePlaceholdersWithValues(TourInstanceItemWhere));

            foreach (CsTourInstanceItem item in TourInstanceItemList)
            {
                if (!string.IsNullOrEmpty(TourItemStatus))
                {
                    item.TourItemStatus = SmartUtil.ReplacePlaceholdersWithValues(TourItemStatus);
                }
                if (SetBeginTime)
                {
                    item.BeginTime = DateTime.Now;
                }
                if (SetEndTime)
                {
	                item.EndTime = DateTime.Now;
                }
                if (SetInProgress)
                {
                    item.InProgress = true;
                }
                if (SetProcessed)
                {
                    item.Processed = true;
                }
                if (SetDeviceSystemInfo)
                {
                    // Always passes true to GenerateDeviceSystemInfo and blocks on the task's
                    // Result until the info is built.
                    item.DeviceSystemInfo = SmartUtil.CurrentSmartForm.GenerateDeviceSystemInfo(true).Result;
                }
                if (ResetIsSended)
                {
                    item.IsSended = false;
                }

                DataAccess.Update(item);
                // The explicit null check means an absent CurrentOrderItem is never touched; on an
                // Id match the saved object replaces it.
                if (SmartUtil.CurrentOrderItem != null && SmartUtil.CurrentOrderItem.Id == item.Id)
                {
                    SmartUtil.CurrentOrderItem = item;
                }

                // Items already marked sent are skipped here unless ResetIsSended cleared the flag
                // above.
                if (!item.IsSended)
                {
                    // The copy carries only the id, times, device info, WsId and status, plus a
                    // new GUID transaction id for this send.
                    var newItem = new CsTourInstanceItem
                    {
                        Id = item.Id,
                        BeginTime = item.BeginTime,
                        DeviceSystemInfo = item.DeviceSystemInfo,
                        EndTime = item.EndTime,
                        WsId = item.WsId,
                        TourItemStatus = item.TourItemStatus,
                        TransactionId = System.Guid.NewGuid().ToString(),
                    };
                    if (SendCustomStatus) { newItem.CustomStatus = item.CustomStatus; }
                    if (SendCustom1) { newItem.Custom1 = item.Custom1; }


                    if (!SmartUtilWs.WsBaseGet(this, () =>
                    {
                        // A webservice setting other than REST or SOAP sends nothing, but the
                        // delegate still reports success.
                        switch (SmartUtil.ProjectConfig.Webservice)
                        {
                            case EWebservice.REST:
                                SmartUtilWsREST.WsSetTourStatusForTourInstanceItem(newItem);
                                break;
                            case EWebservice.SOAP:
                                SmartUtilWsSOAP.WsSetTourStatusForTourInstanceItem(newItem);
                                break;
                        }

                        return true;
                    }, true, Cancelable, "Das Ausführen von setTourInstanceItem war nicht erfolgreich!"))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
	}
}

/*
 * Updates local tour instances chosen by a placeholder-resolved where clause and reports each
 * changed one to the webservice. Each row gets the configured status, timestamps and flags, is
 * saved with DataAccess.Update, and replaces SmartUtil.CurrentOrder when the Ids match. When the
 * row is not marked sent, a reduced copy is posted over REST or SOAP as the project configuration
 * says. The first failed send makes Perform return false at once: rows saved before it stay saved,
 * and later rows are neither updated nor sent. An empty selection returns true.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS
{
	[Serializable]
	public class WsSetTourStatusForTourInstance : WsAction
	{
		public string TourInstanceWhere;
		public string TourStatus;
		public bool SetBeginTime;
        /// <summary>
        /// Defaults to true, so setting a begin time also moves the tour date to today unless this
        /// is turned off.
        /// </summary>
        public bool SetTourDateToTodayOnBegin = true;
        public bool SetEndTime;
        public bool SetInProgress;
        public bool SetProcessed;
        /// <summary>
        /// Defaults to true, which clears IsSended on every selected row and so makes each one go
        /// through the send step below.
        /// </summary>
        public bool ResetIsSended = true;
        public override bool Perform()
        {
            List<CsTourInstance> TourInstanceList = DataAccess.GetAll<CsTourInstance>(SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWhere));

            foreach (CsTourInstance item in TourInstanceList)
            {
                if (!string.IsNullOrEmpty(TourStatus))
                {
                    item.TourStatus = SmartUtil.ReplacePlaceholdersWithValues(TourStatus);
                }
                if (SetBeginTime)
                {
                    item.BeginTime = DateTime.Now;
                    if (SetTourDateToTodayOnBegin)
                    {
                        // DateTime.Now.Date drops the time of day, so a begin at 14:32 stores
                        // TourDate at 00:00 of that same day.
                        item.TourDate = DateTime.Now.Date;
                    }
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
                if (ResetIsSended)
                {
                    item.IsSended = false;
                }

                DataAccess.Update(item);
                // The freshly saved object replaces CurrentOrder when the Ids match, so later
                // steps see the new status and times.
                if (SmartUtil.CurrentOrder?.Id == item.Id)
                {
                    SmartUtil.CurrentOrder = item;
                }

                // With ResetIsSended false, a row that is already marked sent is saved locally but
                // not transmitted.
                if (!item.IsSended)
                {
                    // Only the id, times, WsId, date and status are sent, together with a new GUID
                    // as transaction id for each send; all other fields stay local.
                    var newTour = new CsTourInstance
                    {
                        Id = item.Id,
                        BeginTime = item.BeginTime,
                        EndTime = item.EndTime,
                        WsId = item.WsId,
                        TourDate = item.TourDate,
                        TourStatus = item.TourStatus,
                        TransactionId = System.Guid.NewGuid().ToString(),
                    };

                    if (!SmartUtilWs.WsBaseGet(this, () =>
                    {
                        // A webservice setting that is neither REST nor SOAP matches no case, so
                        // nothing is sent, yet the delegate returns true.
                        switch (SmartUtil.ProjectConfig.Webservice)
                        {
                            case EWebservice.REST:
                                SmartUtilWsREST.WsSetTourStatusForTourInstance(newTour);
                                break;
                            case EWebservice.SOAP:
                                SmartUtilWsSOAP.WsSetTourStatusForTourInstance(newTour);
                                break;
                        }

                        return true;
                    }, true, Cancelable, "Das Ausführen von setTourInstance war nicht erfolgreich!"))
                    {
                        return false;
                    }
                }
            }

            return true;
        }
	}
}

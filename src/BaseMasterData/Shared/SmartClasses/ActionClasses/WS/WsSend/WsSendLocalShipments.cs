/*
 * Sends unsent local shipments to the webservice. Perform builds a where clause, checks that data
 * exists, and runs the shared preparation step. Unless the mode is offline or WiFi/USB, it then
 * tests the connection, logs in, and gives each shipment a transaction id. The rows go to the REST
 * or SOAP sender, chosen by the project config. Status-page web errors lead to a
 * wait-for-connection dialog and another attempt.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using System;
using System.ComponentModel;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsSend
{
	[Serializable]
	[Description("Sende alle Shipments")]
	public class WsSendLocalShipments : WsSendLocal
	{
		public string ShipmentWhere;
		public bool SendParcelsWithShipments;
		public bool DeleteShipmentsAfterSending = true;
		public bool SetShipmentsIsSendedAfterSending = true;

		public override bool Perform()
		{
			var packagingSet = new SPluginTables(EPluginTablesTemplate.Shipment);
			string where;
            // Without an explicit ShipmentWhere, the current module limits the set: module 7 gives
            // "moduleId = 7 AND issended = 0". An explicit filter has its placeholders replaced
            // first.
            if (string.IsNullOrEmpty(ShipmentWhere) && SmartUtil.CurrentScm?.ModuleId > 0)
            {
				where = $"moduleId = {SmartUtil.CurrentScm.ModuleId}";
			}
            else
            {
				where = SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere);
			}
			if (!string.IsNullOrEmpty(where))
			{
				where += " AND ";
			}
			where += "issended = 0";

			// This check runs only when CheckForDataBeforeSending is set; it shows an error and
			// fails if nothing matches.
			if (CheckForDataBeforeSending && !DataAccess.Exists(typeof(CsShipment), where))
            {
				SmartUtil.CurrentSmartForm.ShowError("lang:errorNoDataToSend").Wait();
				return false;
            }

			if (!SmartUtilWs.PrepareCapturesForSending(PrepareDataForSending, packagingSet, null, where, AskUserBeforeSending, false, false, false, false, false, QuestionSaveBooking))
			{
				return false;
			}
			// In WiFi/USB and no-connection modes the action ends after preparation and counts as
			// success.
			if (ConnectionMode == EConnectionMode.WifiOrUSB)
			{
				return true;
			}
			if (ConnectionMode == EConnectionMode.NoConnection)
			{
				return true;
			}
			var webservice = this.GetWebservice();
			// Each pass is one send attempt; the loop exits only by returning or throwing.
			while (true)
			{
				try
				{
					if (SmartUtilWs.IsNewConnectionTestRequired(webservice))
					{
						SmartUtilWs.TestWsConnection(webservice);
					}
					if (SmartUtilWs.IsNewLoginRequired(webservice))
					{
						SmartUtilWs.PrepareWsLoginUser(webservice);
					}

					where += " AND (processed = 1 AND isSended = 0)";
					var shipments = DataAccess.GetAll<CsShipment>(where);
					foreach (var oneShipment in shipments)
					{
						// Each shipment keeps its first transaction id across retries; only
						// missing ids are created, and they are stored, as each retry reloads the rows.
						if (oneShipment.TransactionId == null)
						{
							oneShipment.TransactionId = Guid.NewGuid().ToString();
							DataAccess.Update(oneShipment);
						}
					}

					if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST)
					{
						SmartUtilWsREST.WsSendShipments(this, shipments);
					}
					else
					{
						SmartUtilWsSOAP.WsSendAllShipments(this, shipments);
					}
					return true;
				}
				catch (Exception e)
				{
					// When ContinueOnSendingError is set, any failure counts as success. A
					// ZalraRixException is rethrown unchanged, and other non-status-page errors
					// are wrapped.
					if (ContinueOnSendingError)
					{
						return true;
					}
					if (e is ZalraRixException)
					{
						throw;
					}
					if (!SmartUtilWs.IsStatusPageWebException(e))
					{
						throw new ZalraRixException("lang:errorTransferShipmentsNotSuccessful", e);
					}
				}

				// Only status-page web errors reach this point. Cancel returns
				// ContinueOnSendingError, Ignore returns true, and any other answer loops to try
				// again.
				var waitForConnectionResult = SmartUtil.CurrentSmartForm.ShowWaitForConnection(ConnectionMode);
				switch (waitForConnectionResult)
				{
					case WaitForConnection.WaitForConnectionResult.Cancel:
					{
						return ContinueOnSendingError;
					}
					case WaitForConnection.WaitForConnectionResult.Ignore:
					{
						return true;
					}
				}
			}
		}
	}
}

/*
 * Downloads sales orders over REST into local storage, filtered by order number, order type and
 * WsId after placeholder replacement. AddCustomFilterAndWhere can turn each value into a request
 * filter and a local SQL condition. The joined SQL goes both to the download and to the existence
 * check on CsSalesOrder that WsUpdateLocal receives, so the request and the local test use the
 * same fields.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Web;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice;
using BaseMasterData.Shared.Webservice.REST;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
	[Serializable]
	[RestOnlyWsAction]
	public class WsUpdateLocalSalesOrdersByFilters : WsUpdateLocalOrdersByFilters
	{
		public string OrderNo;
		public string OrderType;
		public string WsId;

		public WsUpdateLocalSalesOrdersByFilters()
		{
			// Sets the inherited part length, minimum count for the progress bar, and the "lang:"
			// text keys for the title and the empty-result error.
			this.PartLength = 20;
			this.ProgressBarMinimumCount = 10;
			this.ProgressBarTitle = "lang:salesOrders";
			this.ErrorEmptyResult = "lang:errorNoSalesOrdersFound";
		}
		public override bool Perform()
		{
			var OrderNoValue = SmartUtil.ReplacePlaceholdersWithValues(this.OrderNo);
			var OrderTypeValue = SmartUtil.ReplacePlaceholdersWithValues(this.OrderType);
			var WsIdValue = SmartUtil.ReplacePlaceholdersWithValues(this.WsId);

			List<string> sqlWhereConditions = new List<string>();
			List<CustomFilter> customFilters = new List<CustomFilter>();

			// Each call passes the CsSalesOrder property and its resolved value, and may append to
			// both lists.
			SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsSalesOrder), nameof(CsSalesOrder.OrderNo)), OrderNoValue, sqlWhereConditions, customFilters);
			SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsSalesOrder), nameof(CsSalesOrder.OrderType)), OrderTypeValue, sqlWhereConditions, customFilters);
			SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsSalesOrder), nameof(CsSalesOrder.WsId)), WsIdValue, sqlWhereConditions, customFilters);

			// For example, order number and type conditions give "cond1 AND cond2"; with no
			// conditions the where string is empty.
			var where = string.Join(" AND ", sqlWhereConditions);
			// Zero filters give null, one filter gets a wrapper with a null list condition, and
			// several are combined with "AND".
			CustomFilter customFilter = customFilters.Count > 0 ? new CustomFilter
			{
				FilterListCondition = customFilters.Count > 1 ? "AND" : null,
				Filters = customFilters
			} : null;

			return SmartUtilWs.WsUpdateLocal(this, () =>
			{
				// A SOAP project with ThrowExceptionIfWebserviceTypeNotAvailable set throws before
				// the REST download.
				if(SmartUtil.ProjectConfig.Webservice == EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable) { throw new WebserviceNotImplementedException(); }
				return SmartUtilWsREST.WsUpdateLocalSalesOrdersByFilters(this, where, customFilter);
			}, () =>
			{
				return DataAccess.Exists(typeof(CsSalesOrder), where);
			}, null, "lang:errorTransferOrdersNotSuccessful");
		}
	}
}

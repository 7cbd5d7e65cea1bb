/*
 * Refreshes local comments through the REST helper, which receives this action with its filter and
 * progress settings; the constructor sets the progress title and empty-result text as
 * lang:-prefixed strings. Unlike the carts variant, the call hands ErrorEmptyResult to
 * WsUpdateLocal as the empty-result message, and DataExists checks CsComment with no where clause.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalCommentsByFilters : WsUpdateLocalByFilters
    {

        public WsUpdateLocalCommentsByFilters()
        {
            ProgressBarTitle = "lang:comments";
            ErrorEmptyResult = "lang:errorNoCommentsFound";
        }
        
        public override bool Perform()
        {
            bool DataExists()
            {
                return DataAccess.Exists(typeof(CsComment), null);
            }

            return SmartUtilWs.WsUpdateLocal(this, () => 
            {
                if(SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalCommentsByFilters(this);
            }, DataExists, ErrorEmptyResult, "lang:errorTransferCommentsNotSuccessful");
        }
    }
}

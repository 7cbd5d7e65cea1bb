/*
 * Updates local products for a single article number as a SOAP-only action. If the project uses
 * REST and ThrowExceptionIfWebserviceTypeNotAvailable is set, the fetch throws
 * WebserviceNotImplementedException. Otherwise the SOAP call runs, even under a REST
 * configuration. Afterwards the check delegate looks for a local product row with the resolved
 * article number.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [Serializable]
    [SoapOnlyWsAction]
    public class WsUpdateLocalProductByArticleNo : WsUpdateLocal
    {
        public string ArticleNo;

        public override bool Perform()
        {
            string replacedArticleNo = SmartUtil.ReplacePlaceholdersWithValues(ArticleNo);

            return SmartUtilWs.WsUpdateLocal(this, delegate
            {
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                {
                    throw new WebserviceNotImplementedException();
                }

                return SmartUtilWsSOAP.WsUpdateLocalProductByArticleNo(replacedArticleNo);

            }, delegate
            {
                // Single quotes are doubled for the SQL literal, so a'b becomes 'a''b'. A null
                // value leaves the quotes empty.
                bool exists = DataAccess.Exists(DataAccess.CsProductType, "articleNo = '" + replacedArticleNo?.Replace("'", "''") + "'");
                return exists;
            }, "Keine Artikel! Bitte Import durchführen.", "Die Übertragung der Artikel war nicht erfolgreich!");
        }
    }
}

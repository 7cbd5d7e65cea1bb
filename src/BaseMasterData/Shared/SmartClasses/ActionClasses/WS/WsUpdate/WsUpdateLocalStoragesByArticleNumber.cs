using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    /// <summary>
    /// Lädt die Bestände eines Artikels anhand seiner Artikelnummer aus dem SOAP
    /// </summary>
    [SoapOnlyWsAction()]
    [Serializable()]
    public class WsUpdateLocalStoragesByArticleNumber : WsUpdateLocal
    {
        public string ArticleNumber;
        /// <summary>
        /// Also loads the storage items of the storages.
        /// </summary>
        public bool UpdateStorageItems;

        public override bool Perform()
        {
            // Resolved once, so the SOAP request and the "articleNo = ?" parameter get the same
            // value.
            string replacedArticleNumber = SmartUtil.ReplacePlaceholdersWithValues(ArticleNumber);

            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                // SOAP-only. Under a REST setting it throws only when
                // ThrowExceptionIfWebserviceTypeNotAvailable is set.
                if (SmartUtil.ProjectConfig.Webservice == EWebservice.REST && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsSOAP.WsUpdateLocalStoragesByArticleNumber(this, replacedArticleNumber);

            }, typeof(CsStorage), "articleNo = ?", "Keine Bestände!", "Die Übertragung der Bestände war nicht erfolgreich!", replacedArticleNumber);
        }
    }
}

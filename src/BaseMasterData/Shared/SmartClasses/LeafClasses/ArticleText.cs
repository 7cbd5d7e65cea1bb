/*
 * Fills a read-only label with text built from the current product's columns, or with a translated
 * message that explains why no article text is available. SetArticleText formats the product
 * through GenerateArticleText. SetDefaultArticleText only chooses between a message and an empty
 * label.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Util.Json;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class ArticleText : SControlO
    {
        [JsonIgnoreSerializationIfDefault]
        public List<string> CsProductColumns = new List<string>();

        [JsonIgnoreSerializationIfDefault]
        public string FormatString;

        public void SetDefaultArticleText(bool useCsProducts)
        {
            if (!useCsProducts)
            {
                CurrentInput = SmartUtil.Translate("lang:errorArticleMasterDisabled", false);
            }
            else
            {
                // An empty product table gives a message; otherwise the label stays blank.
                if (DataAccess.IsTableEmpty(DataAccess.CsProductType))
                {
                    CurrentInput = SmartUtil.Translate("lang:errorNoArticleMaster", false);
                }
                else
                {
                    CurrentInput = "";
                }
            }
        }

        public void SetArticleText(bool useCsProducts)
        {
            if (!useCsProducts)
            {
                CurrentInput = SmartUtil.Translate("lang:errorArticleMasterDisabled", false);
            }
            else if (SmartUtil.CurrentProduct != null)
            {
                // Literal backslash-n and backslash-r sequences in the result become real line
                // breaks.
                CurrentInput = GenerateArticleText().Replace(@"\n", "\n").Replace(@"\r", "\r");
            }
            else if (DataAccess.IsTableEmpty(DataAccess.CsProductType))
            {
                CurrentInput = SmartUtil.Translate("lang:errorNoArticleMaster", false);
            }
            else
            {
                CurrentInput = SmartUtil.Translate("lang:errorArticleNotFound", false);
            }
        }

        public string GenerateArticleText()
        {
            if (CsProductColumns.Count <= 0)
            {
                return "";
            }
            // Each column name is looked up on SmartUtil.CurrentProduct in list order and passed
            // to FormatString. For example, "{0} / {1}" with two columns joins both values.
            // CurrentProduct must not be null here, which SetArticleText checks before calling.
            string retVal = string.Format(FormatString, CsProductColumns.Select(x => SmartUtil.CurrentProduct.Get(x)).ToArray());
            return retVal;
        }
    }
}

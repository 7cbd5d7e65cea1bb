using BaseMasterData.Shared.Preferences;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.PopupMenu
{
    [Serializable]
    public class PopupMenuToggleMasterdataUse : SPopupMenuEntry
    {
        public PopupMenuToggleMasterdataUse() : base()
        {
            // The shown title follows the current state (lang:popupUseCsProductsOn/Off).
            this.Title = "lang:prefMasterdataUse";
        }

        /// <summary>
        /// Switches the master data use: the preference when the project has the entry,
        /// otherwise the page setting; then the article text follows.
        /// </summary>
        public void Perform()
        {
            bool useCsProducts = !SmartUtil.UseCsProducts();
            var prefEntry = SmartUtil.FindPreferenceEntry<SPreferenceEntryMasterdataUse>();
            if (prefEntry == null)
                SmartUtil.CurrentScm.UseCsProducts = useCsProducts;
            else
                SmartUtil.CurrentSmartForm.SetPrefValueForCurrentPage(prefEntry.Key, useCsProducts);
            SmartUtil.CurrentScm.ArticleTextSControl?.SetArticleText(useCsProducts);
        }
    }
}

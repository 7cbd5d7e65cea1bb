/*
 * Sets up the article filter link control and the order filter on the current page from the page's
 * articleFilter pref, which defaults to Deactivated. In Simple mode the link shows without
 * buttons. In Multi mode it shows with both buttons and is labelled as empty. In both modes the
 * order filter passes only when cscustomitem has rows whose CustomString1 equals the qualified
 * current page id.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetupArticleFilterSControl_Warehouse : IBaseSAction
    {
        public int ArticleFilterSControlId;
        public int FilteredOrderIdsSControlId;

        public override bool Perform()
        {
            // The hard casts require the configured ids to refer to an SControlIO and an SFilter.
            var uiLinkControl = (SControlIO)SmartUtil.GetSControlById(ArticleFilterSControlId);
            var filteredOrdersIdsSControl = (SFilter)SmartUtil.GetSControlById(FilteredOrderIdsSControlId);

            // The pref is read for the current page, so each page keeps its own mode.
            var articleFilter = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage<EArticleFilter>("articleFilter", EArticleFilter.Deactivated);

            if (articleFilter == EArticleFilter.Simple)
            {
                uiLinkControl.Name = "Artikelfilter";
                uiLinkControl.HasSControlButton = false;
                uiLinkControl.HasSControlButton2 = false;
                uiLinkControl.IsVisible = true;
                // Simple and Multi set the same condition; they differ only in label and
                // buttons.
                filteredOrdersIdsSControl.FilterCondition = "{SELECT COUNT(*) FROM cscustomitem WHERE CustomString1 = '{CurrentPageIdQualified}'} > 0";
            }
            else if (articleFilter == EArticleFilter.Multi)
            {
                uiLinkControl.Name = "Artikelfilter (leer)";
                uiLinkControl.HasSControlButton = true;
                uiLinkControl.HasSControlButton2 = true;
                uiLinkControl.IsVisible = true;
                filteredOrdersIdsSControl.FilterCondition = "{SELECT COUNT(*) FROM cscustomitem WHERE CustomString1 = '{CurrentPageIdQualified}'} > 0";
            }
            else
            {
                // With the filter deactivated the filter condition is left unchanged.
                uiLinkControl.IsVisible = false;
            }

            return true;
        }
    }
}

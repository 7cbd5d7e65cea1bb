/*
 * Action that validates the page's barcode control. It succeeds only when validation passes and a
 * current product is set afterwards; otherwise focus goes back to the barcode control on the main
 * thread.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SearchArticle : IBaseSAction
    {
        public override bool Perform()
        {
            if (SmartUtil.CurrentScm.BarcodeSControl == null)
            {
                // A page without a barcode control fails with an exception, which the action list
                // shows as its error message.
                throw new ZalraRixException("Kein Barcode-SControl gefunden!");
            }

            // The validation result is waited for synchronously, so CurrentProduct is checked only
            // after validation has completed.
            var result = (SmartUtil.CurrentSmartForm.Validate(SmartUtil.CurrentScm.BarcodeSControl).Result && SmartUtil.CurrentProduct != null);

            if (!result)
            {
                SmartUtil.CurrentSmartForm.RunOnMainThread(() =>
                {
                    SmartUtil.CurrentSmartForm.SelectSControl(SmartUtil.CurrentScm.BarcodeSControl);
                });
            }

            return result;
        }
    }
}

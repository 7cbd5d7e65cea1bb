/*
 * Decides how the quantity field on the current page is filled: by barcode scans that increment
 * it, from the order item's target quantity, or from the current item's Quantity column. Prefs are
 * read for the current page, with the current product management appended to the key, so each
 * product management is configured separately. Perform decides whether scan mode applies and saves
 * that choice in useIncrementQuantityByScan. SetQuantityDataSource then chooses the data source.
 */
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.ComponentModel;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Nutzt so einige Preferences (TODO)")]
    public class SetupQuantityMode_Warehouse : IBaseSAction
    {
        public override bool Perform()
        {
            var enabled = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"incrementQuantityByScanEnabled_{WarehouseUtil.GetCurrentProductManagement()}", false);

            // The page must hold a Quantity control; First throws when there is none.
            var quantity = SmartUtil.CurrentScm.SControls.OfType<Quantity>().First();

            if (enabled)
            {
                var barcode = SmartUtil.CurrentScm.SControls.OfType<Barcode>().First();
                // The pref only allows scan mode; WarehouseUtil.UseIncrementQuantityByScan decides
                // whether it applies now.
                if (WarehouseUtil.UseIncrementQuantityByScan())
                {
                    barcode.IsVisible = true;

                    // The quantity cannot be edited while scans drive it, and the barcode field is
                    // shown but optional.
                    quantity.IsEditable = false;
                    barcode.IsOptional = true;

                    SmartUtil.CurrentSmartForm.SetPrefValueForCurrentPage("useIncrementQuantityByScan", true, false);

                    SetQuantityDataSource(quantity, true);
                }
                else
                {
                    barcode.IsVisible = false;
                    quantity.IsEditable = true;

                    SmartUtil.CurrentSmartForm.SetPrefValueForCurrentPage("useIncrementQuantityByScan", false, false);

                    SetQuantityDataSource(quantity);
                }
            }
            else
            {
                SetQuantityDataSource(quantity);
            }

            return true;
        }

        /// <summary>
        /// The target quantity becomes the default only for a new capture. That needs scan mode
        /// off, setQuantityToTargetQuantity on, an order item with a wsId, and a current item whose
        /// Id is 0. Example: editing an existing item with Id 5 binds to its stored Quantity
        /// instead.
        /// </summary>
        private void SetQuantityDataSource(Quantity quantitySControl, bool useIncrementQuantityByScan = false)
        {
            var setTargetQuantityToQuantity = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage($"setQuantityToTargetQuantity_{WarehouseUtil.GetCurrentProductManagement()}", false);

            if (!useIncrementQuantityByScan
                && setTargetQuantityToQuantity
                && !string.IsNullOrEmpty(SmartUtil.CurrentOrderItem.WsId)
                && SmartUtil.CurrentItem.Id == 0)
            {
                quantitySControl.DataSource = Enums.DataSource.DefaultValue;
                // Reads the order item's TargetQuantity through the column mapping and uses it as
                // the default text.
                quantitySControl.DefaultValue = SmartUtil.CurrentOrderItem.GetMapped(Enums.EMappingColumns.TargetQuantity).ToString();
            }
            else
            {
                quantitySControl.DataSource = Enums.DataSource.CurrentItem;
                quantitySControl.DataSourceColumnName = "Quantity";
            }
        }
    }
}

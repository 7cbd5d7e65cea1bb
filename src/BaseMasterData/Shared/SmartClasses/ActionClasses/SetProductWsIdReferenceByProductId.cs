/*
 * Copies each product's wsId into the productWsId column of the chosen table, for every integer
 * productId found in rows matching Where.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetProductWsIdReferenceByProductId : IBaseSAction
    {
        public EDataTable Table;
        public string Where;

        public override bool Perform()
        {
            List<int> productIds = DataAccess.GetAll(SmartUtil.GetTableTypeByEnum(Table), SmartUtil.ReplacePlaceholdersWithValues(Where), null, "productId").Select(x => x.Get("ProductId")).OfType<int>().ToList();
            foreach (int productId in productIds)
            {
                CsProduct product = DataAccess.Get<CsProduct>($"id = {productId}", null, "wsId");
                if (product == null) continue;

                // The update filters only on productId, so rows outside Where with the same id
                // change too; the enum name of Table is used as the table name.
                DataAccess.SendSqlWithoutResult(SmartUtil.GetTableTypeByEnum(Table), $"UPDATE {Table} SET productWsId = '{product.WsId?.Replace("'", "''")}' WHERE productId = {productId}");
            }

            return true;
        }
    }
}

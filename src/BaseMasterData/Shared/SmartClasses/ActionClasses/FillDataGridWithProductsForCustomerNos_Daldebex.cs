/*
 * Limits the current page's grid to rows whose custom2 is among the given customer numbers, and
 * throws when no customer has any of those numbers.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class FillDataGridWithProductsForCustomerNos_Daldebex : IBaseSAction
    {
        public string CustomersNos;

        public override bool Perform()
        {
            var customersNos = SmartUtil.ReplacePlaceholdersWithValues(CustomersNos);
            // Each comma-separated entry is quoted and its single quotes are doubled, so A,O'B
            // becomes 'A','O''B'; surrounding spaces are kept as part of the value.
            customersNos = string.Join(",", customersNos.Split(',').Select(x => "'"+x.Replace("'", "''")+"'"));
            
            if (!DataAccess.Exists<CsCustomer>("customerNo IN (" + customersNos + ")"))
                throw new ZalraRixException("Objekte nicht gefunden!");
            
            SmartUtil.CurrentScm.CustomStaticFilter = "custom2 IN (" + customersNos + ")";
            
            return true;
        }
    }
}

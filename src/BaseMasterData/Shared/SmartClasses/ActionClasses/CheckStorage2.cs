/*
 * Holds the settings and helpers for a stock check against csstorage and csstorageitem. Each
 * characteristic (serial, batch, two container serials, best-before date, custom characteristic)
 * has a Check flag, an optional condition string and a value. AddWhere turns an enabled
 * characteristic into a SQL filter, and the two StorageItemCharacteristicExists variants test
 * whether stock with that value remains. ThrowExceptionOrPerformSafeguard turns a failed check
 * into either an error or the allowFailedCheckStorage safeguard, depending on the page preference.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    [Description("Action wird übersprungen (return true), wenn Pref.checkStorageEnabled = false. " +
                 "Nutzt Pref.allowFailedCheckStorage um festzulegen, ob die Bestandsprüfung pflicht oder optional ist. " +
                 "Feuert Safeguard allowFailedCheckStorage, wenn kein ausreichender Bestand gefunden wurde.")]
    public class CheckStorage2 : IBaseSAction
    {
        [Description("Neben den Tabellen csstorage und csstorageitem zieht diese Action auch bereits erfasste (aber noch nicht gesendete) Positionen der ItemTable mit ein. Dieses Attribut gibt an, welche Spalte bei der Prüfung der ItemTable genutzt wird.")]
        public string StorageInUseColumn = "quantity";
        public string ProductWsId;
        public string StorageLocationWsId;
        public string Quantity;
        public bool CheckSerialNo;
        public string CheckSerialNoCondition;
        public string SerialNo;
        public bool CheckBatchNo;
        public string CheckBatchNoCondition;
        public string BatchNo;
        public bool CheckContainerProductSerialNo1;
        public string CheckContainerProductSerialNo1Condition;
        public string ContainerProductSerialNo1;
        public bool CheckContainerProductSerialNo2;
        public string CheckContainerProductSerialNo2Condition;
        public string ContainerProductSerialNo2;
        public bool CheckBestBeforeDate;
        public string CheckBestBeforeDateCondition;
        public string BestBeforeDate;
        public bool CheckCustomQuantCharacteristic1;
        public string CheckCustomQuantCharacteristic1Condition;
        public string CustomQuantCharacteristic1;

        public override bool Perform()
        {
            return true;
        }

        /// <summary>
        /// Adds a clause when the check is on with no condition string, or whenever the condition
        /// string evaluates true. An empty value matches NULL or '', so rows without that
        /// characteristic still match.
        /// </summary>
        private void AddWhere(List<string> whereList, string columnName, string columnValue, bool checkCondition, string checkConditionString)
        {
            if ((checkCondition && string.IsNullOrEmpty(checkConditionString)) || SmartUtil.EvaluateConditionString(checkConditionString))
            {
                if (string.IsNullOrEmpty(columnValue))
                    whereList.Add($"({columnName} IS NULL OR {columnName} = '')");
                else
                    whereList.Add($"{columnName} = '{columnValue.Replace("'", "''")}'");
            }
        }

        /// <summary>
        /// Returns true when the flag is off or a non-empty condition is false, since there is
        /// nothing to check. Otherwise a storage item with this value and quantity &gt; 0 must
        /// exist. A null value ends up as the literal '' through ?. in the interpolation.
        /// </summary>
        private bool StorageItemCharacteristicExists(string columnName, string columnValue, bool checkCondition, string checkConditionString)
        {
            if (!checkCondition || (!string.IsNullOrEmpty(checkConditionString) && !SmartUtil.EvaluateConditionString(checkConditionString)))
                return true;

            return DataAccess.Exists<CsStorageItem>($"{columnName} = '{columnValue?.Replace("'", "''")}' AND quantity > 0");
        }

        private bool StorageItemCharacteristicExistsForProduct(string columnName, string columnValue, bool checkCondition, string checkConditionString, string productWsId)
        {
            if (!checkCondition || (!string.IsNullOrEmpty(checkConditionString) && !SmartUtil.EvaluateConditionString(checkConditionString)))
                return true;

            // Same test, limited to storage items whose storage row belongs to the given product
            // wsId.
            return DataAccess.Exists<CsStorageItem>($"{columnName} = '{columnValue?.Replace("'", "''")}' AND quantity > 0 AND storageId IN (SELECT id FROM csstorage WHERE productWsId = '{productWsId?.Replace("'", "''")}')");
        }

        private bool ThrowExceptionOrPerformSafeguard(string exceptionMessage)
        {
            // Read for the current page with false as the default, so without this preference a
            // failed check always throws.
            var allowNoStorageAtAll = SmartUtil.CurrentSmartForm.GetPrefValueForCurrentPage("allowFailedCheckStorage", false, true);
            if (!allowNoStorageAtAll)
            {
                throw new ZalraRixException(exceptionMessage);
            }
            return new PerformSafeguard { SafeguardId = "allowFailedCheckStorage" }.Perform();
        }
    }
}

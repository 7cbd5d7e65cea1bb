/*
 * Makes the first unprocessed order matching the configured filter the current order. If there is
 * none, it looks the order up again without the processed condition, to tell an already completed
 * order apart from one that does not exist.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GetFirstOrderFromDbAndSetToCurrentOrder : IBaseSAction
    {
        public string Where;

        public bool ShowErrorIfOrderIsProcessed = true;

        public override bool Perform()
        {
            var _Where_ = SmartUtil.ReplacePlaceholdersWithValues(Where);
            // The processed = 0 condition is always applied. The placeholder-resolved filter is
            // appended with AND only when Where is non-empty, giving processed = 0 AND followed by
            // the resolved Where.
            var where = "processed = 0";
            if (!string.IsNullOrEmpty(Where))
            {
                where += " AND " + _Where_;
            }

            var dataClass = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, where);
            if (dataClass != null)
            {
                SmartUtil.CurrentOrder = (SDataClassOrder) dataClass;
            }
            else
            {
                // This query drops the processed condition, so a hit here means the order exists
                // but is already processed.
                var processedDataClass = DataAccess.Get(SmartUtil.CurrentPluginConfig.OrderTableType, _Where_);
                if (processedDataClass != null)
                {
                    // With this flag cleared, a processed order becomes the current order instead
                    // of raising an exception.
                    if (ShowErrorIfOrderIsProcessed)
                    {
                        throw new ZalraRixException("Dieser Auftrag wurde bereits abgeschlossen!");
                    }
                    SmartUtil.CurrentOrder = (SDataClassOrder) processedDataClass;
                }
                else
                {
                    throw new ZalraRixException("Kein Auftrag vorhanden!");
                }
            }

            return true;
        }
    }
}

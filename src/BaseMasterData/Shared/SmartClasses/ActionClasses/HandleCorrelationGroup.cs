/*
 * Fills a correlation-group control in the current control manager. It copies the CorrelationGroup
 * of the first item matching the placeholder-resolved Where, or uses a new GUID when there is no
 * match. The item table is OtherItemTable, which defaults to CsShipment, or the current plugin's
 * item table when that is set to None.
 */
using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Enums;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class HandleCorrelationGroup : IBaseSAction
    {
        public int CorrelationGroupSControlId;
        public EDataTable OtherItemTable = EDataTable.CsShipment;
        public string Where;

        public override bool Perform()
        {
            Type itemType;
            // EDataTable.None selects the current plugin's item table instead of a fixed one.
            if (OtherItemTable != EDataTable.None)
            {
                itemType = SmartUtil.GetTableTypeByEnum(OtherItemTable);
            }
            else
            {
                itemType = SmartUtil.CurrentPluginConfig.ItemTableType;
            }

            //Variablen ersetzen:
            string _Where_ = SmartUtil.ReplacePlaceholdersWithValues(Where);

            var controlCorrelationGroup = SmartUtil.CurrentScm.SControls.Find(x => x.Id == CorrelationGroupSControlId);
            if (controlCorrelationGroup == null)
                throw new ZalraRixException("SControl CorrelationGroup nicht gefunden!");

            var itemOld = DataAccess.Get(itemType, _Where_);
            // A missing item or a null CorrelationGroup gives a fresh GUID string, which starts a
            // new group; otherwise the existing group value is reused.
            controlCorrelationGroup.CurrentInput = itemOld?.Get<string>("CorrelationGroup") ?? Guid.NewGuid().ToString();
            return true;
        }
    }
}

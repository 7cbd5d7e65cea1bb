/*
 * Finds or creates the transfer order for a customer on a tour instance and makes it the current
 * order object chosen by CurrentTransferOrderObject. The lookup key is the reference table
 * "cstourinstance" together with the tour instance WsId and the customer WsId, each read after
 * placeholder replacement.
 */
using BaseMasterData.Shared;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetOrCreateNewTransferOrderByTourInstance : IBaseSAction
    {
        public ECurrentOrderObject CurrentTransferOrderObject = ECurrentOrderObject.CurrentOrder2;
        public string CustomerWsId;
        public string TourInstanceWsId;

        public override bool Perform()
        {
            string customerWsId = SmartUtil.ReplacePlaceholdersWithValues(CustomerWsId);
            string c_tourInstWsId = SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWsId);

            // Single quotes are doubled so that the values stay inside their SQL string literals.
            CsTransferOrder transferOrder = DataAccess.Get<CsTransferOrder>($"referenceTable = 'cstourinstance' AND referenceTableFk = '{c_tourInstWsId?.Replace("'", "''")}' AND customerWsId = '{customerWsId?.Replace("'", "''")}'");

            if (transferOrder == null)
            {
                CsTourInstance tourInstance = DataAccess.Get<CsTourInstance>("wsId = '" + SmartUtil.ReplacePlaceholdersWithValues(TourInstanceWsId)?.Replace("'", "''") + "'");
                // A new order stores the same three key values, so a later run finds it instead of
                // inserting another one.
                transferOrder = new CsTransferOrder()
                {
                    CustomerWsId = customerWsId,
                    ReferenceTable = "cstourinstance",
                    ReferenceTableFk = c_tourInstWsId
                };

                SmartUtil.UpdateDefaultValuesForSDataClass(transferOrder, false);

                DataAccess.Insert(transferOrder);
            }

            // Both a found order and a newly inserted one end up here. The default target is
            // CurrentOrder2.
            SmartUtil.SetCurrentOrderObjectByEnum(CurrentTransferOrderObject, transferOrder, false);

            return true;
        }
    }
}

/*
 * Resets every order that OrderWhere matches in the chosen order table. An optional authentication
 * action list runs first, then an optional confirmation question; either one can end the action
 * with false before anything changes.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class ResetOrdersByWhere : IBaseSAction
    {
        public EDataTable OrderTable;
        public string OrderWhere;
        public bool AskUserBeforeReset = true;
        public int? AuthenticationActionListId;
        public string QuestionReallyResetOrders = "lang:questionReallyResetOrder";

        public override bool Perform()
        {
            // A null id compares as false here, so authentication runs only when a positive id is
            // set.
            if (AuthenticationActionListId > 0)
            {
                bool authenticated = SmartUtil.CurrentSmartForm.PerformActionList((int)AuthenticationActionListId, "Authentication", ActionList.IsProjectActionList).Result;
                if (!authenticated)
                    return false;
            }

            if (AskUserBeforeReset)
            {
                var result = SmartUtil.CurrentSmartForm.ShowImportantQuestionDialog(QuestionReallyResetOrders, "lang:question").Result;
                if (result == EMessageBoxResult.No)
                    return false;
            }

            // Each row is cast to SDataClassOrder, so OrderTable must map to an order class.
            foreach (SDataClassOrder dataBase in DataAccess.GetAll(SmartUtil.GetTableTypeByEnum(OrderTable), SmartUtil.ReplacePlaceholdersWithValues(OrderWhere)).Cast<SDataClassOrder>())
            {
                SmartUtil.ResetOrder(dataBase, false);
            }

            return true;
        }
    }
}

using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using System;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    /// <summary>
    /// löscht die im Datagrid ausgewählte Auftragsposition
    /// </summary>
    [Serializable]
    public class DeleteSelectedOrderItem : IBaseSAction
    {
        /// <summary>
        /// None uses the tables of the current plugin.
        /// </summary>
        public EDataTable OtherOrderTable;
        public EDataTable OtherOrderItemTable;
        public bool AskQuestionReallyDelete = true;
        public string QuestionReallyDelete = "lang:questionReallyDelete";
        public bool SetDeletedIfWsIdNotNull;
        public bool DeleteOrderIfNoItemsLeft;
        public ECurrentOrderObject CurrentOrderObject;
        public ECurrentOrderItemObject CurrentOrderItemObject;

        public override bool Perform()
        {
            return SmartUtil.DeleteSelectedOrderItem(this).Result;
        }
    }
}

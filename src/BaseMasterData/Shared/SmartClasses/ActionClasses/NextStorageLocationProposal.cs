/*
 * Marks the current storage location proposal as exhausted and moves to the next one, for the
 * current order item or, without one, for the current product. With AskUser set the user is first
 * asked whether the location is empty, unless a comment control already holds the configured
 * empty-location value. For order items the proposals are refreshed and an optional action list
 * runs when none is left; for products the next proposal's bin code becomes the default of a
 * StorageBin control.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class NextStorageLocationProposal : IBaseSAction
    {
        /// <summary>
        /// After a "no" answer Perform returns false when this is true and true otherwise; either
        /// way nothing is marked exhausted.
        /// </summary>
        public bool AbortOnNegativMessageBoxResult;
        /// <summary>
        /// Zero or less means no comment control, so the question is asked whenever AskUser is set.
        /// </summary>
        public int CommentSControlId;
        public string EmptyStorageLocationCommentValue;
        public int NoNextStorageLocationProposalActionListId;
        public bool AskUser;

        public override bool Perform()
        {
            // Example: AskUser true, CommentSControlId 5 and that control's input equal to the
            // resolved EmptyStorageLocationCommentValue give false, so no question is asked.
            var checkComment = AskUser && (CommentSControlId <= 0 ||
                                  SmartUtil.FindSControl(null, null, CommentSControlId).CurrentInput !=
                                  SmartUtil.ReplacePlaceholdersWithValues(EmptyStorageLocationCommentValue));

            if (SmartUtil.CurrentOrderItem != null)
            {
                var proposal = RefreshStorageLocationProposalForOrderItems.GetStorageLocationProposalForOrderItem(SmartUtil.CurrentOrderItem);

                if (proposal != null)
                {
                    if (checkComment)
                    {
                        var result = new ShowQuestionMessageBox() {ActionList = ActionList, MessageBoxMessage = "Ist der Lagerplatz leer?"}.Perform();
                        if (!result)
                            return !AbortOnNegativMessageBoxResult;
                    }
                    
                    proposal.Exhausted = true;
                    DataAccess.Update(proposal);

                    // Recomputes proposals for the current order item only, through the
                    // {CurrentOrderItemId} placeholder.
                    new RefreshStorageLocationProposalForOrderItems {RefreshSingleOrderItemWhere = "id = {CurrentOrderItemId}"}.Perform();

                    // A storageBinCode equal to the translated no-proposal label means nothing is
                    // left to propose; the action list's result then becomes the return value.
                    if (SmartUtil.CurrentOrderItem.Get<string>("storageBinCode") == SmartUtil.Translate(WarehouseUtil.NoStorageLocationProposalLabel, false) && NoNextStorageLocationProposalActionListId > 0)
                        return SmartUtil.CurrentSmartForm.PerformActionList(NoNextStorageLocationProposalActionListId).Result;
                }
            }
            else
            {
                var proposal = RefreshStorageLocationProposalForOrderItems.GetStorageLocationProposalForProduct(SmartUtil.CurrentProduct as CsProduct);

                if (proposal != null)
                {
                    if (checkComment)
                    {
                        var result = new ShowQuestionMessageBox() {ActionList = ActionList, MessageBoxMessage = "Ist der Lagerplatz leer?"}.Perform();
                        if (!result)
                            return !AbortOnNegativMessageBoxResult;
                    }
                    
                    proposal.Exhausted = true;
                    DataAccess.Update(proposal);
                    
                    var nextProposedStorageLocation = RefreshStorageLocationProposalForOrderItems.ProposeStorageLocation(SmartUtil.CurrentProduct as CsProduct);
                    // Finds the first StorageBin control saving into storagebin or storagebincode;
                    // the new default goes to the first StorageBin control that is not this one.
                    var storageBinSControl = SmartUtil.CurrentSmartForm.Scm.SControls.OfType<StorageBin>().ToList().Find(x => x != null && x.UseColumnNameToSaveInItem && (x.ColumnName.ToLower() == "storagebin" || x.ColumnName.ToLower() == "storagebincode"));
                    var storageBinsSControl = SmartUtil.CurrentSmartForm.Scm.SControls.OfType<StorageBin>().ToList().Find(x => x != storageBinSControl);
                    // Without a next proposal the no-proposal label is set as it is, without
                    // translation.
                    storageBinsSControl.DefaultValue = nextProposedStorageLocation?.StorageBinCode ?? WarehouseUtil.NoStorageLocationProposalLabel;
                }
            }

            return true;
        }
    }
}

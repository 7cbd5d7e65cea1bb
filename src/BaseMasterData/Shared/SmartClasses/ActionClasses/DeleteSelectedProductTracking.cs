/*
 * Deletes the product tracking selected in the data grid, with an optional confirmation question
 * first. On success it reopens the predecessor by clearing its inProgress and processed flags with
 * direct SQL. A DataCapture transaction is begun, committed or rolled back here only when none was
 * already open. Any exception rolls it back and is rethrown.
 */
using System;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner | ActionTypes.Unlocked)]
[Serializable]
public class DeleteSelectedProductTracking : IBaseSAction
{
    public bool AskQuestionReallyDelete = true;
    public string QuestionReallyDelete = "Palettencode wirklich löschen?";
    public bool ShowErrorIfNotInProgress;
    public string ErrorNotInProgress = "Palettencode noch nicht bearbeitet!";

    public override bool Perform()
    {
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
        if (!isInTransaction)
            DataAccess.BeginTransaction(EDatabase.DataCapture);

        bool result;

        try
        {
            // The selection is read before deleting because its predecessor id is needed
            // afterwards; a selection that is not a CsProductTracking becomes null, which skips
            // both the in-progress check and the predecessor update.
            var currentProductTracking = SmartUtil.CurrentSmartForm.GetSelectedDataGridItem() as CsProductTracking;
            if (ShowErrorIfNotInProgress && currentProductTracking?.InProgress == false)
                throw new Exception(ErrorNotInProgress);

            result = SmartUtil.DeleteSelectedItem(askQuestion: AskQuestionReallyDelete, question: QuestionReallyDelete).Result;

            if (result && currentProductTracking is not null)
            {
                if (currentProductTracking.PredecessorItemId > 0)
                    DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"UPDATE csproducttracking SET inProgress = 0, processed = 0 WHERE id = {currentProductTracking.PredecessorItemId}");
            }
        }
        catch (Exception)
        {
            if (!isInTransaction)
                DataAccess.RollbackTransaction(EDatabase.DataCapture);
            throw;
        }

        if (!isInTransaction)
            DataAccess.CommitTransaction(EDatabase.DataCapture);

        return result;
    }
}

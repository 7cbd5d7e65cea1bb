/*
 * Deletes the current shipment, with an optional confirmation question first. On success it
 * reopens the predecessor shipment by clearing its inProgress, processed and archived flags with
 * direct SQL. Everything runs in one DataCapture transaction, begun, committed or rolled back here
 * only if none was already open. Any exception rolls back and is rethrown.
 */
using System;
using System.Collections.Generic;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner | ActionTypes.Unlocked)]
[Serializable]
public class DeleteCurrentShipment : IBaseSAction
{
    public bool AskQuestionReallyDelete = true;
    public string QuestionReallyDelete = "Paket wirklich löschen?";
    public bool ShowErrorIfNotInProgress;
    public string ErrorNotInProgress = "Paket noch nicht bearbeitet!";

    public override bool Perform()
    {
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);
        if (!isInTransaction)
            DataAccess.BeginTransaction(EDatabase.DataCapture);

        bool result;

        try
        {
            var currentShipment = SmartUtil.CurrentShipment;
            // With no current shipment the null-conditional comparison is false, so no error is
            // raised and the delete is still called with a list holding null.
            if (ShowErrorIfNotInProgress && currentShipment?.InProgress == false)
                throw new Exception(ErrorNotInProgress);

            // .Result blocks until the delete task finishes; a false result leaves the predecessor
            // unchanged and is returned as the action's result.
            result = SmartUtil.DeleteItems(new List<SDataClass> { currentShipment }, askQuestion: AskQuestionReallyDelete, question: QuestionReallyDelete).Result;

            if (result && currentShipment is not null)
            {
                if (currentShipment.PredecessorShipmentId.HasValue)
                    DataAccess.SendSqlWithoutResult(typeof(CsShipment), $"UPDATE csshipment SET inProgress = 0, processed = 0, archived = 0 WHERE id = {currentShipment.PredecessorShipmentId}");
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

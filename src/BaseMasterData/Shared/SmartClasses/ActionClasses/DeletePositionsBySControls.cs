/*
 * Calls SmartUtil.DeletePositionsBySControls with the question settings, SControlIds and
 * SetPositionsProcessed inside a data-capture transaction. The transaction is opened here only
 * when none is active, rolled back and rethrown on an exception, and committed otherwise.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class DeletePositionsBySControls : IBaseSAction
    {
        public bool AskQuestionReallyDelete = true;
        public string QuestionReallyDelete;
        public List<int> SControlIds = new();
        public bool SetPositionsProcessed;

        public override bool Perform()
        {
            bool tran = DataAccess.IsInTransaction(EDatabase.DataCapture);
            if (!tran)
                DataAccess.BeginTransaction(EDatabase.DataCapture);

            bool result;
            try
            {
                // This action always passes false as the fourth argument.
                result = SmartUtil.DeletePositionsBySControls(AskQuestionReallyDelete, QuestionReallyDelete, SControlIds, false, SetPositionsProcessed).Result;
            }
            catch (Exception)
            {
                if (!tran)
                    DataAccess.RollbackTransaction(EDatabase.DataCapture);
                throw;
            }

            // Commits whether the result is true or false.
            if (!tran)
                DataAccess.CommitTransaction(EDatabase.DataCapture);

            return result;
        }
    }
}

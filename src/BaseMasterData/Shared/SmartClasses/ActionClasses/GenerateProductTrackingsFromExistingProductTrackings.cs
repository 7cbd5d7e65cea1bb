using System;

using BaseMasterData.Shared.AttributeExtensions;
using BaseMasterData.Shared.CommonData;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses;

/// <summary>
/// Copies each matching product tracking into a new in-progress record and hides the original.
/// </summary>
[AdditionalDecoratorAttribute(ActionType = ActionTypes.CsNotInSmartDesigner)]
[Serializable]
public class GenerateProductTrackingsFromExistingProductTrackings : IBaseSAction
{
    // Filter for CsProductTrackings for which new items shall be created/assumed. Placeholders with format {blabla} are replaced before usage and the return text is displayed as is.
    public string Where;

    // Statement to update properties of each created ProductTracking, for example "packingCode1WsId = 'WEBSHOP'" or "UPDATE csproducttracking SET packingCode1WsId = 'WEBSHOP'".
    // If the statement doesn't start with "UPDATE", the table and "SET" are prepended. " WHERE id = " and the id of the created ProductTracking are always appended.
    public string UpdateSetStatementAfterInsert;

    public override bool Perform()
    {
        var where = SmartUtil.ReplacePlaceholdersWithValues(Where);
        var isInTransaction = DataAccess.IsInTransaction(EDatabase.DataCapture);

        if (!isInTransaction)
            DataAccess.BeginTransaction(EDatabase.DataCapture);

        try
        {
            foreach (var pt in DataAccess.GetAll<CsProductTracking>(where))
            {
                // The copy keeps a link to its source through the predecessor ids; deleting the
                // copy resets the source.
                var newPt = SmartUtilWs.AssumeFromOrderItemWs<CsProductTracking>(pt);

                // set basis properties
                SmartUtil.UpdateDefaultValuesForSDataClass(newPt);
                SmartUtil.UpdateBySControls(newPt);

                // set other properties
                newPt.InProgress = true;
                newPt.PredecessorItemId = pt.Id;
                newPt.PredecessorItemWsId = pt.WsId;

                // insert the new pt
                DataAccess.Insert(newPt);

                // hide the original pt
                DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), $"UPDATE csproducttracking SET inProgress = 1, processed = 1 WHERE id = {pt.Id}");

                // update other properties on DB-Level, because the Insert don't know about this properties, that we have configurated
                if (!String.IsNullOrEmpty(UpdateSetStatementAfterInsert))
                {
                    // Example: "packingCode1WsId = 'WEBSHOP'" becomes "UPDATE csproducttracking
                    // SET packingCode1WsId = 'WEBSHOP' WHERE id = 42" for new id 42.
                    var updateSetStatement = SmartUtil.ReplacePlaceholdersWithValues(UpdateSetStatementAfterInsert) + " WHERE id = ";
                    if (!updateSetStatement.StartsWith("UPDATE", StringComparison.OrdinalIgnoreCase))
                        updateSetStatement = "UPDATE csproducttracking SET " + updateSetStatement;
                    // Runs after the insert because the new id is needed for the WHERE clause.
                    DataAccess.SendSqlWithoutResult(typeof(CsProductTracking), updateSetStatement + $"{newPt.Id}");
                }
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

        return true;
    }
}

/*
 * Action that resolves placeholders in CaptureWhere and passes the resulting filter, the processed
 * flag and the signature control id to SmartUtil.SaveSignatureAndUpdateCaptures.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using BaseMasterData.Shared.Util;

    using System;

    [Serializable]
    public class SaveSignatureAndUpdateCaptures : IBaseSAction
    {
        public int? SignatureSControlId;

        public string CaptureWhere;

        public bool SetCapturesProcessed;

        public override bool Perform()
        {
            var where = SmartUtil.ReplacePlaceholdersWithValues(this.CaptureWhere);

            SmartUtil.SaveSignatureAndUpdateCaptures(
                where,
                this.SetCapturesProcessed,
                this.SignatureSControlId);

            // Returns true whenever the call completes; a failure can reach the action list only
            // as an exception.
            return true;
        }
    }
}

/*
 * Looks for an attachment that is still valid and sets it as the current attachment. Candidates
 * are attachments on the current customer whose custom2 equals the value resolved for
 * {SControl.3}. The first unexpired one is chosen and control 99's visibility is toggled. If none
 * exist, or all have expired, the current attachment is cleared, the control is toggled and an
 * exception is thrown.
 */
namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    using System;
    using BaseMasterData.Shared.Data;
    using BaseMasterData.Shared.Util;

    [Serializable]
    public class CheckAttachment_RAS : IBaseSAction
    {
        public override bool Perform()
        {
            #region Variable initialization + Precondition checking
            
            // The customer's WsId is inserted as it is. In the resolved placeholder value, single
            // quotes are doubled so it stays one SQL literal.
            string where =
                "referenceTable = 'cscustomer'" +
                $" AND referenceTableFk = '{SmartUtil.CurrentCustomer.WsId}'" +
                $" AND custom2 = '{SmartUtil.ReplacePlaceholdersWithValues("{SControl.3}")?.Replace("'", "''")}'";

            // Getting null or an empty list is treated as having no authorization at all, and it
            // throws before the expiry check.
            var attachments = DataAccess.GetAll<CsAttachment>(where, null, "*");

            if (attachments == null || attachments.Count == 0)
                throw new Exception("Keine Vollmacht vorhanden!");
            
            #endregion


            foreach (var attachment in attachments)
            {
                // A missing expiration date counts as never expiring. The comparison includes the
                // time of day, so an expiry stored as midnight of today already fails later that
                // day.
                if ((attachment.ExpirationDate == null || attachment.ExpirationDate >= DateTime.Now))
                {
                    SmartUtil.CurrentAttachment = attachment;

                    // Control 99 is toggled on the success path before returning, and on the
                    // failure path before throwing.
                    SmartUtil.ToggleSControlVisibility(
                        SmartUtil.CurrentScm.SControls.Find(x => x.Id == 99));

                    return true;
                }
            }

            // This clears any attachment chosen earlier, so a stale one isn't kept after the check
            // fails.
            SmartUtil.CurrentAttachment = null;
            SmartUtil.ToggleSControlVisibility(
                SmartUtil.CurrentScm.SControls.Find(x => x.Id == 99));
            
            throw new Exception("Keine gültige Vollmacht vorhanden!");
        }
    }
}

/*
 * Turns a numeric range from two placeholder-resolved strings into inventory sections. The
 * existing section numbers are loaded once, then each number in the range is inserted only if it
 * is not already stored. The inserts run in a transaction that this action opens only when none is
 * active.
 */
using System;
using System.Linq;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.Util;
using static Honeywell.AIDC.CrossPlatform.BarcodeReader;
using Newtonsoft.Json;
using Xamarin.Forms;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class GenerateInventorySectionsFromRange : IBaseSAction
    {
        public string SectionNoFrom;
        public string SectionNoTo;
        public override bool Perform()
        {
            // int.Parse throws if the resolved text is empty or not a number. If From is greater
            // than To, the loop runs zero times, so From "3" and To "5" inserts 3, 4 and 5, while
            // "5" to "3" inserts nothing.
            var sectionNoFrom = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(SectionNoFrom));
            var sectionNoTo = int.Parse(SmartUtil.ReplacePlaceholdersWithValues(SectionNoTo));

            #region Load existing sections
            // Sections without a SectionNoInt are dropped, so they never block an insert for that
            // number.
            var existingSections = DataAccess.GetAll(typeof(CsInventorySection), null, null, "sectionNoInt").Cast<CsInventorySection>().Where(x => x.SectionNoInt.HasValue).Select(x => x.SectionNoInt.Value).ToList();
            #endregion

            // When a caller already holds a transaction, that caller decides on commit or
            // rollback, and this action only adds its inserts to it.
            var inTransaction = DataAccess.IsInTransaction();
            
            if (!inTransaction)
            {
                DataAccess.BeginTransaction();
            }
            
            try
            {
            for (int i = sectionNoFrom; i <= sectionNoTo; ++i)
            {
                #region Insert section if not already exists
                if (!existingSections.Contains(i))
                {
                    // SectionNo keeps the same number as text.
                    var section = new CsInventorySection() { AcquisitionTime = DateTime.Now, SectionNo = i.ToString(), SectionNoInt = i };
                    // The module id is copied only when the current context has one; otherwise the
                    // section keeps its default.
                    if (SmartUtil.CurrentScm.ModuleId.HasValue)
                    {
                        section.ModuleId = SmartUtil.CurrentScm.ModuleId;
                    }
                    DataAccess.Insert(section);
                }
                #endregion
            }
            }
            catch
            {
                // The rollback happens only for a transaction opened here, and the exception is
                // rethrown unchanged.
                if (!inTransaction)
                {
                    DataAccess.RollbackTransaction();
                }
                throw;
            }
            
            if (!inTransaction)
            {
                DataAccess.CommitTransaction();
            }

            return true;
        }
    }
}

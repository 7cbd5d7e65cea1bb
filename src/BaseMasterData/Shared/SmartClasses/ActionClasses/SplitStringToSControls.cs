/*
 * Splits a placeholder-expanded string on Separator and writes each trimmed part into the
 * CurrentInput of a control on the current page. Parts are matched to OutputSControlIds by
 * position.
 */
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SplitStringToSControls : IBaseSAction
    {
        public string InputString;
        public char Separator = ';';
        public List<int> OutputSControlIds = new List<int>();


        public override bool Perform()
        {
            string replacedString = SmartUtil.ReplacePlaceholdersWithValues(InputString);

            var splitString = replacedString.Split(Separator);

            // Part i goes to OutputSControlIds[i]. For example, "A; B" with ids [5, 9] puts A into
            // control 5 and B into control 9. Every part needs an id whose control exists on the
            // page.
            for (int i = 0; i < splitString.Length; i++)
            {
                SmartUtil.CurrentScm.SControls.Find(x => x.Id == OutputSControlIds[i]).CurrentInput = splitString[i].Trim();
            }

            return true;
        }
    }
}

/*
 * Blocks the running thread for a fixed or placeholder-derived number of milliseconds, then
 * returns true.
 */
#define __ANDROID__

using System;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;


namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class Sleep : IBaseSAction
    {
        public int MillisecondsTimeout;
        public string MillisecondsTimeoutReplacingString;

        public override bool Perform()
        {
            // A positive MillisecondsTimeout takes priority. Otherwise the replaced string is
            // parsed: "500" waits half a second, an empty result skips the wait, and non-numeric
            // text throws FormatException.
            if (MillisecondsTimeout > 0)
            {
                System.Threading.Thread.Sleep(MillisecondsTimeout);
            }
            else
            {
                string replacedString = SmartUtil.ReplacePlaceholdersWithValues(MillisecondsTimeoutReplacingString);

                if (!string.IsNullOrEmpty(replacedString))
                    System.Threading.Thread.Sleep(int.Parse(replacedString));
            }


            return true;
        }
    }
}

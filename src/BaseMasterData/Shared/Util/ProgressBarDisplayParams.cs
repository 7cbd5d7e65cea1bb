/*
 * Chooses a display unit for a byte count. The constructor takes the base-10 logarithm of the
 * length and picks Bytes below 10^5, KB below 10^7 and MB otherwise. It sets Max to the length in
 * that unit and Round to the matching divisor.
 */
using System;

namespace BaseMasterData.Shared.Util
{
    public class ProgressBarDisplayParams
    {
        public string Unit;
        public int Max;
        public int Mod;
        public int Round = 1;

        public ProgressBarDisplayParams() { }

        public ProgressBarDisplayParams(int length)
        {
            // Example: 250000 gives about 5.4, so the unit is KB with Max 250 and Round 1000,
            // while 99999 stays in Bytes.
            var magnitude = Math.Log10(length);

            switch (magnitude)
            {
                case var x when x < 5:
                    Unit = "Bytes";
                    Max = length;
                    Round = 1;
                    Mod = 10;
                    break;

                case var x when x < 7:
                    Unit = "KB";
                    // Integer division truncates, so 1999999 gives Max 1999.
                    Max = length / 1000;
                    Round = 1000;
                    Mod = 10;
                    break;

                case var x:
                    Unit = "MB";
                    Max = length / 1000000;
                    Round = 1000000;
                    Mod = 1;
                    break;
            }
        }
    }
}

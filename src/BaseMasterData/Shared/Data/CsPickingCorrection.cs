/*
 * Offers two constructors for picking corrections. One takes client and number and leaves date,
 * status and lock null; the other also sets those three. Both chain seven arguments.
 */
using System;

namespace BaseMasterData.Shared.Data
{
    public partial class CsPickingCorrection : SDataClassCapture
    {
        public CsPickingCorrection(string clientFk, string pickingCorrectionNo)
            : this(null, null, clientFk, pickingCorrectionNo, null, null, null)
        { }

        public CsPickingCorrection(string clientFk, string pickingCorrectionNo, DateTime? creationDate, string status, int isLocked)
            : this(null, null, clientFk, pickingCorrectionNo, creationDate, status, isLocked)
        { }
    }
}

/*
 * Adds a constructor that builds a cart from its process, mount height, QR code, type and grid
 * dimensions, and chains with null for the other five arguments.
 */
using BaseMasterData.Shared.Data;

namespace BaseMasterData.Shared.Data
{
    public partial class CsCart : SDataClass
    {
        public CsCart(string process, string cartMountHeight, string cartQrCode, string cartType, int? cartWidth, int? cartLength, int? cartColumns, int? cartRows)
            : this(null, null, process, null, null, cartMountHeight, cartQrCode, null, cartType, cartWidth, cartLength, cartColumns, cartRows)
        { }
    }
}

/*
 * Holds one cart row with nullable size and grid columns, built either empty or from positional
 * values.
 */
namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Cart (load carrier) with its dimensions and QR code.
    /// </summary>
    public partial class CsCart : SDataClass
    {
        public string Process { get; set; }
        public string CartNo { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// CartMountHeight is kept as a string, unlike the integer width, length, column and row
        /// counts below.
        /// </summary>
        public string CartMountHeight { get; set; }
        public string CartQrCode { get; set; }
        public string Storage { get; set; }
        public string CartType { get; set; }
        public int? CartWidth { get; set; }
        public int? CartLength { get; set; }
        public int? CartColumns { get; set; }
        public int? CartRows { get; set; }
        public int? ClientId { get; set; }
        public bool? IsDeleted { get; set; }

        public CsCart()
        { }

        /// <summary>
        /// Takes no ClientId or IsDeleted argument, so both stay null on carts built here; a null
        /// id is stored as Id 0.
        /// </summary>
        public CsCart(int? id, string wsId, string process, string cartNo, string name, string cartMountHeight, string cartQrCode,
            string storage, string cartType, int? cartWidth, int? cartLength, int? cartColumns, int? cartRows)
        {
            Id = id ?? 0;
            WsId = wsId;
            Process = process;
            CartNo = cartNo;
            Name = name;
            CartMountHeight = cartMountHeight;
            CartQrCode = cartQrCode;
            Storage = storage;
            CartType = cartType;
            CartWidth = cartWidth;
            CartLength = cartLength;
            CartColumns = cartColumns;
            CartRows = cartRows;
        }
    }
}

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Goods receipt rule of a supplier.
    /// </summary>
    public partial class CsGoodsReceiptRule : SDataClass
    {
        public string SupplierName { get; set; }

        public CsGoodsReceiptRule()
        { }

        public CsGoodsReceiptRule(string wsId, string supplierName)
        {
            WsId = wsId;
            SupplierName = supplierName;
        }
    }
}

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Assignment of a product to a customer.
    /// </summary>
    public class CsCustomerProduct : SDataClass
    {
        public string CustomerWsId { get; set; }
        public string ProductWsId { get; set; }
    }
}

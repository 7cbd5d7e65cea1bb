namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Print of a label or document on a printer.
    /// </summary>
    public class CsPrint : SDataClass
    {
        public string PrinterWsId { get; set; }
        public string PrinterName { get; set; }
        /// <summary>
        /// Count and quantity are nullable, so an unset value stays null rather than 0.
        /// </summary>
        public int? PrintCount { get; set; }
        public int? PrintType { get; set; }
        public string Custom { get; set; }
        public string CustomFk { get; set; }
        public int? CustomInt { get; set; }
        public double? CustomDouble { get; set; }
        public double? Quantity { get; set; }
        public string AcquisitionUserId { get; set; }
        public string AcquisitionUserName { get; set; }
        public int? ClientId { get; set; }
    }
}

using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock line of a storage (batch, serial number, best before date).
    /// </summary>
    public class CsStorageItem : SDataClassItem
    {
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBeforeDate { get; set; }
    }
}

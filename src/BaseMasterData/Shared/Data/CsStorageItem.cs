using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Stock line of a storage (batch, serial number, best before date, serial numbers of its
    /// containers).
    /// </summary>
    public class CsStorageItem : SDataClassItem
    {
        public string BatchNo { get; set; }
        public string SerialNo { get; set; }
        public DateTime? BestBeforeDate { get; set; }
        public string ContainerProductSerialNo1 { get; set; }
        public string ContainerProductSerialNo2 { get; set; }
    }
}

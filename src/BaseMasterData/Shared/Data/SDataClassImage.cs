/*
 * Base for image records. File name, path, type, capture time and default flag are stored columns.
 * The custom properties link the image to its capture, item, order item and order, by local id
 * and, for capture and item, also by web-service id.
 */
using Newtonsoft.Json;
using SQLite;
using System;

namespace BaseMasterData.Shared.Data
{
    public abstract class SDataClassImage : SDataClass
    {
        #region PROPERTIES

        // KEINE PROPERTIES ÄNDERN!!! DA DIESE IN DER LOCALEN DB GENUTZT WERDEN!!!

        public DateTime? AcquisitionTime { get; set; }
        public string ImageFile { get; set; }
        public string ImagePath { get; set; }
        public int? ImageType { get; set; }
        public bool IsDefault { get; set; }

        #endregion

        #region CUSTOM PROPERTIES

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? CaptureId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? ItemId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? OrderItemId { get; set; }

        [DoNotWriteExport, LocalOnly, JsonIgnore]
        public int? OrderId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string CaptureWsId { get; set; }

        [Indexed, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string ItemWsId { get; set; }

        /// <summary>
        /// Thumbnail is marked Ignore, so SQLite keeps no column for it and it exists only on the
        /// in-memory object.
        /// </summary>
        [Ignore, DoNotWriteExport, LocalOnly, JsonIgnore]
        public string Thumbnail { get; set; }

        #endregion
    }
}

/*
 * Stamps the same signature image and text on every shipment that matches a filter. A drawable
 * resource is decoded into a bitmap and encoded once as PNG. Each CsShipment returned by the
 * placeholder-expanded where clause then gets those bytes as CustomerSign and the expanded
 * CustomerSignText, and is written back with DataAccess.Update.
 */
#define __ANDROID__

using System;
using System.Linq;
using AndroidCommon;
using BaseMasterData.Shared;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Data;
using Android.Graphics;
using System.IO;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetShipmentSignaturesByFile_Puma : IBaseSAction
    {
        public string ShipmentWhere;
        public string imageFile;
        public string CustomerSignText;

        public override bool Perform()
        {
            byte[] byteArray;
            var context = (SmartActivity)SmartUtil.CurrentSmartForm;
            // The image comes from a drawable resource looked up by a fixed name in the current
            // activity's resources.
            var resourceId = context.GetResourceId("mitarbeiterkarte", "drawable");

            using (Bitmap image = BitmapFactory.DecodeResource(context.Resources, resourceId))
            {
                using (MemoryStream stream = new MemoryStream())
                {
                    // PNG is lossless, so the quality value 100 has no effect. The bytes are read
                    // with ToArray before the stream is disposed.
                    image.Compress(Bitmap.CompressFormat.Png, 100, stream);
                    byteArray = stream.ToArray();
                }
            }


            var where = SmartUtil.ReplacePlaceholdersWithValues(ShipmentWhere);

            var Shipments = DataAccess.GetAll<CsShipment>(where);

            var customerSignText = SmartUtil.ReplacePlaceholdersWithValues(CustomerSignText);

            // One byte array is shared by all matched shipments. An empty result updates nothing.
            foreach (var Shipment in Shipments)
            {
                Shipment.CustomerSign = byteArray;
                Shipment.CustomerSignText = customerSignText;

                DataAccess.Update(Shipment);
            }

            return true;
        }
    }
}

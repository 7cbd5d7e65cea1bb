/*
 * Fills an image slider with the loading-area photos of the current order's goods receipts. It
 * collects the wsIds of all goods receipts for the order and loads their attachments titled
 * "Ladefläche", newest first. It keeps only the attachments whose URI answers a HEAD request. If
 * none remain, the action stops with an exception and message.
 */
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.SmartClasses.ActionClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Collections.Generic;
using System.Linq;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class SetImageUrisToImageSliderByGoodsReceipt_PririlorGartebex : IBaseSAction
    {
        public int ImageSliderSControlId;
        public override bool Perform()
        {
            var imageSlider = (ImageSlider)SmartUtil.CurrentScm.SControls.Find(x => x.Id == ImageSliderSControlId);

            string ip, port;
            // Host and port are resolved and checked the same way as for product images.
            if (SmartUtilWs.UseTestConnection)
            {
                ip = TestConnection.Host;
                port = SmartUtilWs.TestConnectionPort.ToString();
            }
            else
            {
                ip = SmartUtil.CurrentSmartForm.GetPrefValue("httpIpAddress", "");
                port = SmartUtil.CurrentSmartForm.GetPrefValue("httpPort", "");
                int.TryParse(port, out int validPort);
                SmartUtil.CheckHostAndPort(ip, validPort);
            }

            var imageUris = new List<string>();

            // Only wsId is fetched for each goods receipt. An order without goods receipts skips
            // the attachment query and ends in the exception below.
            var goodsReceiptWsIds = DataAccess.GetAll<CsGoodsReceipt>($"orderWsId = '{SmartUtil.CurrentOrder.WsId?.Replace("'", "''")}'", null, "wsId").Select(x => x.WsId).ToList();
            if (goodsReceiptWsIds.Count > 0)
            {
                // Each id is quoted with doubled single quotes and joined into an IN list; for
                // example, ids a and b give IN ('a','b'). targetType is compared
                // case-insensitively.
                var attachmentsLoadingArea = DataAccess.GetAll<CsAttachment>($"targetType = 'csgoodsreceipt' COLLATE NOCASE AND targetWsId IN ({string.Join(",", goodsReceiptWsIds.Select(x => $"'{x?.Replace("'", "''")}'"))}) AND title = 'Ladefläche'", "acquisitionTime DESC", "fileUri");
                foreach (var uri in attachmentsLoadingArea.Select(x => x.FileUri).Where(x => !string.IsNullOrEmpty(x) && UrlExists(x)))
                    imageUris.Add(uri);
            }
            // This is also thrown when attachments exist but none of their URIs is reachable.
            if (imageUris.Count == 0)
                throw new ZalraRixException("Keine Fotos von der Ladefläche gefunden!");

            SmartUtil.CurrentSmartForm.SetImageUrisForImageSlider(imageSlider, imageUris);

            return true;
        }

        /// <summary>
        /// Same probe as for product images: a HEAD request with a 2-second timeout, returning
        /// false on any exception.
        /// </summary>
        private bool UrlExists(string url)
        {
            try
            {
                var request = System.Net.WebRequest.Create(url);
                request.Timeout = 2000;
                request.Method = "HEAD";
                using (request.GetResponse())
                {
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}

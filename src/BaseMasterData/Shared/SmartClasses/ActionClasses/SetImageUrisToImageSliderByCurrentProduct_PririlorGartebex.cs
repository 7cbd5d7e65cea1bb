/*
 * Fills an image slider on the current page with pictures of the current product. It first adds
 * the file URIs of the product's attachments, newest acquisition first, and then adds numbered
 * images served under /productimages on the configured HTTP host. Each candidate URL is probed
 * with a HEAD request, and only reachable ones are kept, in that order.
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
    public class SetImageUrisToImageSliderByCurrentProduct_PririlorGartebex : IBaseSAction
    {
        public int ImageSliderSControlId;
        public override bool Perform()
        {
            // The slider is found by its configured id among the current page's controls.
            var imageSlider = (ImageSlider)SmartUtil.CurrentScm.SControls.Find(x => x.Id == ImageSliderSControlId);

            string ip, port;
            // Host and port come from the test connection when it is active. Otherwise they come
            // from the httpIpAddress and httpPort prefs and are checked by CheckHostAndPort.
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


            var attachments = DataAccess.GetAll<CsAttachment>($"targetType = 'csproduct' COLLATE NOCASE AND targetWsId = '{SmartUtil.CurrentProduct.WsId?.Replace("'", "''")}'", "acquisitionTime DESC", "fileUri");
            foreach (var uri in attachments.Select(x => x.FileUri).Where(x => !string.IsNullOrEmpty(x) && UrlExists(x)))
                imageUris.Add(uri);


            var baseAddress = ip != null && ip.Contains("://") ? ip : $"http://{ip}";
            var article = $"{baseAddress}:{port}/productimages/{SmartUtil.CurrentProduct.ArticleNo}";
            int i = 1;
            // Probes ArticleNo_1.jpg, ArticleNo_2.jpg and so on, and stops at the first missing
            // number. Example: if _1 and _2 exist, _3 is missing and _4 exists, only two URLs are
            // added.
            while (true)
            {
                var url = $"{article}_{i}.jpg";
                if (!UrlExists(url))
                    break;

                imageUris.Add(url);
                i++;
            }

            SmartUtil.CurrentSmartForm.SetImageUrisForImageSlider(imageSlider, imageUris);

            return true;
        }

        /// <summary>
        /// Sends a HEAD request with a 2-second timeout. Any exception, including the WebException
        /// that GetResponse throws for HTTP error statuses, counts as not existing.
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

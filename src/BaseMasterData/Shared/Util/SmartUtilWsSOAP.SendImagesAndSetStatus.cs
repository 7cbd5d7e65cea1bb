/*
 * Uploads locally stored images to several SOAP services, and also sends cart logbook
 * correlations, tour statuses and device info. Each WsSendAll* method loads pending image rows
 * through DataAccess and passes every image whose file exists to WsSendPicture. WsSendPicture
 * picks the service from the EDataTable value and uploads the file in 100000-byte parts, which are
 * linked by the transaction id each call returns. The delivery transport, goods receipt, stock
 * transfer and survey loops read static task and cancellation fields that the Stop*ImagesTask
 * methods cancel, await and then clear. Service calls authenticate with the static login-user
 * values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.Util
{
    public static partial class SmartUtilWsSOAP
    {
        /// <summary>
        /// For every item of each processed but unsent cart logbook, sends one correlation for each
        /// stored delivery shiplist and one for each stored delivery transport, so 2 items, 3
        /// shiplists and 4 transports give 14 calls. It returns true once all calls succeed, and
        /// any failure is rethrown as ZalraRixException with a language key.
        /// </summary>
        public static bool WsSendAllDeliveryCartLogBookItemCorrelations()
        {
            var cart = DataAccess.GetAllCapturesWithItems(typeof(CsCartLogBook), typeof(CsCartLogBookItem), "processed = 1 AND isSended = 0", false).Cast<CsCartLogBook>().ToList();

            try
            {
                foreach (var item in cart)
                {
                    foreach (var capturedItem in item.Items)
                    {
                        // The shiplist list is loaded again for every logbook item, so 3 items
                        // mean 3 identical loads.
                        var shiplist = DataAccess.GetAll<CsDeliveryShiplist>(null, null, "wsId");
                        foreach (var capturedShiplist in shiplist)
                        {
                            // The generated proxy types carry a separate idSpecified flag, and an
                            // id whose flag is not set is left out of the SOAP message. The flag
                            // is therefore set next to each id.
                            var shiplistCorrelation = new Shared.wsTransportManagement.deliveryCartLogBookItem
                            {
                                cartLogBookItem = new Shared.wsTransportManagement.cartLogBookItem
                                {
                                    id = Convert.ToInt32(capturedItem.WsId),
                                    idSpecified = true
                                },
                                deliveryShiplist = new Shared.wsTransportManagement.deliveryShiplist
                                {
                                    id = Convert.ToInt32(capturedShiplist.WsId),
                                    idSpecified = true
                                }
                            };
                            
                            // The correlation is passed by ref, so the service may hand back a
                            // changed object, but the result is not read afterwards.
                            GetWsTransportManagement().setDeliveryCartLogBookItem(TransportLoginUser, ref shiplistCorrelation);
                        }

                        var transports = DataAccess.GetAll<CsDeliveryTransport>(null, null, "wsId");
                        foreach (var capturedTransport in transports)
                        {
                            // Mirrors the shiplist correlation, filling deliveryTransport and
                            // leaving deliveryShiplist unset.
                            var transportCorrelation = new Shared.wsTransportManagement.deliveryCartLogBookItem
                            {
                                cartLogBookItem = new Shared.wsTransportManagement.cartLogBookItem
                                {
                                    id = Convert.ToInt32(capturedItem.WsId),
                                    idSpecified = true
                                },
                                deliveryTransport = new Shared.wsTransportManagement.deliveryTransport
                                {
                                    id = Convert.ToInt32(capturedTransport.WsId),
                                    idSpecified = true
                                }
                            };
                            GetWsTransportManagement().setDeliveryCartLogBookItem(TransportLoginUser, ref transportCorrelation);
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Calls made before the failure have already reached the service, and nothing here
                // undoes them.
                throw new ZalraRixException("lang:errorDataCouldNotBeSent", exc);
            }

            return true;
        }

        /// <summary>
        /// Uploads pending delivery transport item images one by one and deletes each local file
        /// and its table rows afterwards. It does nothing if the table does not exist.
        /// </summary>
        public static void WsSendAllDeliveryTransportImages()
        {
            if (!DataAccess.TableExists(typeof(CsDeliveryTransportItemImage)))
            {
                return;
            }

            // Selects only images whose capture already has a web-service id and that are not yet
            // sent.
            var pictures = DataAccess.GetAll<CsDeliveryTransportItemImage>("captureWsId IS NOT NULL AND isSended = 0", null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                // Cancellation is checked only before each image, so an upload already running
                // finishes first. A null cancellation field means the loop runs to the end.
                if (DeliveryTransportImagesTaskCancellation != null && DeliveryTransportImagesTaskCancellation.IsCancellationRequested)
                {
                    return;
                }

                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    // i + 1 numbers the images within this batch, starting at 1, and WsSendPicture
                    // sends it as the image number.
                    WsSendPicture(item.ImagePath, item.ItemWsId, item.CaptureWsId, i + 1, EDataTable.CsDeliveryTransportItemImage, item);
                    // The file is removed only after WsSendPicture returns normally. An exception
                    // leaves both the file and the row for a later run.
                    File.Delete(item.ImagePath);
                }

                // This runs even when the file is missing, so a row without a file is dropped
                // without any upload. The delete matches itemId, so it removes every row of that
                // item, not only this one.
                DataAccess.SendSqlWithoutResult(typeof(CsDeliveryTransportItemImage), "DELETE FROM csdeliverytransportitemimage WHERE itemId = " + item.ItemId);
            }
        }

        /// <summary>
        /// Same flow as the delivery transport images, but a caller may pass its own filter. A null
        /// filter falls back to the pending-images filter.
        /// </summary>
        public static void WsSendAllGoodsReceiptItemImages(string where = null)
        {
            if (!DataAccess.TableExists(typeof(CsGoodsReceiptItemImage)))
            {
                return;
            }

            var pictures = DataAccess.GetAll<CsGoodsReceiptItemImage>(where ?? "captureWsId IS NOT NULL AND isSended = 0", null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                if (GoodsReceiptImagesTaskCancellation != null && GoodsReceiptImagesTaskCancellation.IsCancellationRequested)
                {
                    return;
                }

                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    // The purchase order id is passed as orderWsId, with no product id and no
                    // correlation group.
                    WsSendPicture(item.ImagePath, item.ItemWsId, item.CaptureWsId, i + 1, EDataTable.CsGoodsReceiptItemImage, item, null, null, item.PurchaseOrderId);
                    File.Delete(item.ImagePath);
                }

                DataAccess.SendSqlWithoutResult(typeof(CsGoodsReceiptItemImage), "DELETE FROM csgoodsreceiptitemimage WHERE itemId = " + item.ItemId);
            }
        }

        /// <summary>
        /// Cancels the running upload loop, awaits the task so the loop has really stopped, and
        /// only then clears both fields so a new task can be stored. If either field is null,
        /// nothing happens. If the task faulted, the await rethrows and both fields stay set.
        /// </summary>
        public static async Task StopDeliveryTransportImagesTask()
        {
            if (DeliveryTransportImagesTask == null || DeliveryTransportImagesTaskCancellation == null)
            {
                return;
            }

            DeliveryTransportImagesTaskCancellation.Cancel();
            await DeliveryTransportImagesTask;
            DeliveryTransportImagesTask = null;
            DeliveryTransportImagesTaskCancellation = null;
        }

        /// <summary>
        /// Same stop sequence for the goods receipt image task.
        /// </summary>
        public static async Task StopGoodsReceiptImagesTask()
        {
            if (GoodsReceiptImagesTask == null || GoodsReceiptImagesTaskCancellation == null)
            {
                return;
            }

            GoodsReceiptImagesTaskCancellation.Cancel();
            await GoodsReceiptImagesTask;
            GoodsReceiptImagesTask = null;
            GoodsReceiptImagesTaskCancellation = null;
        }

        /// <summary>
        /// Same stop sequence for the stock transfer image task.
        /// </summary>
        public static async Task StopStockTransferImagesTask()
        {
            if (StockTransferImagesTask == null || StockTransferImagesTaskCancellation == null)
            {
                return;
            }

            StockTransferImagesTaskCancellation.Cancel();
            await StockTransferImagesTask;
            StockTransferImagesTask = null;
            StockTransferImagesTaskCancellation = null;
        }

        /// <summary>
        /// Same stop sequence for the survey image task.
        /// </summary>
        public static async Task StopSurveyImagesTask()
        {
            if (SurveyImagesTask == null || SurveyImagesTaskCancellation == null)
            {
                return;
            }

            SurveyImagesTaskCancellation.Cancel();
            await SurveyImagesTask;
            SurveyImagesTask = null;
            SurveyImagesTaskCancellation = null;
        }

        /// <summary>
        /// Sends shipment images in two passes. The first covers rows linked to the shipment by
        /// itemId and sends them with the shipment's web-service id. The second covers unlinked
        /// rows in the same correlation group and sends them without an item id. Image numbers
        /// restart at 1 in each pass. There is no cancellation check, and keeping the files is up
        /// to the caller.
        /// </summary>
        public static void WsSendAllShipmentImages(CsShipment shipment, bool deleteImageFilesAfterSending)
        {
            if (!DataAccess.TableExists(typeof(CsShipmentImage)))
            {
                return;
            }

            var pictures = DataAccess.GetAll<CsShipmentImage>(string.Format("itemId = {0}", shipment.Id), null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    // No capture id is sent. The correlation group goes along with every image.
                    WsSendPicture(item.ImagePath, shipment.WsId, null, i + 1, EDataTable.CsShipmentImage, item, null, shipment.CorrelationGroup);

                    if (deleteImageFilesAfterSending)
                    {
                        File.Delete(item.ImagePath);
                    }
                }
            }

            // All rows of the pass are deleted, whether or not their file existed. An exception
            // while sending leaves every row of the pass in place.
            foreach (var csShipmentImage in pictures)
            {
                DataAccess.Delete(csShipmentImage);
            }

            // Single quotes are doubled so the group text stays inside the SQL literal. A null
            // group yields the condition correlationGroup = ''.
            pictures = DataAccess.GetAll<CsShipmentImage>("itemId IS NULL AND correlationGroup = '" + shipment.CorrelationGroup?.Replace("'", "''") + "'", null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    // itemWsId is null here, so WsSendPicture leaves the shipmentId unset on these
                    // images.
                    WsSendPicture(item.ImagePath, null, null, i + 1, EDataTable.CsShipmentImage, item, null, shipment.CorrelationGroup);

                    if (deleteImageFilesAfterSending)
                    {
                        File.Delete(item.ImagePath);
                    }
                }
            }

            foreach (var csShipmentImage in pictures)
            {
                DataAccess.Delete(csShipmentImage);
            }
        }

        /// <summary>
        /// Same flow as the goods receipt images, but cancellation is also checked after the upload
        /// returns.
        /// </summary>
        public static void WsSendAllStockTransferItemImages(string where = null)
        {
            if (!DataAccess.TableExists(typeof(CsStockTransferItemImage)))
            {
                return;
            }

            var pictures = DataAccess.GetAll<CsStockTransferItemImage>(where ?? "captureWsId IS NOT NULL AND isSended = 0", null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                if (StockTransferImagesTaskCancellation != null && StockTransferImagesTaskCancellation.IsCancellationRequested)
                {
                    return;
                }

                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    WsSendPicture(item.ImagePath, item.ItemWsId, item.CaptureWsId, i + 1, EDataTable.CsStockTransferItemImage, item);
                    // WsSendPicture may have returned early because of cancellation, with only
                    // some parts sent. Returning here keeps the file and the row, so the image is
                    // sent again on a later run.
                    if (StockTransferImagesTaskCancellation != null && StockTransferImagesTaskCancellation.IsCancellationRequested)
                    {
                        return;
                    }
                    File.Delete(item.ImagePath);
                }

                // As with the other image kinds, this deletes all rows of the item, even when the
                // file was missing.
                DataAccess.SendSqlWithoutResult(typeof(CsStockTransferItemImage), "DELETE FROM csstocktransferitemimage WHERE itemId = " + item.ItemId);
            }
        }

        /// <summary>
        /// Same flow as the delivery transport images, using the survey table and the survey
        /// cancellation field.
        /// </summary>
        public static void WsSendAllSurveyImages()
        {
            if (!DataAccess.TableExists(typeof(CsSurveyItemImage)))
            {
                return;
            }

            var pictures = DataAccess.GetAll<CsSurveyItemImage>("captureWsId IS NOT NULL AND isSended = 0", null, "*");

            for (var i = 0; i < pictures.Count; i++)
            {
                if (SurveyImagesTaskCancellation != null && SurveyImagesTaskCancellation.IsCancellationRequested)
                {
                    return;
                }

                var item = pictures[i];

                if (File.Exists(item.ImagePath))
                {
                    WsSendPicture(item.ImagePath, item.ItemWsId, item.CaptureWsId, i + 1, EDataTable.CsSurveyItemImage, item);
                    File.Delete(item.ImagePath);
                }

                DataAccess.SendSqlWithoutResult(typeof(CsSurveyItemImage), "DELETE FROM cssurveyitemimage WHERE itemId = " + item.ItemId);
            }
        }

        /// <summary>
        /// Reads the file in 100000-byte parts and makes one service call per part. The first part
        /// carries a null transaction number. Each call returns the transaction id, which goes into
        /// the next part, so the service can join the parts. A missing file returns at once. A
        /// table value that matches no branch still reads the file but sends nothing.
        /// </summary>
        public static void WsSendPicture(string path, string itemWsId, string captureWsId, int imageNumber, EDataTable imageTable, SDataClassImage image, string productId = null, string correlationGroup = null, string orderWsId = null)
        {
            if (!File.Exists(path))
            {
                return;
            }

            string transactionId = null;
            // FileShare.Read lets other readers open the file during the upload but blocks
            // writers.
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.Read, 100000))
            {
                // Part count example: 250000 bytes gives 2 full parts plus a rest of 50000, so
                // lCount is 3 and the parts are 100000, 100000 and 50000 bytes. Exactly 200000
                // bytes gives a rest of 0 and lCount 2.
                var lCount = Convert.ToInt32(fs.Length / 100000);
                var rest = Convert.ToInt32(fs.Length % 100000);

                if (rest > 0)
                {
                    lCount++;
                }

                byte[] array;

                int i;
                // Each pass reads up to 100000 bytes into a fresh buffer, trimmed to the bytes read,
                // and sends it as part i + 1. The loop ends when Read returns 0, so an empty file
                // sends no parts at all.
                int read;
                for (i = 0; (read = fs.Read(array = new byte[100000], 0, 100000)) > 0; i++)
                {
                    if (read < 100000)
                    {
                        // Trims the last short part so it carries only the bytes actually read and
                        // no trailing zeros.
                        Array.Resize(ref array, read);
                    }
                    // *** GetWsTransportManagement
                    if (imageTable == EDataTable.CsDeliveryShiplistItemImage || imageTable == EDataTable.CsDeliveryTransportItemImage)
                    {
                        // Every part reports the same total count and its own 1-based part number.
                        var mediaUpload = new Shared.wsTransportManagement.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsTransportManagement.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        switch (imageTable)
                        {
                            case EDataTable.CsDeliveryTransportItemImage:
                                // int.Parse throws on a null or non-numeric item id. The exception
                                // leaves this method, so the caller keeps the file.
                                transactionId = GetWsTransportManagement().setDeliveryTransportItemImage(TransportLoginUser, int.Parse(itemWsId), true, imageNumber, mediaUpload);
                                break;
                        }
                    }
                    // *** GetWsGoodsReceipt
                    else if (imageTable == EDataTable.CsGoodsReceiptItemImage)
                    {
                        var mediaUpload = new Shared.wsGoodsReceipt.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsGoodsReceipt.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        // The image must be a CsGoodsReceiptItemImage, or the cast throws. Both
                        // the item id and the capture id must parse as integers.
                        var gri = new Shared.wsGoodsReceipt.goodsReceiptItemImage
                        {
                            goodsReceiptItemId = int.Parse(itemWsId),
                            goodsReceiptItemIdSpecified = true,
                            goodsReceiptId = int.Parse(captureWsId),
                            goodsReceiptIdSpecified = true,
                            imageComment = ((CsGoodsReceiptItemImage)image).ImageComment
                        };

                        // The purchase order id and the comment id are set only when they are
                        // non-empty, so empty values are never sent.
                        if (!string.IsNullOrEmpty(orderWsId))
                        {
                            gri.purchaseOrderId = orderWsId;
                        }

                        if (!string.IsNullOrEmpty(((CsGoodsReceiptItemImage)image).ImageCommentId))
                        {
                            gri.imageCommentId = ((CsGoodsReceiptItemImage)image).ImageCommentId;
                        }

                        // The goods receipt service uses its own login user.
                        transactionId = GetWsGoodsReceipt().setGoodsReceiptItemImageMediaUpload(GoodsReceiptLoginUser, gri, imageNumber, mediaUpload);
                    }
                    // *** GetWsStandardInfo
                    else if (imageTable == EDataTable.CsStockTransferItemImage)
                    {
                        // Checked before every part, so cancellation stops the upload between
                        // parts. The stock transfer caller then sees the same flag and keeps the
                        // file.
                        if (StockTransferImagesTaskCancellation != null && StockTransferImagesTaskCancellation.IsCancellationRequested)
                        {
                            return;
                        }

                        var mediaUpload = new Shared.wsStandardInfo.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsStandardInfo.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        var item = (CsStockTransferItemImage)image;
                        // Stock transfer images go to the standard-info service with the stock
                        // transfer login user, together with image type and default flag.
                        transactionId = GetWsStandardInfo().setStockTransferItemImage(StockTransferLoginUser, int.Parse(itemWsId), true, imageNumber, item.ImageType.Value, true, item.IsDefault, true, mediaUpload);
                    }
                    else if (imageTable == EDataTable.CsProductImage)
                    {
                        var mediaUpload = new Shared.wsStandardInfo.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsStandardInfo.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        var item = (CsProductImage)image;
                        // Product images use the same service and login user as stock transfer
                        // images, with the product id the caller supplies.
                        transactionId = GetWsStandardInfo().setProductImage(StockTransferLoginUser, productId, imageNumber, item.ImageType.Value, true, item.IsDefault, true, mediaUpload);
                    }
                    // *** GetWsTransportManagement
                    else if (imageTable == EDataTable.CsShipmentImage)
                    {
                        var mediaUpload = new Shared.wsTransportManagement.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsTransportManagement.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        // The shipment image fields are copied into the proxy type. The shipment
                        // id is set only when itemWsId parses as an integer, so the
                        // correlation-group pass sends no shipment id.
                        var item = ConvertFromObjectToWebserviceObject<Shared.wsTransportManagement.shipmentImage>(image, true, true);

                        if (!string.IsNullOrEmpty(itemWsId) && int.TryParse(itemWsId, out var itemIntId))
                        {
                            item.shipmentId = itemIntId;
                            item.shipmentIdSpecified = true;
                        }

                        transactionId = GetWsTransportManagement().setShipmentImageDetail(TransportLoginUser, item, imageNumber, mediaUpload);
                    }
                    // *** GetWsSurvey
                    else if (imageTable == EDataTable.CsSurveyItemImage)
                    {
                        var mediaUpload = new Shared.wsSurvey.mediaUpload
                        {
                            content = array,
                            mimeType = "image",
                            partCountSpecified = true,
                            partCount = lCount,
                            id = new Shared.wsSurvey.mediaUploadPK
                            {
                                partNumberSpecified = true,
                                partNumber = i + 1,
                                transactionNumber = transactionId
                            }
                        };
                        // The survey item id is passed as text as it is, with no parsing.
                        transactionId = GetWsSurvey().setSurveyItemImage(SurveyLoginUser, new Shared.wsSurvey.surveyItemImage { surveyItemId = itemWsId }, imageNumber, mediaUpload);
                    }
                }
            }
        }

        /// <summary>
        /// Tells the transport service that the shiplist group with this correlation id is
        /// finished.
        /// </summary>
        public static void WsSetDeliveryShiplistGroupFinished(string correlationGroup)
        {
            GetWsTransportManagement().setDeliveryShiplistGroupFinished(TransportLoginUser, correlationGroup);
        }

        /// <summary>
        /// Same for the transport group with this correlation id.
        /// </summary>
        public static void WsSetDeliveryTransportGroupFinished(string correlationGroup)
        {
            GetWsTransportManagement().setDeliveryTransportGroupFinished(TransportLoginUser, correlationGroup);
        }

        /// <summary>
        /// Copies the device info into the standard-info proxy type and sends it with the stock
        /// transfer login user.
        /// </summary>
        public static void WsSetDeviceSystemInfo(CsDeviceSystemInfo deviceSystemInfo)
        {
            var dsi = ConvertFromObjectToWebserviceObject<Shared.wsStandardInfo.deviceSystemInfo>(deviceSystemInfo, true, true);

            GetWsStandardInfo(true).setDeviceSystemInfo(StockTransferLoginUser, dsi);
        }

        /// <summary>
        /// Each nullable time becomes a value plus a Specified flag, so a null BeginTime is left
        /// out of the message instead of being sent as the default DateTime. Every call gets a
        /// fresh GUID as its transaction id.
        /// </summary>
        public static void WsSetTourStatusForTourInstance(CsTourInstance tourInstance)
        {
            var wsTourInstance = new Shared.wsTransportManagement.tourInstance
            {
                id = tourInstance.WsId,
                tourStatus = tourInstance.TourStatus,
                beginTime = tourInstance.BeginTime.GetValueOrDefault(),
                beginTimeSpecified = tourInstance.BeginTime.HasValue,
                endTime = tourInstance.EndTime.GetValueOrDefault(),
                endTimeSpecified = tourInstance.EndTime.HasValue,
                tourDate = tourInstance.TourDate.GetValueOrDefault(),
                tourDateSpecified = tourInstance.TourDate.HasValue,
                transactionId = Guid.NewGuid().ToString()
            };

            GetWsTransportManagement().setTourInstance(TransportLoginUser, ref wsTourInstance);
        }

        /// <summary>
        /// Same mapping as for the tour instance, without a tour date, sending the item status
        /// instead.
        /// </summary>
        public static void WsSetTourStatusForTourInstanceItem(CsTourInstanceItem tourInstanceItem)
        {
            var wsTourInstanceItem = new Shared.wsTransportManagement.tourInstanceItem
            {
                id = tourInstanceItem.WsId,
                tourItemStatus = tourInstanceItem.TourItemStatus,
                beginTime = tourInstanceItem.BeginTime.GetValueOrDefault(),
                beginTimeSpecified = tourInstanceItem.BeginTime.HasValue,
                endTime = tourInstanceItem.EndTime.GetValueOrDefault(),
                endTimeSpecified = tourInstanceItem.EndTime.HasValue,
                transactionId = Guid.NewGuid().ToString()
            };

            GetWsTransportManagement().setTourInstanceItem(TransportLoginUser, ref wsTourInstanceItem);
        }
    }
}

/*
 * Client-side SOAP calls to a goods receipt service covering purchase order items, item image
 * uploads, stock transfers, employees, storage quantity checks, complaint cause counts, customer
 * prices, a current timestamp and storage location proposals. Most operations follow one pattern.
 * A blocking method passes its arguments in declared order to Invoke and casts the first slot of
 * the returned array. A short Async overload forwards with a null userState, and the full Async
 * overload creates a SendOrPostCallback field on first use and starts InvokeAsync. When that call
 * finishes, the matching private On...OperationCompleted method unpacks InvokeCompletedEventArgs
 * and raises the public ...Completed event. The callback field and event for an operation are
 * shared by every async call on the same instance, so calls in flight at the same time can be told
 * apart only by their userState.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the image media upload operation. It runs when InvokeAsync
        /// finishes and turns the plain object argument into the typed event that subscribers
        /// receive.
        /// </summary>
        private void OnsetGoodsReceiptImageMediaUploadOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice, so
            // callers of the async form must attach the Completed handler before they start the
            // call.
            if ((this.setGoodsReceiptImageMediaUploadCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for calls started through this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results stays as the raw object array, and the typed event args class picks the
                // return value out of it. Handlers should check Error and Cancelled before reading
                // the result.
                this.setGoodsReceiptImageMediaUploadCompleted(this, new setGoodsReceiptImageMediaUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        
        /// <summary>
        /// Wrapped literal style places user and requestParams as unqualified child elements inside
        /// one request element in the declared namespace. Each returned item is read from a
        /// repeated purchaseorderitem element, not from a wrapping array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorderitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrderItem[] getPurchaseOrderItemsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Invoke blocks the calling thread until the response arrives, and a SOAP fault is
            // raised here as an exception, so no partial result is returned. The argument array
            // must keep the same order as the signature, because the values are matched to
            // parameters by position.
            object[] results = this.Invoke("getPurchaseOrderItemsByFilters", new object[] {
                        user,
                        requestParams});
            // Slot 0 holds the deserialized return value. A reference cast passes null through
            // unchanged, so callers should be ready for null as well as an array.
            return ((purchaseOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrderItemsByFiltersAsync(user user, requestParams requestParams) {
            // Forwards with a null userState. That is enough when only one call of this operation
            // is in flight on the instance; with several, use the overload below so the Completed
            // handler can tell them apart.
            this.getPurchaseOrderItemsByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrderItemsByFiltersAsync(user user, requestParams requestParams, object userState) {
            // The callback delegate is created on first use and kept in the field, so later calls
            // reuse the same delegate and do not allocate a new one.
            if ((this.getPurchaseOrderItemsByFiltersOperationCompleted == null)) {
                this.getPurchaseOrderItemsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderItemsByFiltersOperationCompleted);
            }
            // Returns at once while the request runs in the background. The result comes back only
            // through getPurchaseOrderItemsByFiltersCompleted, posted to the synchronization
            // context that was current when this method was called, such as a UI thread.
            this.InvokeAsync("getPurchaseOrderItemsByFilters", new object[] {
                        user,
                        requestParams}, this.getPurchaseOrderItemsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does the same unpacking as the other completion callbacks, here for purchase order item
        /// queries started by the async overloads above.
        /// </summary>
        private void OngetPurchaseOrderItemsByFiltersOperationCompleted(object arg) {
            // As with every event here, nothing is raised when no handler is attached, and the
            // result or exception is lost.
            if ((this.getPurchaseOrderItemsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrderItemsByFiltersCompleted(this, new getPurchaseOrderItemsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setGoodsReceiptItemImageMediaUpload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceiptItemImage goodsReceiptItemImage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is an int, so it is boxed into the argument array. The item image and
            // the mediaUpload payload go into the same request body next to the user.
            object[] results = this.Invoke("setGoodsReceiptItemImageMediaUpload", new object[] {
                        user,
                        goodsReceiptItemImage,
                        imageNumber,
                        mediaUpload});
            // The response element is named transactionNumber and arrives as a string, not a
            // number, so any numeric use needs parsing by the caller.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setGoodsReceiptItemImageMediaUploadAsync(user user, goodsReceiptItemImage goodsReceiptItemImage, int imageNumber, mediaUpload mediaUpload) {
            // Forwards with a null userState; see the purchase order items overload for when to
            // pass a state object instead.
            this.setGoodsReceiptItemImageMediaUploadAsync(user, goodsReceiptItemImage, imageNumber, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setGoodsReceiptItemImageMediaUploadAsync(user user, goodsReceiptItemImage goodsReceiptItemImage, int imageNumber, mediaUpload mediaUpload, object userState) {
            // Creates the completion delegate on first use, as for the other operations. The field
            // belongs to the operation and is not kept per call.
            if ((this.setGoodsReceiptItemImageMediaUploadOperationCompleted == null)) {
                this.setGoodsReceiptItemImageMediaUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptItemImageMediaUploadOperationCompleted);
            }
            // The order here must stay user, goodsReceiptItemImage, imageNumber, mediaUpload to
            // match the synchronous signature, because values are mapped to parameters by
            // position.
            this.InvokeAsync("setGoodsReceiptItemImageMediaUpload", new object[] {
                        user,
                        goodsReceiptItemImage,
                        imageNumber,
                        mediaUpload}, this.setGoodsReceiptItemImageMediaUploadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setGoodsReceiptItemImageMediaUploadCompleted. This event is separate from the one
        /// raised by the image upload callback at the top, so a handler on one does not receive
        /// completions of the other.
        /// </summary>
        private void OnsetGoodsReceiptItemImageMediaUploadOperationCompleted(object arg) {
            if ((this.setGoodsReceiptItemImageMediaUploadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGoodsReceiptItemImageMediaUploadCompleted(this, new setGoodsReceiptItemImageMediaUploadCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The stock transfer is sent under the lower-case parameter name stocktransfer,
            // because its attribute gives no explicit element name. Renaming the parameter would
            // change the request.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The service replies with a stockTransfer object in an element named return. This is
            // a newly deserialized instance; the object passed in is left as it was.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with a null userState to the full stock transfer overload.
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // Creates the stock transfer completion delegate on first use and keeps it for later
            // calls.
            if ((this.setStockTransferOperationCompleted == null)) {
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            // Sends the same three arguments in the same order as the blocking call; the returned
            // stockTransfer reaches setStockTransferCompleted.
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished stock transfer call and raises setStockTransferCompleted when a
        /// handler is attached.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg) {
            if ((this.setStockTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0) {
            // The single parameter is sent in an element named arg0, taken from the parameter
            // name, so renaming the parameter would change the request.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // Each employee is read from a repeated employees element in the response.
            return ((employee[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0) {
            // Forwards with a null userState to the full employee list overload.
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0, object userState) {
            // Creates the employee list completion delegate on first use.
            if ((this.getAllEmployeesOperationCompleted == null)) {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            // Sends only the user; the employee array reaches getAllEmployeesCompleted.
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished employee list call for getAllEmployeesCompleted.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            if ((this.getAllEmployeesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // storage is sent with the request even though it is a ref parameter, and the same
            // parameter is read back from the response below.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The ref parameter is overwritten with the array deserialized from the response, so
            // afterwards the caller's variable points at the array the service sent back. Other
            // references the caller still holds to the array it passed in do not see the new
            // values.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // The async form takes storage by value, since a ref parameter cannot outlive the
            // call. The array returned by the service is available only through the Completed
            // event args.
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            // Sends the four arguments in the same order as the blocking call so both forms build
            // the same request.
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished storage quantity check; handlers should read the returned storage
        /// array from the event args, not from the array they passed in.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsByArticleNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // The article number travels as a plain string element named articleNo, next to the
            // user.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByArticleNo", new object[] {
                        user,
                        articleNo});
            // Each order is read from a repeated purchaseorder element.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsByArticleNoAsync(user user, string articleNo) {
            // Forwards with a null userState to the full article number overload.
            this.getPurchaseOrdersWithoutItemsByArticleNoAsync(user, articleNo, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsByArticleNoAsync(user user, string articleNo, object userState) {
            // Creates the completion delegate for this lookup on first use.
            if ((this.getPurchaseOrdersWithoutItemsByArticleNoOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByArticleNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByArticleNoOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByArticleNo", new object[] {
                        user,
                        articleNo}, this.getPurchaseOrdersWithoutItemsByArticleNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished lookup and raises
        /// getPurchaseOrdersWithoutItemsByArticleNoCompleted.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByArticleNoOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsByArticleNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrdersWithoutItemsByArticleNoCompleted(this, new getPurchaseOrdersWithoutItemsByArticleNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // When afterImporttimeSpecified is false, the afterImporttime element is left out of
            // the request and the DateTime passed is ignored; pass true to send the date as a
            // filter. The flag itself is never sent, because XmlIgnore excludes it.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The result is unboxed straight to long from the count element of the response.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState; the date and its Specified flag are passed on
            // together.
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // The date and its Specified flag must both be passed so the async request is built
            // the same way as the blocking one.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished count call and raises countAllComplaintCauseCompleted.
        /// </summary>
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            if ((this.countAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // accountexecutive is sent as a string element under that lower-case parameter name.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Each price is read from a repeated productcustomerprice element.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            // Forwards with a null userState to the full customer price overload.
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Creates the customer price completion delegate on first use.
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished customer price call for
        /// getProductCustomerPriceForAccountExecutiveCompleted.
        /// </summary>
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getPurchaseOrderByNoAndOrderType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ordernumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int ordertype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool ordertypeSpecified) {
            // ordertype is an int and, like afterImporttime, is sent only when ordertypeSpecified
            // is true. When it is false, the request carries only user and ordernumber.
            object[] results = this.Invoke("getPurchaseOrderByNoAndOrderType", new object[] {
                        user,
                        ordernumber,
                        ordertype,
                        ordertypeSpecified});
            // A single purchaseOrder comes back, not an array; null passes through the cast
            // unchanged.
            return ((purchaseOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrderByNoAndOrderTypeAsync(user user, string ordernumber, int ordertype, bool ordertypeSpecified) {
            // Forwards with a null userState and keeps the order type together with its Specified
            // flag.
            this.getPurchaseOrderByNoAndOrderTypeAsync(user, ordernumber, ordertype, ordertypeSpecified, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrderByNoAndOrderTypeAsync(user user, string ordernumber, int ordertype, bool ordertypeSpecified, object userState) {
            // Creates the completion delegate for the order lookup on first use.
            if ((this.getPurchaseOrderByNoAndOrderTypeOperationCompleted == null)) {
                this.getPurchaseOrderByNoAndOrderTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderByNoAndOrderTypeOperationCompleted);
            }
            // The argument order must match the blocking call, including the Specified flag in the
            // last slot.
            this.InvokeAsync("getPurchaseOrderByNoAndOrderType", new object[] {
                        user,
                        ordernumber,
                        ordertype,
                        ordertypeSpecified}, this.getPurchaseOrderByNoAndOrderTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished order lookup and raises getPurchaseOrderByNoAndOrderTypeCompleted.
        /// </summary>
        private void OngetPurchaseOrderByNoAndOrderTypeOperationCompleted(object arg) {
            if ((this.getPurchaseOrderByNoAndOrderTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrderByNoAndOrderTypeCompleted(this, new getPurchaseOrderByNoAndOrderTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // stockTransferOrderId is a string, so the identifier is sent as text and not as a
            // number.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // Slot 0 holds a single stockTransferOrder; null passes through the cast unchanged.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            // Forwards with a null userState to the full transfer order overload.
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            // Creates the transfer order completion delegate on first use.
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished transfer order lookup for getStockTransferOrderByIdCompleted.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // No arguments are sent, so an empty array is passed. The response fills two slots,
            // which go to the two out parameters.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // Slot 0 is the time value. Trust it only when currenttimeSpecified is true.
            currenttime = ((System.DateTime)(results[0]));
            // Slot 1 tells whether the response contained the time element. When it is false,
            // currenttime holds only whatever default value the response produced.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync() {
            // Forwards with a null userState; this operation takes no other arguments.
            this.getCurrentTimestampAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync(object userState) {
            // Creates the timestamp completion delegate on first use.
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            // Sends an empty argument array; the time and its flag reach
            // getCurrentTimestampCompleted.
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unpacks the finished timestamp call; handlers should check the flag in the event args
        /// before using the time.
        /// </summary>
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            if ((this.getCurrentTimestampCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Sends both filter objects and then requestParams, in this order. Each proposal is
            // read from a repeated storageLocationProposals element.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // Slot 0 holds the proposal array; a reference cast passes null through unchanged.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Forwards with a null userState for storage location proposals, as the other short
            // async overloads do.
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
    }
}

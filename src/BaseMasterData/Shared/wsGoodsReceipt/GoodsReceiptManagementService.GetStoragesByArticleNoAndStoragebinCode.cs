/*
 * Exposes a set of warehouse web-service operations as SOAP calls over HTTP, most in a blocking
 * form and an event-based non-blocking form. A blocking method packs its arguments, in parameter
 * order, into an object array and hands it to Invoke under the operation name. It then casts the
 * first element of the returned array to the declared result type. An Async method lazily creates
 * and caches one SendOrPostCallback per operation and starts InvokeAsync with the same name and
 * arguments. When the call ends, that callback wraps the outcome in an event-args object and
 * raises the operation's Completed event, but only if something subscribed. Each operation name
 * string selects the method whose SOAP and XML attributes drive serialization, so name, parameter
 * order and attributes must stay in step.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Xml.Schema;
    using System.ComponentModel;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that forwards with a null userState, so the completion args carry
        /// null and this call cannot be told apart by state from others started the same way.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode) {
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            // The delegate is built only on the first async getProductByBarcode call and then
            // reused for every later one on this instance; it is never reset, so one cached
            // callback serves all overlapping calls.
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // The string "getProductByBarcode" selects the method metadata (namespaces, element
            // forms, wrapping) the base class uses to build the request, and user and barcode must
            // stay in this order to line up with that method's parameters.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, posted to the synchronization context that was current
        /// when the call started (for example a UI thread), so handlers can touch that thread's
        /// objects directly.
        /// </summary>
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without any notice
            // to the caller.
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged; Results is
                // the same decoded array the blocking form reads its first element from.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped style puts user, storagebinCode and articleNo as child elements inside one
        /// element named after the operation. Unqualified form leaves those children without a
        /// namespace, Literal use writes plain schema XML, and the empty first argument sends an
        /// empty SOAPAction. The returned array is read from repeated "storages" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // failure. Note that storagebinCode is sent before articleNo, the reverse of the order
            // in the method name.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // The response holds a single return value, so index 0 is the whole result; the cast
            // fails at runtime if the response's value is not a storage array.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; see the four-argument overload for how the call is
        /// started.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completion args, which lets a caller match
        /// overlapping requests to their results.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // For example, a call with storagebinCode "A-01" and articleNo "4711" sends those
            // values in that order, the same layout as the blocking form.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context; the cast is safe because InvokeAsync
        /// always passes InvokeCompletedEventArgs to this callback.
        /// </summary>
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers should check Error and Cancelled before reading the result, since a
                // failed call still arrives here rather than throwing.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute because the operation answers with an empty response; only the
        /// request carries data.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // The returned array is ignored; success is signalled only by Invoke returning without
            // an exception.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that starts the call.
        /// </summary>
        public void setSignAsync(user user, sign sign) {
            this.setSignAsync(user, sign, null);
        }
        
        public void setSignAsync(user user, sign sign, object userState) {
            // Same lazy, once-per-instance creation of the completion delegate as the other
            // operations.
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because setSign yields no value, plain AsyncCompletedEventArgs is enough: it
                // carries error, cancellation and user state, and invokeArgs.Results is never
                // read.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each returned client is read from a repeated "clients" element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request contains nothing but the user element, so this operation takes no filter
            // argument of any kind.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // Same single-value unpacking as the other blocking calls.
            return ((client[])(results[0]));
        }
        
        public void getAllClientsAsync(user user) {
            this.getAllClientsAsync(user, null);
        }
        
        /// <summary>
        /// Starts the call on a background request and returns at once; the result arrives only
        /// through getAllClientsCompleted.
        /// </summary>
        public void getAllClientsAsync(user user, object userState) {
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base-class completion to the typed getAllClientsCompleted event.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Despite its name this is a blocking call; its non-blocking form is therefore named
        /// setGoodsReceiptAsyncEndAsync. The request element for the receipt is named after the
        /// lowercase parameter "goodsreceipt", while the response element is "goodsReceipt", so
        /// renaming the parameter changes what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("goodsReceipt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public goodsReceipt setGoodsReceiptAsyncEnd(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceipt goodsreceipt, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // requestParams travels as a third element after the receipt; a null reference
            // argument is left out of the request because these element attributes do not set
            // IsNullable.
            object[] results = this.Invoke("setGoodsReceiptAsyncEnd", new object[] {
                        user,
                        goodsreceipt,
                        requestParams});
            // The returned receipt is a new object deserialized from the response, separate from
            // the goodsreceipt instance that was sent.
            return ((goodsReceipt)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of setGoodsReceiptAsyncEnd above; the doubled suffix comes from
        /// appending Async to an operation whose name already contains it.
        /// </summary>
        public void setGoodsReceiptAsyncEndAsync(user user, goodsReceipt goodsreceipt, requestParams requestParams) {
            this.setGoodsReceiptAsyncEndAsync(user, goodsreceipt, requestParams, null);
        }
        
        public void setGoodsReceiptAsyncEndAsync(user user, goodsReceipt goodsreceipt, requestParams requestParams, object userState) {
            // The cached delegate is specific to this operation and never shared with other
            // operations' completion handling.
            if ((this.setGoodsReceiptAsyncEndOperationCompleted == null)) {
                this.setGoodsReceiptAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptAsyncEndOperationCompleted);
            }
            this.InvokeAsync("setGoodsReceiptAsyncEnd", new object[] {
                        user,
                        goodsreceipt,
                        requestParams}, this.setGoodsReceiptAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to setGoodsReceiptAsyncEndCompleted; the updated receipt is available
        /// only through those args.
        /// </summary>
        private void OnsetGoodsReceiptAsyncEndOperationCompleted(object arg) {
            if ((this.setGoodsReceiptAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGoodsReceiptAsyncEndCompleted(this, new setGoodsReceiptAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one stock transfer by its order id; the response element is "stockTransfer".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The order id is sent as a string element, so the code does no numeric parsing or
            // validation.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // A single object, not an array, is expected as the return value at index 0.
            return ((stockTransfer)(results[0]));
        }
        
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; completion is reported through
        /// getStockTransferByStockTransferOrderIdCompleted.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base-class result in the operation's typed args before raising the event.
        /// </summary>
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// imageTypeSpecified and isDefaultSpecified carry XmlIgnore, so they are never written as
        /// elements. Following the XmlSerializer Specified convention, they decide whether
        /// imageType and isDefault are written. For example, imageType 2 with imageTypeSpecified
        /// false sends no imageType element. The server's answer is read from a "transactionNumber"
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Each Specified flag sits directly after the value it governs, matching the parameter
            // positions; leaving one out of the array would shift mediaUpload onto the wrong
            // parameter.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The transaction number comes back as text; nothing here checks its format.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments unchanged, plus a null userState.
        /// </summary>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// Callers must pass the Specified flags themselves; leaving isDefaultSpecified false means
        /// isDefault is not sent at all, even when it is true.
        /// </summary>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Uses the same argument layout as the blocking setProductImage, which supplies the
            // serialization settings by name.
            this.InvokeAsync("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setProductImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setProductImageCompleted on the captured context; the transaction number is in
        /// the typed args.
        /// </summary>
        private void OnsetProductImageOperationCompleted(object arg) {
            if ((this.setProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element here is "purchaseorder" (singular), while
        /// getOrdersWithoutItemsFromVendor reads "purchaseorders"; each name has to match what the
        /// server writes for that operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getAllPurchaseOrdersByOrderType(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int orderType, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool orderTypeSpecified) {
            // orderTypeSpecified false leaves orderType out of the request; true with orderType 0
            // sends an explicit 0, which is not the same request.
            object[] results = this.Invoke("getAllPurchaseOrdersByOrderType", new object[] {
                        user,
                        orderType,
                        orderTypeSpecified});
            // Cast of the decoded array of purchase orders at index 0.
            return ((purchaseOrder[])(results[0]));
        }
        
        public void getAllPurchaseOrdersByOrderTypeAsync(user user, int orderType, bool orderTypeSpecified) {
            this.getAllPurchaseOrdersByOrderTypeAsync(user, orderType, orderTypeSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking form; the same Specified rule for orderType applies to this call.
        /// </summary>
        public void getAllPurchaseOrdersByOrderTypeAsync(user user, int orderType, bool orderTypeSpecified, object userState) {
            if ((this.getAllPurchaseOrdersByOrderTypeOperationCompleted == null)) {
                this.getAllPurchaseOrdersByOrderTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPurchaseOrdersByOrderTypeOperationCompleted);
            }
            this.InvokeAsync("getAllPurchaseOrdersByOrderType", new object[] {
                        user,
                        orderType,
                        orderTypeSpecified}, this.getAllPurchaseOrdersByOrderTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to getAllPurchaseOrdersByOrderTypeCompleted.
        /// </summary>
        private void OngetAllPurchaseOrdersByOrderTypeOperationCompleted(object arg) {
            if ((this.getAllPurchaseOrdersByOrderTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPurchaseOrdersByOrderTypeCompleted(this, new getAllPurchaseOrdersByOrderTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// queryFilter and customFilter are sent as structured child elements; a null filter is
        /// left out of the request, since these element attributes do not set IsNullable. Results
        /// are read from repeated "customers" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Filters are sent in the order queryFilter, then customFilter, matching the parameter
            // list.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            return ((customer[])(results[0]));
        }
        
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Starts the filtered customer query without blocking the calling thread.
        /// </summary>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getCustomersByFiltersCompleted with the decoded customer array in its args.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// client is an int paired with clientSpecified; when clientSpecified is false no client
        /// element is sent, whatever number client holds. vendornumber is a string, sent as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getOrdersWithoutItemsFromVendor(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendornumber) {
            // Argument order is user, client, clientSpecified, vendornumber, as declared on the
            // method.
            object[] results = this.Invoke("getOrdersWithoutItemsFromVendor", new object[] {
                        user,
                        client,
                        clientSpecified,
                        vendornumber});
            return ((purchaseOrder[])(results[0]));
        }
        
        public void getOrdersWithoutItemsFromVendorAsync(user user, int client, bool clientSpecified, string vendornumber) {
            this.getOrdersWithoutItemsFromVendorAsync(user, client, clientSpecified, vendornumber, null);
        }
        
        /// <summary>
        /// Same Specified rule for client applies to the non-blocking form.
        /// </summary>
        public void getOrdersWithoutItemsFromVendorAsync(user user, int client, bool clientSpecified, string vendornumber, object userState) {
            if ((this.getOrdersWithoutItemsFromVendorOperationCompleted == null)) {
                this.getOrdersWithoutItemsFromVendorOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrdersWithoutItemsFromVendorOperationCompleted);
            }
            this.InvokeAsync("getOrdersWithoutItemsFromVendor", new object[] {
                        user,
                        client,
                        clientSpecified,
                        vendornumber}, this.getOrdersWithoutItemsFromVendorOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to getOrdersWithoutItemsFromVendorCompleted.
        /// </summary>
        private void OngetOrdersWithoutItemsFromVendorOperationCompleted(object arg) {
            if ((this.getOrdersWithoutItemsFromVendorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrdersWithoutItemsFromVendorCompleted(this, new getOrdersWithoutItemsFromVendorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// reminder is passed by ref: it is sent in the request and the reminder the server returns
        /// is read back into the caller's variable, so there is no return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // The ref parameter appears in the request like any in-parameter; its returned value
            // arrives as the first entry of results.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // The caller's variable is replaced with a newly deserialized object, so other
            // references to the old reminder instance do not see what the server changed.
            reminder = ((reminder)(results[0]));
        }
        
        /// <summary>
        /// The non-blocking form takes reminder by value; the caller's variable is never updated.
        /// </summary>
        public void setReminderAsync(user user, reminder reminder) {
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <summary>
        /// The server's version of the reminder can be obtained only from the setReminderCompleted
        /// args.
        /// </summary>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the returned reminder in setReminderCompletedEventArgs before raising the event.
        /// </summary>
        private void OnsetReminderOperationCompleted(object arg) {
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// product is sent as a whole structured element together with the bin code and batch
        /// number; a single storage is read from the "storage" response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo(
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, 
                    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // Order is user, product, storagebinCode, batchNo, matching the parameters above.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // Unlike getStoragesByArticleNoAndStoragebinCode, a single storage is expected rather
            // than an array.
            return ((storage)(results[0]));
        }
        
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <summary>
        /// Starts the storage lookup without blocking; its result is reported by
        /// getStorageByProductAndStoragebinCodeAndBatchNoCompleted.
        /// </summary>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final bridge in this set: it raises the storage lookup's event only when a handler is
        /// attached.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

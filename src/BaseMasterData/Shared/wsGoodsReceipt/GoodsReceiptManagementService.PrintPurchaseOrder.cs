/*
 * Client-side SOAP calls to a goods-receipt management service: every remote operation has a
 * blocking method that calls Invoke and casts the first result, plus two Async overloads that call
 * InvokeAsync and report back through a completion event. The Async path runs in a fixed order.
 * The short overload forwards a null userState, and the long overload builds a SendOrPostCallback
 * once and caches it in a field. The base class later passes that callback an
 * InvokeCompletedEventArgs, which a private On…Completed handler unwraps into event arguments for
 * subscribers. Every operation uses the base class's shared connection settings, such as Url,
 * credentials and timeout, and sends the user object as its first parameter.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printPurchaseOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNumber) {
            // Invoke looks up this method's SOAP metadata by the name string, so the string must
            // stay equal to the C# method name or the call fails. It sends the four values in
            // declaration order. By the XmlSerializer Specified convention, clientSpecified is
            // never sent as its own element; when it is false the client element is left out,
            // whatever the value of client. The operation returns nothing, so the result array is
            // ignored, and a SOAP fault from the server is raised here as an exception.
            this.Invoke("printPurchaseOrder", new object[] {
                        user,
                        client,
                        clientSpecified,
                        orderNumber});
        }
        
        /// <remarks/>
        public void printPurchaseOrderAsync(user user, int client, bool clientSpecified, string orderNumber) {
            // Passing null as userState means the caller cannot tell this call apart from other
            // pending calls in the completed event, and cannot cancel it by state object.
            this.printPurchaseOrderAsync(user, client, clientSpecified, orderNumber, null);
        }
        
        /// <remarks/>
        public void printPurchaseOrderAsync(user user, int client, bool clientSpecified, string orderNumber, object userState) {
            // The callback is created on the first asynchronous call and then reused for every
            // later call on this instance. All pending printPurchaseOrder calls therefore complete
            // through the same handler, and only UserState tells them apart.
            if ((this.printPurchaseOrderOperationCompleted == null)) {
                this.printPurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintPurchaseOrderOperationCompleted);
            }
            // InvokeAsync returns at once. The reply, or any fault or transport error, arrives
            // later in the callback instead of being thrown here. The userState value is handed
            // back unchanged as UserState and can also be passed to CancelAsync to abort this
            // call.
            this.InvokeAsync("printPurchaseOrder", new object[] {
                        user,
                        client,
                        clientSpecified,
                        orderNumber}, this.printPurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this handler when the call ends, through the synchronization
        /// context that was current when InvokeAsync was called. On a UI thread, the event
        /// therefore fires back on that thread.
        /// </summary>
        private void OnprintPurchaseOrderOperationCompleted(object arg) {
            // If nobody has subscribed, the outcome, including any Error, is dropped silently.
            if ((this.printPurchaseOrderCompleted != null)) {
                // The cast is valid because InvokeAsync always passes an InvokeCompletedEventArgs
                // to the callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // printPurchaseOrder returns no data, so only Error, Cancelled and UserState are
                // forwarded, and plain AsyncCompletedEventArgs is enough.
                this.printPurchaseOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // When afterImporttimeSpecified is false, the afterImporttime element is left out of
            // the request and the DateTime value is not sent at all. A default DateTime passed
            // with the flag set to true is sent as a real date.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The response element named count is read as the return value, which Invoke places in
            // slot 0, and it is then unboxed to long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState, so the result can only be matched to this call if no
            // other count call is pending on this instance.
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Same lazy, once-per-instance caching of the callback as the other operations. Each
            // operation has its own field, so completions of different operations never cross.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            // The arguments go in the same order as in the blocking method, because both paths
            // serialize them through that method's SOAP attributes.
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the asynchronous count finishes.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            // With no subscriber, the returned count and any error are discarded.
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results on, so a subscriber
                // can reach the count through the specific event-args type.
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setGoodsReceiptItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceiptItemImage goodsReceiptItemImage) {
            // Sends the user and a goodsReceiptItemImage object in one request. Nothing comes back
            // except a possible SOAP fault, which Invoke throws here.
            this.Invoke("setGoodsReceiptItemImage", new object[] {
                        user,
                        goodsReceiptItemImage});
        }
        
        /// <remarks/>
        public void setGoodsReceiptItemImageAsync(user user, goodsReceiptItemImage goodsReceiptItemImage) {
            // Forwards to the full overload with no state object.
            this.setGoodsReceiptItemImageAsync(user, goodsReceiptItemImage, null);
        }
        
        /// <remarks/>
        public void setGoodsReceiptItemImageAsync(user user, goodsReceiptItemImage goodsReceiptItemImage, object userState) {
            // The callback is built on first use and kept for every later setGoodsReceiptItemImage
            // call on this instance.
            if ((this.setGoodsReceiptItemImageOperationCompleted == null)) {
                this.setGoodsReceiptItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptItemImageOperationCompleted);
            }
            // The image object is serialized when the request is sent, not when this method is
            // called. Changing it before the request goes out may therefore change what is sent.
            this.InvokeAsync("setGoodsReceiptItemImage", new object[] {
                        user,
                        goodsReceiptItemImage}, this.setGoodsReceiptItemImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the asynchronous image upload.
        /// </summary>
        private void OnsetGoodsReceiptItemImageOperationCompleted(object arg) {
            if ((this.setGoodsReceiptItemImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, because the operation
                // returns no result.
                this.setGoodsReceiptItemImageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Works like countProductListingForAccountExecutive. The accountexecutive string and
            // the optional afterImporttime filter are sent, and afterImporttime is left out when
            // afterImporttimeSpecified is false.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count element in the response becomes results[0] and is unboxed to long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState.
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Creates the completion callback once per instance and reuses it.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // Starts the request without waiting. The outcome reaches subscribers only through
            // countProductCustomerPriceForAccountExecutiveCompleted.
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the asynchronous count ends.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the subscriber's event args can expose the count.
                // Error should be checked first, because a failed call carries no usable result.
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // Sends the eanTradingUnit2 string as an unqualified element next to the user.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // The repeated products elements in the response are collected into the array in slot
            // 0 and cast to product[].
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            // Forwards with a null userState.
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            // The callback field is filled on the first asynchronous call and stays set
            // afterwards.
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            // The lookup runs in the background, and its product array arrives only through the
            // completed event.
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into the typed getProductsByEanTradingUnit2Completed
        /// event.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, which hold the
                // product[] for the subscriber.
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request carries only the user, with no filter, so the server decides which
            // comments are returned.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // The repeated comments elements of the reply are read into a comment[] from slot 0.
            return ((comment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user) {
            // Forwards with a null userState.
            this.getAllCommentsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCommentsAsync(user user, object userState) {
            // Builds the getAllComments completion callback once and reuses it.
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            // The request body holds only the user element.
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllCommentsAsync, called on the captured synchronization
        /// context.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travels with the event args so subscribers can read the comment array.
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask) {
            // asyncTask is a ref parameter, so it is sent to the server and a new value is
            // expected back. Because the method returns void, that returned value is the first and
            // only entry in results.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // The caller's variable is replaced by the object from the response, not updated in
            // place. Any other references to the old asyncTask object still see the state they had
            // before.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            // Forwards with a null userState.
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
        
        /// <remarks/>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            // The requestAsyncTaskStatus callback is created once and cached.
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            // In the asynchronous form the caller's asyncTask variable is never replaced. The
            // returned task object is available only through the completed event's results.
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the asynchronous status reply to subscribers.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array, whose slot 0 holds the returned asyncTask, is wrapped into
                // requestAsyncTaskStatusCompletedEventArgs.
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Counts products with an optional import-time filter. With afterImporttimeSpecified
            // set to false, only the user element is sent.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count element of the reply arrives as results[0] and is unboxed to long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState.
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Callback created on the first asynchronous countAllProducts call only.
            if ((this.countAllProductsOperationCompleted == null)) {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            // Same three arguments in the same order as the blocking countAllProducts, so both
            // serialize identically.
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the asynchronous product count.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg) {
            if ((this.countAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the results on so the count can be read from
                // countAllProductsCompletedEventArgs.
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, and the server returns its full equipment list.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            // The equipment elements of the reply are gathered into an equipment[] taken from slot
            // 0.
            return ((equipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user) {
            // Forwards with a null userState.
            this.getAllEquipmentAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user, object userState) {
            // Caches the getAllEquipment completion callback on the first call.
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            // Starts the call without blocking. The equipment list arrives through
            // getAllEquipmentCompleted.
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the equipment request ends.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            if ((this.getAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is kept in the event args so subscribers can read the equipment array.
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The requestParams object is serialized as a whole element and carries the filter
            // criteria to the server.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            // The stockTransfers elements of the reply are read into a stockTransfer[] from slot
            // 0.
            return ((stockTransfer[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            // Forwards with a null userState.
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Callback for stock-transfer queries, built once per instance.
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            // requestParams is serialized when the request is written. Changing it before then may
            // change the filters actually sent.
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStockTransfersByFiltersAsync.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed event args for the stock-transfer array.
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends just the user, with no filter, so the reply holds all product listings the
            // server returns for that user.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            // The productlistings elements of the reply are read into a productListing[] from slot
            // 0.
            return ((productListing[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductListingAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user, object userState) {
            // Caches the getAllProductListing callback on first use.
            if ((this.getAllProductListingOperationCompleted == null)) {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            // Non-blocking form of getAllProductListing, completing through
            // getAllProductListingCompleted.
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context when the listing request ends.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg) {
            if ((this.getAllProductListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so subscribers can get the productListing array.
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Both storagebinCode and barcode are sent as separate unqualified elements in this
            // order, after the user.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // The storage elements of the reply are read into a storage[] from slot 0.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            // Forwards with a null userState.
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            // Callback for the storage lookup, created once per instance.
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            // Argument order matches the blocking method, which supplies the SOAP mapping for both
            // paths.
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesByStoragebinCodeAndBarcodeAsync.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so subscribers can read the storage array after checking Error and
                // Cancelled.
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsFromVendorname([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorname) {
            // Sends the vendorname string, and the reply lists purchase orders as purchaseorders
            // elements.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsFromVendorname", new object[] {
                        user,
                        vendorname});
            // Slot 0 of the results holds the purchase orders, cast to purchaseOrder[].
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsFromVendornameAsync(user user, string vendorname) {
            // Forwards with a null userState.
            this.getPurchaseOrdersWithoutItemsFromVendornameAsync(user, vendorname, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsFromVendornameAsync(user user, string vendorname, object userState) {
            // Same lazy creation of a per-operation callback as every other asynchronous method
            // here.
            if ((this.getPurchaseOrdersWithoutItemsFromVendornameOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsFromVendornameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsFromVendornameOperationCompleted);
            }
            // Starts the vendor-name query without blocking. Its outcome goes to the callback
            // cached above, along with the given userState.
            this.InvokeAsync("getPurchaseOrdersWithoutItemsFromVendorname", new object[] {
                        user,
                        vendorname}, this.getPurchaseOrdersWithoutItemsFromVendornameOperationCompleted, userState);
        }
    }
}

/*
 * Calls a SOAP web service from the client, offering each operation here in two styles: a blocking
 * method that returns the typed result from Invoke, and an Async pair that starts InvokeAsync and
 * reports back through a completed event. On the async path, the public overload lazily stores one
 * SendOrPostCallback per operation. InvokeAsync later calls the private On...OperationCompleted
 * method with an InvokeCompletedEventArgs, which that method rewraps in the operation's own event
 * args before raising the event if anyone subscribed. Every request sends the user object first,
 * followed by at most one lookup argument, and each response is read back by the element name on
 * its return attribute.
 */
using System;
using System.Web.Services;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.wsFieldForce {
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// These field-like events can be raised only inside this class, so outside code can only
        /// add or remove handlers. A handler added twice runs twice for one completion.
        /// </summary>
        public event sendMessageCompletedEventHandler sendMessageCompleted;

        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;

        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;

        public event setProductImageCompletedEventHandler setProductImageCompleted;

        public event setSalesOrderCompletedEventHandler setSalesOrderCompleted;

        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;

        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;

        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;

        public event setReminderCompletedEventHandler setReminderCompleted;

        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;

        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;

        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;

        public event countCustomerProductHistoryForAccountExecutiveCompletedEventHandler countCustomerProductHistoryForAccountExecutiveCompleted;

        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;

        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;

        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;

        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;

        public event loginCompletedEventHandler loginCompleted;

        public event setArticleExchangeCompletedEventHandler setArticleExchangeCompleted;

        public event countAllUserCompletedEventHandler countAllUserCompleted;

        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;

        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;

        public event getAllStoresCompletedEventHandler getAllStoresCompleted;

        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        /// <summary>
        /// The service expects SOAP document/literal with wrapped parameters, so the operation name
        /// becomes the wrapper element and each argument is a child element. The empty SOAPAction
        /// means the server routes requests by the wrapper element, not by the header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified), System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault is thrown
            // here as a SoapException, and transport failures surface as WebException, so callers
            // on the UI thread should use the Async variant.
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Invoke returns one slot per return value plus out parameters. This operation has
            // none of the latter, so slot 0 holds the count. The unboxing cast requires a long and
            // nothing else.
            return ((long)(results[0]));
        }

        /// <summary>
        /// This overload passes a null userState. Two such calls in flight at once cannot then be
        /// told apart in the completed handler.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwarding keeps a single code path, so this overload shares the cached callback
            // field and the countAllCommentsCompleted event with the four-argument one.
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }

        /// <summary>
        /// afterImporttimeSpecified is marked XmlIgnore on the blocking method and is never sent as
        /// its own element. It decides whether afterImporttime goes into the request at all, so
        /// false leaves the date out whatever its value.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is created on the first async call and reused afterwards, so
            // repeated calls allocate no new delegate. The field is only ever set here.
            if ((this.countAllCommentsOperationCompleted == null)) {
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // InvokeAsync captures the current synchronization context. The completion callback is
            // therefore posted back to the thread that started the call, which is usually the UI
            // thread.
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }

        /// <summary>
        /// This runs on the captured context once the request finishes, fails or is cancelled.
        /// Errors arrive in invokeArgs.Error rather than being thrown.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg) {
            // With no subscriber, the result is dropped silently. Subscribe to
            // countAllCommentsCompleted before calling countAllCommentsAsync, or the outcome is
            // lost.
            if ((this.countAllCommentsCompleted != null)) {
                // The callback state from InvokeAsync is taken as an InvokeCompletedEventArgs. It
                // is cast only when a handler exists, so nothing is unpacked when there are no
                // subscribers.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. Event
                // handlers must check Error and Cancelled before reading the result.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request is wrapped like every other operation in this class. Only the parameters and
        /// the response element name differ.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // attachementid is sent as a string exactly as given. A null id is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // A response without an attachementinfo element leaves slot 0 null and the cast
            // returns null, so callers need a null check before reading the attachment.
            return ((attachement)(results[0]));
        }

        public void getAttachementAsync(user user, string attachementid) {
            this.getAttachementAsync(user, attachementid, null);
        }

        public void getAttachementAsync(user user, string attachementid, object userState) {
            // getAttachement keeps its own callback field, so its completions go to
            // OngetAttachementOperationCompleted even while calls to other operations are still
            // pending.
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The array order must follow the getAttachement parameters, user then attachementid,
            // because InvokeAsync looks the operation up by this name and pairs the values with
            // its parameters by position.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each getAttachementAsync request. The userState given there comes back
        /// unchanged in the event args, which is how a handler pairs a response with its request.
        /// </summary>
        private void OngetAttachementOperationCompleted(object arg) {
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passing this as the sender lets one handler serve several FieldForceService
                // instances and still tell which proxy finished.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation uses the same request and response wrapper namespace as the others.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customerInfo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerInfo getCustomerInfo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] customer customer) {
            // Both the user and the customer objects are serialized in full into the request.
            object[] results = this.Invoke("getCustomerInfo", new object[] {
                        user,
                        customer});
            // Slot 0 is cast straight to customerInfo. A response lacking the customerInfo element
            // gives null, and a result of another type throws InvalidCastException.
            return ((customerInfo)(results[0]));
        }

        public void getCustomerInfoAsync(user user, customer customer) {
            this.getCustomerInfoAsync(user, customer, null);
        }

        /// <summary>
        /// Several getCustomerInfoAsync calls may be pending at once. Each raises
        /// getCustomerInfoCompleted on its own when its response has been processed, carrying the
        /// userState passed here.
        /// </summary>
        public void getCustomerInfoAsync(user user, customer customer, object userState) {
            if ((this.getCustomerInfoOperationCompleted == null)) {
                this.getCustomerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerInfoOperationCompleted);
            }
            // user comes before customer, matching the getCustomerInfo signature that the request
            // elements are built from.
            this.InvokeAsync("getCustomerInfo", new object[] {
                        user,
                        customer}, this.getCustomerInfoOperationCompleted, userState);
        }

        private void OngetCustomerInfoOperationCompleted(object arg) {
            if ((this.getCustomerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The blocking getCustomerInfo throws on failure, but a failed call here reaches
                // the caller only as the Error of the args handed to getCustomerInfoCompleted.
                this.getCustomerInfoCompleted(this, new getCustomerInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This call returns the complete price list for the user in a single response. The
        /// blocking form can take long on large lists.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Because the array return carries an XmlElementAttribute, the prices arrive as a flat
            // run of productcustomerprices elements with no surrounding container, and each
            // element is bound to one array entry.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // Callers must handle a null array as well as an empty one.
            return ((productCustomerPrice[])(results[0]));
        }

        public void getAllProductCustomerPriceAsync(user user) {
            this.getAllProductCustomerPriceAsync(user, null);
        }

        /// <summary>
        /// InvokeAsync returns at once and the price list arrives later through
        /// getAllProductCustomerPriceCompleted, so nothing is available when this method returns.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }

        /// <summary>
        /// The response is downloaded and deserialized before this runs, so with no handler
        /// attached the whole price list is read and then thrown away.
        /// </summary>
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // On success, the Results array handed on holds the productCustomerPrice array in
                // slot 0, the same slot the blocking method reads.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Freight carriers are fetched as a whole list with no filter parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Form Unqualified puts the user argument and the freightCarrier result elements in no
            // namespace, so only the wrapper element carries the request and response namespace.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            return ((freightCarrier[])(results[0]));
        }

        public void getAllFreightCarrierAsync(user user) {
            this.getAllFreightCarrierAsync(user, null);
        }

        /// <summary>
        /// With no filter argument, userState is the only way to tie caller context, such as which
        /// screen asked for the list, to the completion.
        /// </summary>
        public void getAllFreightCarrierAsync(user user, object userState) {
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }

        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This returns every product visible to the user in a single response, which is the
        /// heaviest call shown here. Prefer the async form.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // product[] is also the result type of getProductsByEanTradingUnit, so code that
            // handles one product list can handle both.
            return ((product[])(results[0]));
        }

        public void getAllProductsAsync(user user) {
            this.getAllProductsAsync(user, null);
        }

        public void getAllProductsAsync(user user, object userState) {
            if ((this.getAllProductsOperationCompleted == null)) {
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // The request holds only the user. Any filter would need a new parameter on
            // getAllProducts, because the operation and its parameters are found by this name.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }

        private void OngetAllProductsOperationCompleted(object arg) {
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns all sales orders that the service lists for this user, read from repeated
        /// salesOrder elements. The element name is singular, unlike the method name, and must stay
        /// as the response writes it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("salesOrder", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salesOrder[] getAllSalesOrder([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke builds the request from the getAllSalesOrder parameters, so the single user
            // argument is the whole request body.
            object[] results = this.Invoke("getAllSalesOrder", new object[] {
                        user});
            return ((salesOrder[])(results[0]));
        }

        public void getAllSalesOrderAsync(user user) {
            this.getAllSalesOrderAsync(user, null);
        }

        public void getAllSalesOrderAsync(user user, object userState) {
            if ((this.getAllSalesOrderOperationCompleted == null)) {
                this.getAllSalesOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllSalesOrderOperationCompleted);
            }
            this.InvokeAsync("getAllSalesOrder", new object[] {
                        user}, this.getAllSalesOrderOperationCompleted, userState);
        }

        private void OngetAllSalesOrderOperationCompleted(object arg) {
            if ((this.getAllSalesOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllSalesOrderCompleted(this, new getAllSalesOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The stock lookups by article number, barcode and serial number all return storage arrays
        /// but use different response element names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // articleNumber is sent verbatim. Trimming or case handling is left to the server.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            return ((storage[])(results[0]));
        }

        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }

        /// <summary>
        /// The storages reach getStoragesByArticleNumberCompleted without the article number that
        /// asked for them. Pass the article number as userState when the handler needs it.
        /// </summary>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }

        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The element name is "storage" (singular) here, unlike the article and serial lookups.
        /// Copying the other operations' attributes would leave the result null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The barcode string is passed exactly as scanned.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            return ((storage[])(results[0]));
        }

        public void getStoragesByBarcodeAsync(user user, string barcode) {
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }

        /// <summary>
        /// The request arguments are not handed back with the result. Passing the scanned barcode
        /// as userState lets the handler say which scan found no storage.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }

        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The element name is "storages" here, the same as the article-number lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // A serial number that matches nothing is expected to give a null or empty array, not
            // a fault.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            return ((storage[])(results[0]));
        }

        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }

        /// <summary>
        /// A userState given here also lets CancelAsync on the proxy abort just this serial-number
        /// request.
        /// </summary>
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }

        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The requesting user is the only argument. The result is a list of user records bound
        /// from repeated "users" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user type serves both as the credential argument and as the type of each
            // returned record.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            return ((user[])(results[0]));
        }

        public void getAllUserAsync(user user) {
            this.getAllUserAsync(user, null);
        }

        public void getAllUserAsync(user user, object userState) {
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }

        private void OngetAllUserOperationCompleted(object arg) {
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This looks up products, not storages, by the trading-unit EAN. The result is still an
        /// array, because one EAN may map to several products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // eanTradingUnit is sent as a string, so leading zeros in the code are kept.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            return ((product[])(results[0]));
        }

        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }

        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            // The EAN is placed after user in the request array, matching the order of the
            // getProductsByEanTradingUnit parameters.
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }

        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The result is plain strings, one per distinct storage section, read from repeated
        /// "storageSections" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Each string in the result is one storage section name; unlike the storage lookups,
            // no storage objects are built.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // A missing list yields null, so callers must check before iterating.
            return ((string[])(results[0]));
        }

        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }

        /// <summary>
        /// The sections are delivered only through
        /// getAllStorageLocationDistinctStorageSectionCompleted, because this method returns
        /// nothing itself.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }

        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

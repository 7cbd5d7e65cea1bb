/*
 * A SOAP client for a remote standard-info service, built on SoapHttpClientProtocol. It reads
 * master data such as attachments, products, customer prices, freight carriers, storages, storage
 * locations, users, stock transfer orders and settings. Each remote operation has three parts: a
 * blocking method that calls Invoke and casts the first reply value, a pair of Async overloads
 * that call InvokeAsync with a SendOrPostCallback cached in a per-operation field, and a private
 * completion method that raises the matching Completed event. Every request carries a user object
 * as its first argument. The XmlInclude attributes make BaseEntityBase and baseEntity known to the
 * XML serializer used for requests and replies.
 */
namespace BaseMasterData.Shared.wsStandardInfo {
	using System.Diagnostics;
	using System.Xml.Serialization;
	using System.Web.Services.Protocols;
	using System.ComponentModel;
	using System.Web.Services;
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(wsStandardInfo.baseEntity))]
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous countAllComments call finishes, whether it succeeded, failed
        /// or was cancelled. It is the target of the cached SendOrPostCallback, so InvokeAsync
        /// delivers it through the synchronization context that was current when the call started.
        /// On a UI thread, that means subscribers run on the UI thread.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg) {
            // With no subscriber the finished call's results and any error are dropped silently.
            // Nothing is thrown, because the exception already travels inside the completion
            // arguments rather than up the stack.
            if ((this.countAllCommentsCompleted != null)) {
                // InvokeAsync always passes an InvokeCompletedEventArgs as the callback argument,
                // so the cast from object holds for callbacks raised by this class.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args, so handlers read a typed result instead of the raw object array.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped style: the arguments go inside one element named after the
        /// method, in the request namespace. The empty string means an empty SOAPAction header.
        /// Unqualified form means each child element (user, attachementid) is written without a
        /// namespace. The element names come from the C# parameter names, so renaming a parameter
        /// changes the XML the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // The argument array must list values in the same order as the method's parameters,
            // because Invoke maps them to parameters by position. The call blocks until the HTTP
            // reply arrives. A SOAP fault from the service surfaces as an exception here, not as a
            // null result.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // Invoke returns the out values with the return value first, so results[0] is the
            // "attachementinfo" element after deserialization. The cast fails at run time if the
            // reply carries some other type.
            return ((attachement)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the completion event cannot tell this call
        /// apart from other calls started the same way.
        /// </summary>
        public void getAttachementAsync(user user, string attachementid) {
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <summary>
        /// Returns at once; the attachment arrives later through getAttachementCompleted. The
        /// userState value comes back unchanged as UserState in the event args. It is also the
        /// token that CancelAsync takes to cancel this particular call.
        /// </summary>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            // The callback delegate is created on the first async call and reused by every later
            // one, so all getAttachement completions go through the same field.
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The operation name and argument order must match the synchronous getAttachement
            // method, because both paths share the same SOAP method description.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAttachementAsync. It forwards the outcome to
        /// getAttachementCompleted subscribers on the context captured when the call started.
        /// </summary>
        private void OngetAttachementOperationCompleted(object arg) {
            // Reading the event once per check keeps the behaviour simple: if no handler is
            // attached when the reply lands, the attachment is discarded.
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed or cancelled call still raises the event. Handlers should check Error
                // and Cancelled before using the result.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name "productcustomerprices" must match the element the service
        /// writes in its reply. With an array return and XmlElement, each price appears as a
        /// repeated sibling element of that name, not inside a wrapping element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user object is sent. The service decides which customer prices to return
            // for that user, and no filter is passed from here.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // Deserialization collects the repeated "productcustomerprices" elements into a
            // productCustomerPrice array, taken from the first slot of the results.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards with a null userState to the full overload below.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user) {
            this.getAllProductCustomerPriceAsync(user, null);
        }
        
        /// <summary>
        /// Result delivery goes through getAllProductCustomerPriceCompleted. Subscribe before
        /// calling, because the completion method reads the event only once the reply arrives.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            // Same lazy caching as the other operations: one SendOrPostCallback per operation,
            // created on the first call.
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // InvokeAsync sends the request on a background path and posts the callback back when
            // the HTTP exchange completes or fails.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw completion data in getAllProductCustomerPriceCompletedEventArgs for typed
        /// access to the price array.
        /// </summary>
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            // Without subscribers the downloaded price list is lost. No other field keeps it.
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged from the
                // InvokeCompletedEventArgs supplied by InvokeAsync.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Here the reply element name "freightCarrier" is singular and camel-cased. It is repeated
        /// once per carrier, and the service must write exactly this name for the items to be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-argument call. Like every other synchronous method in this class, it blocks
            // the calling thread until the reply or a fault arrives.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            // The freightCarrier array is read from the first result slot.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllFreightCarrierAsync(user user) {
            this.getAllFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// Starts the freight carrier download without blocking. The result is handed to
        /// getAllFreightCarrierCompleted.
        /// </summary>
        public void getAllFreightCarrierAsync(user user, object userState) {
            // Creates the callback field once and keeps it for later calls.
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            // The argument array holds only the user, in the same shape as the synchronous call.
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for freight carriers, invoked on the synchronization context
        /// captured by InvokeAsync.
        /// </summary>
        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            // No subscriber means no notification and no error report.
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds getAllFreightCarrierCompletedEventArgs from the four values of the
                // generic completion args.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Products come back as repeated "products" elements. getProductsByEanTradingUnit below
        /// uses the same element name and item type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user. This asks for the full product list, so the reply size grows
            // with the catalogue.
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // The first result slot holds the deserialized product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void getAllProductsAsync(user user) {
            this.getAllProductsAsync(user, null);
        }
        
        /// <summary>
        /// Non-blocking counterpart of getAllProducts. The same userState rules apply as for the
        /// other Async overloads.
        /// </summary>
        public void getAllProductsAsync(user user, object userState) {
            // The delegate is cached on the first use.
            if ((this.getAllProductsOperationCompleted == null)) {
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // The operation name string must equal the one in the synchronous method, because
            // InvokeAsync looks up the SOAP method description by this name.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllProductsCompleted with the outcome of the asynchronous call.
        /// </summary>
        private void OngetAllProductsOperationCompleted(object arg) {
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the event even when Error is set, so they must check it
                // before reading the product array.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storage results are repeated "storages" elements, the same name used by
        /// getStoragesBySerialNo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // The article number is sent in an unqualified "articleNumber" element after the user
            // element. The order matters because of the wrapped document layout.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Cast to a storage array from the first result slot.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <summary>
        /// Asynchronous storage lookup by article number. The outcome goes to
        /// getStoragesByArticleNumberCompleted.
        /// </summary>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // Same lazy, one-time delegate creation as the other operations.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // The user and article number are passed in that fixed order, matching the parameters
            // of the synchronous method.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the article-number storage lookup.
        /// </summary>
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results, Error, Cancelled and UserState into typed event args.
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the other storage lookups, this reply uses the singular element name "storage"
        /// for each item. Copying the attribute from a sibling method would expect "storages" and
        /// no longer match this operation's reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The barcode travels in an unqualified "barcode" element. The request element names
            // come from these parameter names.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            // The first result slot holds the storage array.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode) {
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        
        /// <summary>
        /// Asynchronous barcode lookup. The caller gets the result through
        /// getStoragesByBarcodeCompleted.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            // The callback field starts null and is filled on the first async barcode call.
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // Arguments in declaration order: user, then barcode.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that raises getStoragesByBarcodeCompleted when a handler is
        /// attached.
        /// </summary>
        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in getStoragesByBarcodeCompletedEventArgs.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reply items are "storages" elements, matching getStoragesByArticleNumber rather than the
        /// barcode lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // The serial number is sent as "serialNo" after the user element.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // Cast of the first result value to a storage array.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        /// <summary>
        /// Asynchronous serial-number lookup, with the userState handed back in the completion
        /// args.
        /// </summary>
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            // The delegate is built once per client instance.
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            // The argument order mirrors the synchronous getStoragesBySerialNo.
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the serial-number lookup.
        /// </summary>
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through so the handler can match the reply
                // to its request.
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter and the return element both deal in user objects. The caller's user goes
        /// in a "user" element, and the reply is a list of repeated "users" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the calling user is sent. No paging or filter argument exists, so the whole
            // list comes back in one reply.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            // Reads the user array from the first result slot.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllUserAsync(user user) {
            this.getAllUserAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form; handlers on getAllUserCompleted receive the user array.
        /// </summary>
        public void getAllUserAsync(user user, object userState) {
            // The callback is created on the first call and reused afterwards.
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            // A single-element argument array holding the user.
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback that raises getAllUserCompleted.
        /// </summary>
        private void OngetAllUserOperationCompleted(object arg) {
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the four completion values into getAllUserCompletedEventArgs.
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The EAN trading unit lookup returns products under the same repeated "products" element
        /// as getAllProducts. The reply can hold several items, so callers get an array rather than
        /// one product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // The EAN string goes into an "eanTradingUnit" element after the user.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            // The product array comes from the first result slot.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }
        
        /// <summary>
        /// Asynchronous EAN lookup. The result is delivered through
        /// getProductsByEanTradingUnitCompleted.
        /// </summary>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            // Lazy one-time delegate creation, as in the other operations.
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            // Arguments in the same order as the synchronous method.
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the EAN product lookup.
        /// </summary>
        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds typed event args from the generic completion data.
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns plain strings, one per repeated "storageSections" element, rather than entity
        /// objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the service supplies the section names.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // Cast to string[] from the first result slot.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form that hands the section names to
        /// getAllStorageLocationDistinctStorageSectionCompleted.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            // The delegate is cached after the first call.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // The operation name must match the synchronous method for InvokeAsync to find the
            // SOAP method description.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the distinct storage section list.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion data in the matching typed event args.
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a queryFilter and a customFilter besides the user. Each is serialized as its own
        /// unqualified element, in that order. With the serializer's default non-nullable elements,
        /// a null filter is omitted from the request instead of being sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Three arguments whose positions must stay aligned with the method signature: user,
            // queryFilter, customFilter.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The first result slot holds the stockTransferOrder array from the repeated
            // "stockTransferOrders" elements.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload with both filters passed through unchanged.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Asynchronous filtered search. Results go to getStockTransferOrdersByFiltersCompleted.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // One cached delegate serves every filtered search started through this client.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // The filters are passed in the same order as in the synchronous call.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the filtered stock transfer order search.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the search outcome with its UserState so concurrent searches can be
                // told apart.
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element "storagelocations" is all lower case. It has to match the service's
        /// reply exactly, because XML element names are case-sensitive.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user and receives every storage location.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // Cast to a storageLocation array from the first result slot.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllStorageLocationAsync(user user) {
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form delivering results through getAllStorageLocationCompleted.
        /// </summary>
        public void getAllStorageLocationAsync(user user, object userState) {
            // The delegate is created once and kept in its field.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // A single user argument, as in the synchronous call.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the storage location list.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args carry the location array and the completion state.
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters are named arg0 and arg1, so the request elements are literally "arg0"
        /// (the user) and "arg1" (the document number string). Giving them descriptive names would
        /// change the element names the service receives. The reply is a single stockTransferOrder,
        /// not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // The user is sent first and the document number second, matching arg0 and arg1.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // Casts the single "stockTransferOrder" element from the first result slot.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload, keeping the arg0/arg1 naming.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// Asynchronous lookup by document number, reported through
        /// getStockTransferOrderByDocumentNoCompleted.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // The order must match arg0 then arg1, the same as in the synchronous call.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the document-number lookup.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the single order, or the error, into typed event args.
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one settings object by key. The reply is a single "settings" element, so the
        /// result is one object, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://services.vendor.example/", ResponseNamespace="http://services.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // The key is sent as an unqualified "key" element after the user.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // Casts the first result value to settings.
            return ((settings)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getSettingByKeyAsync(user user, string key) {
            this.getSettingByKeyAsync(user, key, null);
        }
        
        /// <summary>
        /// Asynchronous settings lookup. The outcome reaches handlers through the callback stored
        /// in getSettingByKeyOperationCompleted.
        /// </summary>
        public void getSettingByKeyAsync(user user, string key, object userState) {
            // The callback field is filled on the first async settings lookup and reused
            // afterwards.
            if ((this.getSettingByKeyOperationCompleted == null)) {
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // The user and key are passed in the same order as in getSettingByKey, with the
            // caller's userState handed through for the completion event.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
    }
}

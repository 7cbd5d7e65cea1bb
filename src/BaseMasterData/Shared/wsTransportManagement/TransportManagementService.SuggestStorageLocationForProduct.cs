/*
 * Exposes operations of a remote SOAP service as client proxy methods, each offered in a blocking
 * form and an event-based form. The blocking form passes the operation name and an argument array
 * to Invoke, which sends a document-literal wrapped request and returns the response values as an
 * object array; the method then casts element 0 back to its return type or ref parameter. The
 * event-based form passes the same name and array to InvokeAsync, together with a per-operation
 * callback delegate that is created once and kept in a field. When the call finishes, that
 * callback packs the results, error, cancellation flag and userState into an event args object and
 * raises the operation's Completed event, but only if something has subscribed.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        
        /// <summary>
        /// The server matches elements by name and namespace, so changing either attribute, or
        /// renaming a parameter (its name becomes the element name), changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // Invoke finds this method's serialization metadata by the name string, so the string
            // must equal the C# method name exactly. The array is matched to the parameters by
            // position, so its order must follow the signature. The request body is one
            // suggestStorageLocationForProduct element in the request namespace, holding
            // unqualified child elements. quantitySpecified is never written as an element of its
            // own: when it is false, the quantity element is left out, which lets the server tell
            // a missing quantity from 0.0.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // Element 0 holds the return value. Each location arrives as its own sibling
            // storageLocations element, so a response with three such elements gives an array of
            // length three. A SOAP fault or transport error surfaces as an exception from Invoke,
            // and this line is then not reached.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. The call returns at once, and its outcome arrives only through
        /// the suggestStorageLocationForProductCompleted event.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // The completion delegate is built on the first async call of this operation and
            // reused by every later one, so all calls of the operation share one callback.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // InvokeAsync uses the same name to find the blocking method's attributes, so both
            // forms put the same message on the wire. The request is sent in the background, and
            // the callback is posted through the synchronization context captured at this call, so
            // a UI caller gets the event on its own thread. userState is also the key that
            // CancelAsync takes to cancel this particular call.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context once the request has finished, succeeded, failed or been
        /// cancelled.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            // With no subscriber, the outcome, including any error, is dropped without notice.
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                // Results carries the same object array the blocking call would return. When the
                // call failed or was cancelled, Error or Cancelled is set instead.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation-specific args wrap the raw results so subscribers can read a typed
                // value. The original userState is passed through so a caller can match this event
                // to the call that started it.
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return element because the method is void. The response's only value is the
        /// ref customer, which the server sends back in the setCustomerResponse wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // customer goes out in the request and comes back in the response. The server's
            // version is deserialized into a new object rather than merged into the one passed in.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // Replaces the caller's reference only after Invoke has returned normally. On a fault,
            // the exception leaves the caller's variable pointing at the customer it passed.
            customer = ((customer)(results[0]));
        }
        
        /// <summary>
        /// The async forms take customer by value, so the server's updated customer reaches the
        /// caller only through setCustomerCompletedEventArgs, never through the argument.
        /// </summary>
        public void setCustomerAsync(user user, customer customer) {
            this.setCustomerAsync(user, customer, null);
        }
        
        public void setCustomerAsync(user user, customer customer, object userState) {
            // Same lazy, shared completion delegate as in the other operations, kept in a field of
            // its own.
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array here holds the returned customer, which the args object
                // exposes to subscribers.
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// tourInstanceItem follows the same ref round trip as setCustomer. The item is sent, and
        /// the server's copy replaces the caller's reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setTourInstanceItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref tourInstanceItem tourInstanceItem) {
            object[] results = this.Invoke("setTourInstanceItem", new object[] {
                        user,
                        tourInstanceItem});
            // Element 0 is the returned tourInstanceItem. Any values the server fills in or
            // changes are visible only through this new object.
            tourInstanceItem = ((tourInstanceItem)(results[0]));
        }
        
        /// <summary>
        /// By-value form: the updated item arrives only in setTourInstanceItemCompletedEventArgs.
        /// </summary>
        public void setTourInstanceItemAsync(user user, tourInstanceItem tourInstanceItem) {
            this.setTourInstanceItemAsync(user, tourInstanceItem, null);
        }
        
        public void setTourInstanceItemAsync(user user, tourInstanceItem tourInstanceItem, object userState) {
            if ((this.setTourInstanceItemOperationCompleted == null)) {
                this.setTourInstanceItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetTourInstanceItemOperationCompleted);
            }
            this.InvokeAsync("setTourInstanceItem", new object[] {
                        user,
                        tourInstanceItem}, this.setTourInstanceItemOperationCompleted, userState);
        }
        
        private void OnsetTourInstanceItemOperationCompleted(object arg) {
            if ((this.setTourInstanceItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setTourInstanceItemCompleted(this, new setTourInstanceItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storages come back as repeated storages elements directly inside the response wrapper,
        /// with no extra list element around them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // batchNo is sent as a plain string element next to user and product, in that order.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // Casts the deserialized return value, which XmlSerializer has built from the repeated
            // storages elements.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <summary>
        /// userState is stored with the pending call and handed back unchanged in the completion
        /// args.
        /// </summary>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Senders use unqualified elements with no separate namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("senders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sender[] getAllSenders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the user, so the request wrapper holds a single user element.
            object[] results = this.Invoke("getAllSenders", new object[] {
                        user});
            // Each sender element in the response becomes one entry of the returned array.
            return ((sender[])(results[0]));
        }
        
        public void getAllSendersAsync(user user) {
            this.getAllSendersAsync(user, null);
        }
        
        /// <summary>
        /// userState is what CancelAsync needs to cancel this particular getAllSenders call.
        /// </summary>
        public void getAllSendersAsync(user user, object userState) {
            if ((this.getAllSendersOperationCompleted == null)) {
                this.getAllSendersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllSendersOperationCompleted);
            }
            this.InvokeAsync("getAllSenders", new object[] {
                        user}, this.getAllSendersOperationCompleted, userState);
        }
        
        private void OngetAllSendersOperationCompleted(object arg) {
            if ((this.getAllSendersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllSendersCompleted(this, new getAllSendersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name is the singular cart, unlike the plural names the other list
        /// operations use. XML names are compared exactly, so this must match the server's element,
        /// or its items are not mapped into the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // Element 0 is the cart array built from the repeated cart elements.
            return ((cart[])(results[0]));
        }
        
        public void getAllCartsAsync(user user) {
            this.getAllCartsAsync(user, null);
        }
        
        public void getAllCartsAsync(user user, object userState) {
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// productbarcodes is written in lower case. Because XML names are case-sensitive, this
        /// exact spelling must match the server's response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // Element 0 is the array built from the productbarcodes elements.
            return ((productBarcode[])(results[0]));
        }
        
        public void getAllProductBarcodesAsync(user user) {
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <summary>
        /// Uses its own cached delegate, so completions of this operation never reach another
        /// operation's event.
        /// </summary>
        public void getAllProductBarcodesAsync(user user, object userState) {
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation with no ref parameters. The response wrapper carries no values, only
        /// success or a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeliveryShiplistGroupFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string correlationGroup) {
            // The array Invoke returns is ignored because there is nothing to read. Only a fault
            // or transport exception tells the caller that something went wrong.
            this.Invoke("setDeliveryShiplistGroupFinished", new object[] {
                        user,
                        correlationGroup});
        }
        
        public void setDeliveryShiplistGroupFinishedAsync(user user, string correlationGroup) {
            this.setDeliveryShiplistGroupFinishedAsync(user, correlationGroup, null);
        }
        
        /// <summary>
        /// correlationGroup is sent as a plain string element after user.
        /// </summary>
        public void setDeliveryShiplistGroupFinishedAsync(user user, string correlationGroup, object userState) {
            if ((this.setDeliveryShiplistGroupFinishedOperationCompleted == null)) {
                this.setDeliveryShiplistGroupFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryShiplistGroupFinishedOperationCompleted);
            }
            this.InvokeAsync("setDeliveryShiplistGroupFinished", new object[] {
                        user,
                        correlationGroup}, this.setDeliveryShiplistGroupFinishedOperationCompleted, userState);
        }
        
        private void OnsetDeliveryShiplistGroupFinishedOperationCompleted(object arg) {
            if ((this.setDeliveryShiplistGroupFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no result to carry, the plain AsyncCompletedEventArgs is raised, holding
                // only the error, cancellation flag and userState.
                this.setDeliveryShiplistGroupFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response may list several products as repeated products elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // The search string goes out as the anynumber element, following user.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // Element 0 is the product array read from the products elements.
            return ((product[])(results[0]));
        }
        
        public void findProductsAsync(user user, string anynumber) {
            this.findProductsAsync(user, anynumber, null);
        }
        
        public void findProductsAsync(user user, string anynumber, object userState) {
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        private void OnfindProductsOperationCompleted(object arg) {
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array although the method name is singular, so callers must be ready for
        /// several matching products. The response reuses the products element name that
        /// findProducts also uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // vendorArticleNumber is sent as a string element. Its parameter name is its element
            // name, so renaming it changes the request.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // Element 0 is the product array built from the products elements.
            return ((product[])(results[0]));
        }
        
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response lists employees as repeated employee elements, again in the singular.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employee", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getEmployee([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] location location) {
            // The location object is serialized as a complete unqualified location element, not
            // just an identifier.
            object[] results = this.Invoke("getEmployee", new object[] {
                        user,
                        location});
            // Element 0 is the employee array for the location that was sent.
            return ((employee[])(results[0]));
        }
        
        public void getEmployeeAsync(user user, location location) {
            this.getEmployeeAsync(user, location, null);
        }
        
        /// <summary>
        /// Cached callback for getEmployee, created on first use.
        /// </summary>
        public void getEmployeeAsync(user user, location location, object userState) {
            if ((this.getEmployeeOperationCompleted == null)) {
                this.getEmployeeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEmployeeOperationCompleted);
            }
            this.InvokeAsync("getEmployee", new object[] {
                        user,
                        location}, this.getEmployeeOperationCompleted, userState);
        }
        
        private void OngetEmployeeOperationCompleted(object arg) {
            if ((this.getEmployeeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEmployeeCompleted(this, new getEmployeeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// shiplist is a ref parameter that is sent with the items. shiplistitems goes out as
        /// repeated shiplistitems elements but is not returned. For example, a shiplist with two
        /// items produces one shiplist element followed by two shiplistitems elements inside the
        /// setShiplistItems wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setShiplistItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref shiplist shiplist, [System.Xml.Serialization.XmlElementAttribute("shiplistitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shiplistItem[] shiplistitems) {
            // The array order of user, shiplist and shiplistitems must match the signature, since
            // Invoke maps values to parameters by position.
            object[] results = this.Invoke("setShiplistItems", new object[] {
                        user,
                        shiplist,
                        shiplistitems});
            // The results hold only the ref parameter, so element 0 is the updated shiplist. Any
            // changes the server makes to the individual items do not come back in this call.
            shiplist = ((shiplist)(results[0]));
        }
        
        /// <summary>
        /// By-value form: the returned shiplist arrives only through
        /// setShiplistItemsCompletedEventArgs.
        /// </summary>
        public void setShiplistItemsAsync(user user, shiplist shiplist, shiplistItem[] shiplistitems) {
            this.setShiplistItemsAsync(user, shiplist, shiplistitems, null);
        }
        
        public void setShiplistItemsAsync(user user, shiplist shiplist, shiplistItem[] shiplistitems, object userState) {
            if ((this.setShiplistItemsOperationCompleted == null)) {
                this.setShiplistItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShiplistItemsOperationCompleted);
            }
            this.InvokeAsync("setShiplistItems", new object[] {
                        user,
                        shiplist,
                        shiplistitems}, this.setShiplistItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per call, carrying the updated shiplist in its results.
        /// </summary>
        private void OnsetShiplistItemsOperationCompleted(object arg) {
            if ((this.setShiplistItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setShiplistItemsCompleted(this, new setShiplistItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the list lookups, this returns a single storageLocation element rather than an
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            // storageLocationId is sent as a string, not as a storageLocation object.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // Element 0 is cast to a single storageLocation, read from the one storageLocation
            // element in the response.
            return ((storageLocation)(results[0]));
        }
        
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <summary>
        /// Cached callback for getStorageLocationById, created on the first async call.
        /// </summary>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            if ((this.getStorageLocationByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// OneWay tells the client not to read a SOAP response body, which is why there is no
        /// ResponseNamespace. Invoke returns once the server has accepted the request, and anything
        /// that fails on the server after that point is not reported back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeTimer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // There is no result to read, and nothing in the code waits for the server to finish
            // the operation.
            this.Invoke("removeTimer", new object[] {
                        user});
        }
        
        /// <summary>
        /// Passes a null userState, as the other short overloads do.
        /// </summary>
        public void removeTimerAsync(user user) {
            this.removeTimerAsync(user, null);
        }
        
        public void removeTimerAsync(user user, object userState) {
            if ((this.removeTimerOperationCompleted == null)) {
                this.removeTimerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveTimerOperationCompleted);
            }
            // For this one-way operation, completion means the request was sent and accepted, not
            // that the server has finished removing the timer.
            this.InvokeAsync("removeTimer", new object[] {
                        user}, this.removeTimerOperationCompleted, userState);
        }
        
        private void OnremoveTimerOperationCompleted(object arg) {
            if ((this.removeTimerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs, because a one-way call has no results to
                // pass on.
                this.removeTimerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

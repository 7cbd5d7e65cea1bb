/*
 * Wraps the remote inventory service operations as SOAP calls over HTTP. Each operation has a
 * blocking method that returns the deserialized reply, plus two Async overloads that start the
 * same call and report back through a completion event. Blocking methods pack their arguments in
 * order into an object array for the base class Invoke, then cast element 0 of the reply array to
 * the declared result type. Async overloads use a per-operation SendOrPostCallback field, created
 * on first use, which the base class calls when the reply arrives. The matching On...Completed
 * handler then wraps the InvokeCompletedEventArgs into operation-specific event args and raises
 * the event if anyone subscribed. Every operation takes a user object as its first parameter.
 */
namespace BaseMasterData.Shared.wsInventory {


  
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the request body is one element named after the method
        /// in the request namespace, holding the parameters in declaration order, and the empty
        /// first argument sends an empty SOAPAction. Unqualified form keeps the parameter and
        /// result child elements out of any namespace, which must match what the service schema
        /// expects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // Invoke serializes the array by position against this method's parameter list, so the
            // order user, anynumber must match the signature. The call blocks until the reply is
            // read, and a SOAP fault surfaces as an exception instead of a result.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // Invoke returns the return value at index 0 of its result array; the reference cast
            // passes a null entry through, so a null array can reach the caller.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completion handlers cannot tell overlapping findProducts
        /// calls apart by UserState.
        /// </summary>
        public void findProductsAsync(user user, string anynumber) {
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <summary>
        /// The userState travels unchanged to the event args' UserState, which lets one handler
        /// match replies to the calls that started them when several run at once.
        /// </summary>
        public void findProductsAsync(user user, string anynumber, object userState) {
            // The delegate is created once per proxy instance and kept in the field for every
            // later call, so repeated calls reuse it instead of allocating a new one each time.
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // InvokeAsync returns at once. When the reply or an error arrives, the base class
            // calls the stored callback with an InvokeCompletedEventArgs, posted through the
            // synchronization context that was current when the call started, so a call started on
            // a UI thread completes on that thread.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous findProducts call ends, whether it succeeded, failed or was
        /// cancelled. The outcome is passed along unchanged, so an error appears in the event args'
        /// Error property rather than being thrown here.
        /// </summary>
        private void OnfindProductsOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, and nothing is kept for a later reader.
            if ((this.findProductsCompleted != null)) {
                // The argument arrives typed as object; this cast recovers Results, Error,
                // Cancelled and UserState.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array goes into findProductsCompletedEventArgs, where the
                // product array is read out; the proxy itself is the sender.
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as findProducts, and the return element is again named products, so the
        /// reply has the same shape as the other product-list lookups.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // The reply is an array, so a single vendor article number can yield several products.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, the same as the other short overloads.
        /// </summary>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <summary>
        /// This operation has its own callback field and event, separate from findProducts, so both
        /// can be in flight on one proxy without their completions mixing.
        /// </summary>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the Results array to getProductByVendorArticleNumberCompletedEventArgs, where the
        /// product array is read.
        /// </summary>
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Keep this as it is, or the service will not recognize them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setInventoryDeviceIsFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventoryDevice inventoryDevice) {
            // The operation declares no return value, so the array from Invoke is discarded. The
            // call still blocks until the reply arrives, and a fault still raises an exception
            // here.
            this.Invoke("setInventoryDeviceIsFinished", new object[] {
                        user,
                        inventoryDevice});
        }
        
        /// <summary>
        /// Passes a null user state; only completion is reported, and no value comes back.
        /// </summary>
        public void setInventoryDeviceIsFinishedAsync(user user, inventoryDevice inventoryDevice) {
            this.setInventoryDeviceIsFinishedAsync(user, inventoryDevice, null);
        }
        
        /// <summary>
        /// The callback field is filled lazily on first use, as with the value-returning
        /// operations.
        /// </summary>
        public void setInventoryDeviceIsFinishedAsync(user user, inventoryDevice inventoryDevice, object userState) {
            if ((this.setInventoryDeviceIsFinishedOperationCompleted == null)) {
                this.setInventoryDeviceIsFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryDeviceIsFinishedOperationCompleted);
            }
            this.InvokeAsync("setInventoryDeviceIsFinished", new object[] {
                        user,
                        inventoryDevice}, this.setInventoryDeviceIsFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// With nothing to return, only the outcome of the call is forwarded.
        /// </summary>
        private void OnsetInventoryDeviceIsFinishedOperationCompleted(object arg) {
            if ((this.setInventoryDeviceIsFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because there is no result, so handlers
                // see only Error, Cancelled and UserState and must check Error to learn whether
                // the call succeeded.
                this.setInventoryDeviceIsFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named storageLocation and maps to one object rather than an array,
        /// so this lookup yields at most one location.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            // The id travels as a string, so nothing on this side checks its format before
            // sending.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // Casts the single reply object; a null entry comes back as null.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and reused for every later call.
        /// </summary>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getStorageLocationByIdCompletedEventArgs, where the location is
        /// read.
        /// </summary>
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            if ((this.getStorageLocationByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single product element, unlike the lookups above that return arrays.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // Sends the user and the id string as the two wrapped parameter elements, in that
            // order.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // A null entry in the reply becomes a null product.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getProductByIdAsync(user user, string id) {
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <summary>
        /// Shares the lazy callback pattern; its field and event belong to getProductById only.
        /// </summary>
        public void getProductByIdAsync(user user, string id, object userState) {
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The product is read from getProductByIdCompletedEventArgs once the event fires.
        /// </summary>
        private void OngetProductByIdOperationCompleted(object arg) {
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result is a long read from an element named count. The bool afterImporttimeSpecified
        /// follows the serializer's Specified convention: it decides whether afterImporttime is
        /// written and is never sent as its own element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // All four values go into the array in signature order. With afterImporttimeSpecified
            // false, the date is left out of the request; for example (user, "a1", someDate,
            // false) sends only user and accountexecutive, while true adds the date.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count arrives boxed at index 0 and is unboxed to long here.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Keeps the same four values in the same order, so the Specified flag has the same effect
        /// as in the blocking call.
        /// </summary>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the call with all four values.
        /// </summary>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// The count is read from countProductListingForAccountExecutiveCompletedEventArgs after
        /// the event fires.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The result elements are named inventoryRecount without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryRecount", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryRecount[] getNewestInventoryRecountsWithoutItemsByInventoryInstanceId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // Sends the instance id as a string; the reply is an array of recount records.
            object[] results = this.Invoke("getNewestInventoryRecountsWithoutItemsByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId});
            // Casts the array from index 0; a null entry passes through as a null array.
            return ((inventoryRecount[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAsync(user user, string inventoryInstanceId) {
            this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAsync(user, inventoryInstanceId, null);
        }
        
        /// <summary>
        /// Like the other operations, this one keeps its own callback field, created on first use.
        /// </summary>
        public void getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAsync(user user, string inventoryInstanceId, object userState) {
            if ((this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdOperationCompleted == null)) {
                this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNewestInventoryRecountsWithoutItemsByInventoryInstanceIdOperationCompleted);
            }
            this.InvokeAsync("getNewestInventoryRecountsWithoutItemsByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId}, this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to
        /// getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdCompletedEventArgs.
        /// </summary>
        private void OngetNewestInventoryRecountsWithoutItemsByInventoryInstanceIdOperationCompleted(object arg) {
            if ((this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdCompleted(this, new getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters, Specified handling and count element as
        /// countProductListingForAccountExecutive; only the operation name sent differs, so
        /// swapping the two still compiles and runs but asks the service a different question.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // A false afterImporttimeSpecified leaves the date out of the request, as in the
            // listing count.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the long count from index 0.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state and keeps the four values in order.
        /// </summary>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and reused afterwards.
        /// </summary>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// The count is read from countProductCustomerPriceForAccountExecutiveCompletedEventArgs.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks products up by the eanTradingUnit2 string, with the reply element named products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // The parameter name eanTradingUnit2 becomes the element name in the request, so
            // renaming it changes what the service receives.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // The product array comes from index 0; a null entry becomes a null array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        /// <summary>
        /// Starts the lookup through this operation's own lazily created callback.
        /// </summary>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getProductsByEanTradingUnit2CompletedEventArgs.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no argument beyond the user; the reply elements are named comments.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The array holds only the user, since the operation has a single parameter.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // Casts the comment array from index 0.
            return ((comment[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getAllCommentsAsync(user user) {
            this.getAllCommentsAsync(user, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and starts the call with the user alone.
        /// </summary>
        public void getAllCommentsAsync(user user, object userState) {
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The comment array is read from getAllCommentsCompletedEventArgs.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The asyncTask parameter is passed by ref: the caller's task goes out in the request, and
        /// the object from the reply replaces the caller's variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask) {
            // Sends the caller's current asyncTask as the second parameter element.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // The deserialized reply is a new object, so the caller's variable now points at it;
            // any other reference to the old task keeps the old values.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <summary>
        /// The Async form takes asyncTask by value, so the updated task must be read from
        /// requestAsyncTaskStatusCompletedEventArgs instead of from the argument.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
        
        /// <summary>
        /// The callback field is created on first use and reused for later status requests.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the reply to requestAsyncTaskStatusCompletedEventArgs, which carries the
        /// refreshed task.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counts products with only the optional import-time filter and no account executive.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // For example, countAllProducts(user, someDate, true) sends the user and the date,
            // while the same call with false sends only the user.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the long count from index 0.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state and keeps the date and its flag in order.
        /// </summary>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// The callback field is created lazily, like the other count operations.
        /// </summary>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllProductsOperationCompleted == null)) {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The count is read from countAllProductsCompletedEventArgs.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg) {
            if ((this.countAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply elements are named equipment and are collected into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user, like getAllComments.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            // Casts the equipment array from index 0; a null entry becomes a null array.
            return ((equipment[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void getAllEquipmentAsync(user user) {
            this.getAllEquipmentAsync(user, null);
        }
        
        /// <summary>
        /// Creates the getAllEquipment callback on first use and reuses it afterwards.
        /// </summary>
        public void getAllEquipmentAsync(user user, object userState) {
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            // The reply reaches the stored getAllEquipmentOperationCompleted callback rather than
            // being returned here.
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }
    }
}

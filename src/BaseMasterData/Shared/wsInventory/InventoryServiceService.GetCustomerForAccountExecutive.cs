/*
 * Client-side SOAP proxy calls for an inventory web service, each exposed in a blocking form and
 * an event-based asynchronous form. Every blocking method hands its operation name and an ordered
 * argument array to Invoke, which serializes a wrapped document/literal request and returns the
 * deserialized reply values. Every Async method lazily caches one SendOrPostCallback per operation
 * in an instance field and passes it to InvokeAsync. When that call finishes, the cached callback
 * unpacks InvokeCompletedEventArgs and raises the matching Completed event with a result-bearing
 * or plain AsyncCompletedEventArgs.
 */
namespace BaseMasterData.Shared.wsInventory {
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string accountexecutive) {
            // Blocks the calling thread until the response arrives or the call fails. Protocol and
            // transport failures surface as exceptions from Invoke, so calling this on the Android
            // UI thread stalls the interface for the whole round trip.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Invoke returns the reply's values as an object array, and the operation's return
            // value is at index 0; the XmlElement name "customer" on the return means each array
            // entry is read from a repeated customer element in the reply.
            return ((customer[])(results[0]));
        }

        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            // Convenience overload that passes a null userState, so a caller cannot tell
            // concurrent calls of this operation apart in the Completed handler.
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }

        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so later
            // calls on this proxy instance reuse the same callback object.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                // The callback is bound to this instance's private handler, which is the only
                // place the raw InvokeCompletedEventArgs is turned into the public Completed
                // event.
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // InvokeAsync returns at once; the argument order here must match the parameter order
            // of the blocking method with the same name, because the operation is looked up by
            // that string.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when InvokeAsync posts completion; arg is the InvokeCompletedEventArgs built by the
        /// base class for this call.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, including any Error, so a failed
            // asynchronous call goes unnoticed unless a handler is attached before the call
            // completes.
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                // The cast only holds because this method is reached solely through the callback
                // registered with InvokeAsync, which always supplies InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // event args, so a handler gets the customer array and the caller's userState
                // together.
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] deviceSystemInfo deviceSystemInfo) {
            // The operation has no return element, so the array returned by Invoke is ignored,
            // though SOAP faults and transport errors still surface as exceptions here.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }

        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            // Forwards with a null userState to the overload that does the work.
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }

        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            // Same lazy caching as the other operations; each operation keeps its own callback
            // field, so they never share a handler.
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // The deviceSystemInfo argument is serialized as a qualified element in the payment
            // namespace, while the wrapper element uses the request namespace from the attribute.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the void operation; it never looks at Results because the reply
        /// carries none.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs holds only error, cancel flag and userState,
                // so handlers check Error to learn whether the call succeeded.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // The single user argument is sent as the only child of the request wrapper.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // Each element named storageLocationProposals in the reply becomes one array entry;
            // getStorageLocationProposalsByProduct reads the same element name into the same type.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user) {
            // Delegates with a null userState.
            this.getAllStorageLocationProposalsAsync(user, null);
        }

        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // The callback is cached on the first call and reused by later calls on the same
            // proxy.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // Starts the call without blocking, so the result reaches the caller only through
            // getAllStorageLocationProposalsCompleted.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }

        /// <summary>
        /// Skips all work when nobody subscribed, so the unpacking cost is paid only when a handler
        /// exists.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw reply so handlers read a typed proposal array rather than an
                // untyped object array.
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Under the XmlSerializer Specified convention, afterImporttimeSpecified decides
            // whether afterImporttime goes into the request at all; passing false sends no date,
            // so the DateTime value is then ignored.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count arrives as a boxed long in slot 0 and is unboxed here; a reply whose value
            // is not a long fails this cast with an InvalidCastException.
            return ((long)(results[0]));
        }

        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Passes afterImporttime and its Specified flag through unchanged with a null
            // userState.
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }

        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Lazily creates the shared completion callback for this operation.
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The Specified flag must stay directly after afterImporttime in this array, matching
            // the blocking method's parameter order.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the count operation.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            // An unsubscribed event means the count and any error are discarded.
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the count taken from Results, together with error, cancel
                // state and userState.
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string storagebinCode) {
            // The reply is matched on the "containerTypes" element name, which differs from the
            // "containerType" name used by getAllContainerTypes, so the two must not be swapped.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The array is built from the repeated containerTypes elements; an unmatched element
            // name leaves those entries out of the result.
            return ((containerType[])(results[0]));
        }

        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Delegates with a null userState.
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }

        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Caches the callback on first use.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // storagebinCode is sent as a qualified string element next to user.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the storage-bin lookup.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the container-type results and userState to the typed event.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Only the user element is sent; the service decides which shipping types to return.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // Entries are read from elements named shippingtype in lower case, and XML element
            // names are matched case-sensitively.
            return ((shippingType[])(results[0]));
        }

        /// <remarks/>
        public void getShippingTypesAsync(user user) {
            // Delegates with a null userState.
            this.getShippingTypesAsync(user, null);
        }

        /// <remarks/>
        public void getShippingTypesAsync(user user, object userState) {
            // Creates the cached callback the first time this asynchronous operation runs.
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // Non-blocking counterpart of getShippingTypes; the outcome arrives via
            // getShippingTypesCompleted.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the shipping-type lookup.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the reply into the typed args so handlers can read the shippingType
                // array.
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string accountexecutive) {
            // Same argument shape as getCustomerForAccountExecutive: a user plus an
            // accountexecutive string.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Each productlistings element in the reply becomes one productListing in the returned
            // array.
            return ((productListing[])(results[0]));
        }

        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            // Delegates with a null userState.
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }

        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Lazily creates and caches the completion callback.
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // The argument order user, accountexecutive matches the blocking method.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the listing lookup.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the productListing results and userState to subscribers.
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] product product) {
            // The product is sent as a whole object and a product comes back, so callers should
            // use the returned instance rather than their local copy.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // The returned product is read from the reply element named articleNo, as set by the
            // return attribute above.
            return ((product)(results[0]));
        }

        /// <remarks/>
        public void createNewProductAsync(user user, product product) {
            // Delegates with a null userState.
            this.createNewProductAsync(user, product, null);
        }

        /// <remarks/>
        public void createNewProductAsync(user user, product product, object userState) {
            // Caches the callback on the first asynchronous create.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // Starts the create without waiting; the created product is available only in
            // createNewProductCompleted.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for product creation.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the returned product to subscribers through the typed event args.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Requests every storage section visible to the given user.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // Each storagesections element in the reply becomes one entry in the returned array.
            return ((storageSection[])(results[0]));
        }

        /// <remarks/>
        public void getAllStorageSectionAsync(user user) {
            // Delegates with a null userState.
            this.getAllStorageSectionAsync(user, null);
        }

        /// <remarks/>
        public void getAllStorageSectionAsync(user user, object userState) {
            // Lazily creates the callback used for every later call of this operation on the
            // instance.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Non-blocking form; results are delivered through getAllStorageSectionCompleted.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the storage-section lookup.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so handlers receive storageSection entries.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] product product) {
            // A full product object is sent as the filter, not just an identifier.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Reads the same storageLocationProposals element name as
            // getAllStorageLocationProposals, so both return the same array type.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            // Delegates with a null userState.
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }

        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Caches the callback on first use.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // Argument order user, product must match the blocking method.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the product-based proposal lookup.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the proposal results and userState to the typed event.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Returns every container type for the user; entries are read from elements named
            // containerType.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            return ((containerType[])(results[0]));
        }

        /// <remarks/>
        public void getAllContainerTypesAsync(user user) {
            // Delegates with a null userState.
            this.getAllContainerTypesAsync(user, null);
        }

        /// <remarks/>
        public void getAllContainerTypesAsync(user user, object userState) {
            // Lazily creates the cached completion callback.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // Starts the lookup without blocking the caller.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the container-type list.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Gives subscribers the containerType array through typed args.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] printer printer) {
            // Eight values are passed in the parameter order Invoke expects; printtypeSpecified
            // and printcountSpecified control whether printtype and printcount are written, so
            // false omits them even when they hold values, and each stockTransferItem is sent as
            // its own repeated stocktransferitems element rather than inside a wrapper element.
            this.Invoke("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }

        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Passes all print arguments unchanged with a null userState.
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }

        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Caches the print callback on the first asynchronous print request.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // This array must keep the same order as the blocking call, including the position of
            // both Specified flags.
            this.InvokeAsync("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printStockTransferItemsOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the print request, which returns no value.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancel flag and userState are reported, so a handler can confirm the
                // print request finished but receives no output from it.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Requests all cart usage types for the user.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // The array is built from the repeated cartUsageType elements in the reply.
            return ((cartUsageType[])(results[0]));
        }

        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user) {
            // Delegates with a null userState.
            this.getAllCartUsageTypesAsync(user, null);
        }

        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // Caches the callback for later asynchronous calls on this instance.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            // Non-blocking form; results are delivered through getAllCartUsageTypesCompleted.
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the cart usage type lookup, reached only through the callback
        /// cached above.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the typed args for
                // subscribers.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

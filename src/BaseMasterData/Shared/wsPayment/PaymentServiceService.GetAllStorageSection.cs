/*
 * Calls a remote SOAP service for storage, product, shipping, user and attachment data, offering
 * each operation both as a blocking call and as an event-based asynchronous call. A blocking call
 * passes its arguments in declared order to Invoke, which sends one wrapped document/literal
 * request, waits for the reply and returns the response values; element 0 is cast to the declared
 * return type. An asynchronous call passes the same arguments to InvokeAsync along with a
 * completion callback that is created once per operation and then kept in a field. When the reply
 * arrives, that callback repackages the base class's InvokeCompletedEventArgs into the operation's
 * own event arguments and raises the operation's Completed event. A handler must be attached to
 * that event by the time the reply is handled, or the result is dropped.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void getAllContainerTypesAsync(user user, object userState) {
            // The callback delegate is built only on the first asynchronous call and reused for
            // every later one, so repeated calls do not allocate a new delegate. Two threads
            // racing through this check would at most build two equivalent delegates.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // The first argument names the server operation. The array lists the arguments in the
            // order they appear in the SOAP body. userState comes back unchanged in the completion
            // arguments, so a caller can tell concurrent calls apart; it should differ from that
            // of any call still outstanding.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the call finishes, whether it succeeded, failed or was cancelled. arg is the
        /// InvokeCompletedEventArgs that the base class built for this particular call.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            // With no handler attached, the reply is discarded, including any error, so nothing
            // reports a failure.
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the raw deserialized reply values. Error, Cancelled and UserState
                // are passed through unchanged, so the handler can check for failure before it
                // reads any result.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke blocks until the reply has been parsed. A SOAP fault or a transport failure
            // surfaces here as an exception rather than as a return value.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // The reply has a single return part, read from the storagesections elements. Because
            // the array is mapped with XmlElementAttribute, each section arrives as a repeated
            // element with no wrapping element around the group.
            return ((storageSection[])(results[0]));
        }

        /// <remarks/>
        public void getAllStorageSectionAsync(user user) {
            // Passing null as userState leaves the caller with no token to tell this call apart
            // from another one running at the same time.
            this.getAllStorageSectionAsync(user, null);
        }

        /// <remarks/>
        public void getAllStorageSectionAsync(user user, object userState) {
            // The callback is created lazily here, as for every other asynchronous operation in
            // this class, and stored in the operation's own field.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Only the user element is sent, so the server receives no filter beyond the caller's
            // identity.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }

        /// <summary>
        /// This is the completion callback registered with InvokeAsync above.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            // If no handler is attached, the storage sections that were received are lost.
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array; the storage sections
                // sit at index 0, as in the blocking call.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // user and product are written in this order as sibling elements inside the request
            // wrapper element.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // The proposals are read from the repeated storageLocationProposals elements of the
            // reply.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            // Delegates to the overload with a null userState.
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }

        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Builds the callback once and reuses it for all later proposal lookups.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // The argument order must match the blocking version so that both send the same
            // request body.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the finished proposal lookup to subscribers.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            // Without a subscriber, nothing else receives the proposals.
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The Results array is handed to the typed arguments as it is, with error and
                // cancel state alongside.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The reply is read from an element named articleNo and deserialized as a product. The
            // returned object is therefore a new instance built from the reply, not the product
            // that was passed in.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // Callers that want the server's version of the product must use this returned object.
            return ((product)(results[0]));
        }

        /// <remarks/>
        public void createNewProductAsync(user user, product product) {
            // Convenience overload without a userState.
            this.createNewProductAsync(user, product, null);
        }

        /// <remarks/>
        public void createNewProductAsync(user user, product product, object userState) {
            // Lazily creates the completion callback for product creation.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // The product passed in is serialized when the request is sent, so changes made to it
            // after this call should not be counted on to appear in the request.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for product creation.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            // If no handler is attached, the created product returned by the server is never seen
            // by the caller.
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The created product is at index 0 of Results, as in the blocking call.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // accountexecutive is sent as a plain string element. A null string is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The listings are read from the repeated productlistings elements of the reply.
            return ((productListing[])(results[0]));
        }

        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            // Forwards with a null userState.
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }

        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Creates the listing callback on first use.
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // The same user and accountexecutive order as in the blocking call.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the account-executive listing.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            // Skips all work when nobody is subscribed.
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The listings reach the handler through the typed event arguments, built from
                // Results.
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is marked XmlIgnore and follows XmlSerializer's Specified
            // convention: it is never written itself, but it decides whether afterImporttime is
            // written. For example, false sends only the user element and leaves the time out
            // entirely, whatever DateTime was passed; true sends both elements.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count arrives as a boxed long, so this cast unboxes it. It is a value reported
            // by the server, not a length computed here.
            return ((long)(results[0]));
        }

        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Keeps the Specified flag next to its value when forwarding with a null userState.
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }

        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Creates the counting callback on first use.
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The flag must be included in this array just as in the blocking call; otherwise the
            // serializer cannot decide whether to write the time element.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the merchandise-category count.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            // Without a handler, the count is dropped.
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count sits at index 0 of Results as a boxed long.
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // storagebinCode is sent as a string element; as with other strings here, null leaves
            // the element out.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The container types are read from the repeated containerTypes elements.
            return ((containerType[])(results[0]));
        }

        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Overload without a userState.
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }

        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Builds the callback once for this operation.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // Sends the bin code after the user, in the declared order.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for container types by bin code.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            // No subscribers means no further work and a discarded result.
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments receive Results together with the error, cancel and state
                // values.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Takes only the caller's user, like the storage-section and cart-usage lookups.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // Each shipping type arrives as a separate shippingtype element.
            return ((shippingType[])(results[0]));
        }

        /// <remarks/>
        public void getShippingTypesAsync(user user) {
            // Forwards with a null userState.
            this.getShippingTypesAsync(user, null);
        }

        /// <remarks/>
        public void getShippingTypesAsync(user user, object userState) {
            // Lazily creates the shipping-type callback.
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // Sends the single user element.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for shipping types.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            // Nothing happens unless a handler is attached.
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results in the shipping-type event arguments.
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // ean is sent unchanged; the client does no trimming or validation of it before the
            // call.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // The matching products come back as repeated products elements.
            return ((product[])(results[0]));
        }

        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean) {
            // Overload without a userState.
            this.getProductByEanLikeAsync(user, ean, null);
        }

        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            // Creates the EAN-search callback on first use.
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            // Sends the user, then the ean string.
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the EAN search.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            // Without a handler, the products found are discarded.
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The products are at index 0 of the Results handed over here.
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Another user-only lookup; the reply lists cart usage types.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // Read from repeated cartUsageType elements.
            return ((cartUsageType[])(results[0]));
        }

        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user) {
            // Forwards with a null userState.
            this.getAllCartUsageTypesAsync(user, null);
        }

        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // Builds the callback once.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            // Sends only the user element.
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for cart usage types.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            // Skips raising the event when nobody listens.
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results and status on to the typed arguments.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Unlike the container-type lookup for the same bin code, this returns a single
            // storageLocation rather than an array.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The single object is read from the storageLocation element of the reply.
            return ((storageLocation)(results[0]));
        }

        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            // Overload without a userState.
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }

        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Creates the storage-location callback on first use.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the storage-location lookup.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            // Without a handler, the location received is dropped.
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The location is at index 0 of the Results passed to the typed arguments.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // This operation has no return part, so the array that Invoke returns is ignored;
            // finishing without an exception is the only sign of success. Both Specified flags
            // follow the XmlSerializer convention. For example, printtype 2 with
            // printtypeSpecified false sends no printtype element at all. Each item of
            // stocktransferitems is written as its own stocktransferitems element, with no wrapper
            // around them.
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
            // Forwards all eight arguments unchanged, with a null userState.
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }

        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Lazily creates the print callback.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // Each Specified flag must stay next to its value, exactly as in the blocking call.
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
        /// Completion callback for the print request.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            // With no handler attached, a failed print goes unreported.
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so the plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The caller's user and the storeNo string are sent; a null storeNo leaves its element
            // out.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // The reply's users elements come back as a user array, the same type as the caller's
            // own user argument.
            return ((user[])(results[0]));
        }

        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            // Overload without a userState.
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }

        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            // Builds the callback once for this operation.
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // Sends the user, then the store number.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the user lookup by store.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            // Without a handler, the users received are discarded.
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user array is at index 0 of the Results handed over.
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filter objects are serialized as child elements after the user. A null filter
            // is left out of the request rather than sent empty.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The attachments are read from repeated attachment elements.
            return ((attachment[])(results[0]));
        }

        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards both filters with a null userState.
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }

        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the attachment callback on first use.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // The filter order matches the blocking call: queryFilter, then customFilter.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }

        /// <summary>
        /// Completion callback for the filtered attachment lookup.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            // Without a handler, the attachments received are dropped.
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The attachments reach the handler through the typed event arguments built from
                // Results.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

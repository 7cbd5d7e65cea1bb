/*
 * Client operations for a goods-receipt SOAP web service, each offered as a blocking call and as
 * an event-based asynchronous call. A blocking method passes its operation name and an argument
 * array to the inherited Invoke. Invoke serializes the arguments into a document/literal wrapped
 * request, waits for the response, and returns the deserialized values with the operation's return
 * value at index 0, which the method casts to its declared type. An asynchronous method creates
 * one SendOrPostCallback per operation on first use, caches it in a field, and passes it to
 * InvokeAsync together with an optional caller state. When the call ends, the matching
 * On...Completed handler wraps the generic completion data in the operation's typed event
 * arguments and raises that operation's Completed event; if no handler is attached, it does
 * nothing.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Xml.Serialization;

    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OncountAllUserOperationCompleted(object arg) {
            // This check comes first, so a completion that arrives while no one is subscribed is
            // dropped. Its results and any error it carries are then not reported anywhere.
            if ((this.countAllUserCompleted != null)) {
                // The base class passes the completion data as a plain object, so it is cast back
                // to InvokeCompletedEventArgs before its fields are read.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the response values in the same order the blocking form would
                // receive them. Error, Cancelled and UserState are passed through unchanged, so a
                // subscriber can tell a failed call from a cancelled or successful one. It can
                // also match the event to the call that started it.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Under the wrapped literal binding, the arguments travel as child elements of a single
        /// element named after the operation, in the request namespace. Each parameter element is
        /// itself unqualified because of Form=Unqualified. The return attribute below names the
        /// response element that supplies the result, here storages.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault returned
            // by the server surfaces here as an exception, not as a return value. The order user,
            // articleNumber must match the parameter list, because the request serializer is built
            // from this method's signature and reads the array by position.
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Index 0 holds the array collected from the storages elements. This operation
            // declares no out or ref parameters, so no other index is used.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            // With a null state, the completion event's UserState cannot be used to tell
            // concurrent calls of this operation apart.
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            // The delegate is created on the first asynchronous call and kept in the field. Later
            // calls on the same proxy instance reuse it instead of building a new one.
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                // The delegate targets the private handler below, which is the only place the
                // typed getStorageArticleNumberCompleted event is raised from.
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // InvokeAsync returns at once. When the call ends, the cached callback is posted
            // through the synchronization context captured here. In a UI application, this means
            // the Completed event runs on the thread that started the call. userState comes back
            // unchanged in the event arguments.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the cached SendOrPostCallback once the asynchronous
        /// getStorageArticleNumber call has finished, failed or been cancelled.
        /// </summary>
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            // With no subscriber the completion is ignored, including any error it carries.
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array; reading the storage
                // array back out of it is left to that class.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the user is sent for this operation. The stores elements in the response are
        /// collected into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element argument array, because the operation takes only the user. The count
            // and order must stay in step with the method's parameters.
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // The value at index 0 is cast to a store array; if the deserialized value had another
            // type, the cast would throw InvalidCastException here.
            return ((store[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user) {
            // This forwards with a null state, the same way the other single-argument overloads in
            // this class do.
            this.getAllStoresAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user, object userState) {
            // This is lazy creation of the cached callback, so the delegate is built at most once
            // per proxy for this operation on a single thread.
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // The operation name given here selects both the server operation and the handler
            // chain; it must match the name used by the blocking form.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }
        
        private void OngetAllStoresOperationCompleted(object arg) {
            // If no handler is attached to getAllStoresCompleted, the finished call leaves no
            // trace.
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the call failed. Subscribers should check it and Cancelled
                // before reading any result from the typed arguments.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the array-returning operations, this one yields a single attachement object read
        /// from the attachementinfo element. The user and attachementid elements are sent in that
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // The identifier is sent as a string element exactly as given; no checks or
            // conversions are applied before the request is built.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // This is a single-object cast. If the response type did not match, an
            // InvalidCastException would arise here rather than inside Invoke.
            return ((attachement)(results[0]));
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid) {
            // Passes null as the state, so concurrent getAttachement calls cannot be told apart by
            // UserState.
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            // The delegate is cached per operation, so getAttachement completions are routed only
            // to their own handler and never to another operation's event.
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The request is queued without blocking, and the outcome arrives later through
            // OngetAttachementOperationCompleted.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }
        
        private void OngetAttachementOperationCompleted(object arg) {
            // A missing subscriber means the attachement result and any error are discarded.
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the same Results array that the blocking form indexes
                // at 0.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the user is sent. Each purchaseorder element in the response becomes one entry of
        /// the returned purchaseOrder array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // This is the blocking path: the thread waits here for the server's reply or for a
            // failure raised as an exception.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItems", new object[] {
                        user});
            // Index 0 is the only value the response yields, because the operation declares no out
            // parameters.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsAsync(user user) {
            // This convenience overload passes null for userState.
            this.getPurchaseOrdersWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsAsync(user user, object userState) {
            // The delegate is created only when the field is still empty, and is reused for every
            // later call on this proxy.
            if ((this.getPurchaseOrdersWithoutItemsOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsOperationCompleted);
            }
            // The user travels as the only argument, and the cached callback receives the
            // completion data.
            this.InvokeAsync("getPurchaseOrdersWithoutItems", new object[] {
                        user}, this.getPurchaseOrdersWithoutItemsOperationCompleted, userState);
        }
        
        private void OngetPurchaseOrdersWithoutItemsOperationCompleted(object arg) {
            // The event is checked before the event arguments are built, so no allocation happens
            // when nobody listens.
            if ((this.getPurchaseOrdersWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The generic completion fields are copied into the operation's typed arguments in
                // the order Results, Error, Cancelled, UserState, the same order every handler in
                // this class uses.
                this.getPurchaseOrdersWithoutItemsCompleted(this, new getPurchaseOrdersWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This has the same parameter shape and storages return element as
        /// getStorageArticleNumber. It is nevertheless a separate server operation, chosen by the
        /// name passed to Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // The operation name string is what distinguishes this request from
            // getStorageArticleNumber, since both send user and articleNumber in the same order.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // The result is cast to a storage array read from the storages elements.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            // Forwards with a null state to the full overload.
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // The callback is cached in its own field, separate from getStorageArticleNumber's, so
            // the two similar operations raise their own Completed events.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // The call is queued, and completion is posted back through the context captured at
            // this moment.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            // Without a subscriber the completion is dropped.
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive getStoragesByArticleNumberCompletedEventArgs, not the
                // arguments type of the similarly shaped operation above.
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storage records are looked up by serial number, sent as the serialNo element. The
        /// matches come back as storages elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // Argument order user, serialNo must match the signature.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // The cast at index 0 yields the storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            // A null state is used when the caller gives none.
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            // The first asynchronous call creates the delegate, and every later call reuses it.
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            // InvokeAsync returns immediately, and the result arrives through the
            // getStoragesBySerialNoCompleted event.
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }
        
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            // A null event means no subscriber, and the finished call is ignored.
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments carry Error when the call failed, so a failed lookup is
                // reported through the event rather than thrown.
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The user type describes both the caller sent as the argument and each entry of the
        /// result, which is read from the users elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the calling user is sent. The argument array has one element.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            // The returned array is cast from index 0, and its entries are user objects distinct
            // from the one passed in.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user) {
            // Forwards with a null state.
            this.getAllUserAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user, object userState) {
            // The callback delegate is built once and cached for getAllUser completions.
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            // The request is queued with the cached callback and the caller's state.
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }
        
        private void OngetAllUserOperationCompleted(object arg) {
            // The completion is ignored when getAllUserCompleted has no handlers.
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed on unchanged.
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Products are looked up by the value sent as the eanTradingUnit element. Every products
        /// element in the response becomes one entry of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // The string is sent as given; the client does no format or length check on the code
            // before sending.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            // Index 0 is cast to a product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            // A null state is passed when none is supplied.
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            // The delegate is created lazily, once per proxy, for this operation.
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            // The call is started asynchronously, and completion is routed to
            // OngetProductsByEanTradingUnitOperationCompleted.
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }
        
        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            // Without subscribers the result and any error are discarded.
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments are built from the generic completion data.
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element here is storagelocations, while getStorageLocationsByFilters reads
        /// storageLocation elements into the same array type. Each attribute must match its own
        /// operation's response, or the array deserializes empty or fails.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // The storageLocation array is taken from index 0.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user) {
            // Forwards with a null state.
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user, object userState) {
            // The callback is cached on first use.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // InvokeAsync queues the request and returns.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            // The completion is ignored when there is no handler.
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The generic completion data is wrapped for getAllStorageLocationCompleted
                // subscribers.
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This returns a single freightCarrier, read from the freightCarrier element. The
        /// identifier is sent as a string element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // Order user, freightCarrierId must follow the signature.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // This is a single-object cast of index 0, not an array.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // A null state is used when the caller passes none.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // The delegate is created once and reused.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // The lookup is queued asynchronously, with the cached callback.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            // Nothing is raised if no one subscribed.
            if ((this.getFreightCarrierByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get getFreightCarrierByIdCompletedEventArgs built from the
                // completion data.
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// creationdateSpecified is marked XmlIgnore, so it is not written as an element. Following
        /// the serializer's Specified convention, it decides whether the creationdate element is
        /// sent at all. For example, with false and any creationdate value, the request carries
        /// only the user element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // The flag still has to sit in the argument array in its declared third position,
            // because the serializer reads it by position to decide whether the date is emitted.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // The matching message elements are returned as an array taken from index 0.
            return ((message[])(results[0]));
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // All three values are forwarded unchanged, with a null state.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // The callback is cached on first use.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // The same three-value array as the blocking call, so the Specified flag applies in
            // asynchronous calls too.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            // If there is no subscriber, the completion is ignored.
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and error state are wrapped for getMessageAfterDateCompleted.
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two filter objects are sent alongside the user as complex elements. The results are read
        /// from storageLocation elements, not storagelocations as in getAllStorageLocation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The order user, queryFilter, customFilter must match the signature. A null filter is
            // passed as it is, and the serializer decides whether to emit its element.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Index 0 is cast to a storageLocation array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards all three arguments with a null state.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The delegate is built once per proxy.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // The filtered query is queued asynchronously.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            // The completion is discarded when getStorageLocationsByFiltersCompleted has no
            // handlers.
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed arguments are built from the generic completion data.
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This returns a long read from the count element instead of a list.
        /// afterImporttimeSpecified follows the same Specified convention as getMessageAfterDate:
        /// when it is false, no afterImporttime element is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Four values are sent by position; the ignored flag must stay directly after the date
            // it governs.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count arrives boxed in the object array and is unboxed to long. Unboxing
            // succeeds only if the stored value is exactly a long. For example, a boxed 42L gives
            // 42.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // A null state is used when none is given.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback is cached per proxy for this operation.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // The same four-value array as the blocking form, passed with the cached callback and
            // the caller's state.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous count call finishes, fails or is cancelled.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            // Without a subscriber the count is dropped.
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed count remains inside Results; the typed arguments class is responsible
                // for unboxing it.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

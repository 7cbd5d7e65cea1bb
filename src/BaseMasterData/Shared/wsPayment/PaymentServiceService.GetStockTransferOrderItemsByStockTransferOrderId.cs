/*
 * Client proxy methods that call a remote SOAP service for stock transfer orders, stock
 * corrections, production orders, customers, equipment counts, size grids, users, products,
 * container types and version strings. Each operation has a blocking method that hands its
 * arguments to Invoke and casts the first result slot to the declared return type, plus Async
 * overloads that start the same call through InvokeAsync and return at once. On the Async path,
 * each operation lazily creates one SendOrPostCallback field that routes completion into a private
 * handler. That handler repackages the results and raises the operation's public Completed event.
 * Callers must subscribe to that event before starting an async call, because a completion with no
 * subscriber is dropped. Nearly every operation sends a user object as its first argument.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Literal use with Wrapped style means the request body is a single element named after
        /// the operation, in the request namespace, holding user and stockTransferOrderId as
        /// unqualified child elements. The return attribute makes each array item a repeated
        /// stockTransferOrderItems element with no outer container. Every operation below carries
        /// the same binding attribute, so this shape holds throughout.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // Invoke looks up the operation's serialization metadata by this name, so the string
            // must stay identical to the C# method name. The argument array must follow the
            // signature's order. The call blocks until the response arrives, and a SOAP fault from
            // the service surfaces here as a thrown SoapException.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Invoke returns the return value first, followed by any out parameters. There are
            // none here, so only slot 0 is read. The cast passes a null slot through unchanged, so
            // callers should not assume a non-null array.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Passing a null userState means every Completed event raised for calls started this
            // way reports the same UserState. The event handler therefore cannot tell concurrent
            // calls of this overload apart.
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // The callback delegate is built on the first async call and kept in this field, so
            // later calls reuse one instance instead of allocating a new one.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                // Completion is wired to the private handler below, which is the only place the
                // public Completed event is raised for this operation.
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // This call returns before the response arrives. The callback is posted through the
            // synchronization context captured when the call starts, so the Completed event runs
            // there, for example on a UI thread. userState is how pending calls are told apart, so
            // concurrent calls should each get a distinct object.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The arg parameter is always the InvokeCompletedEventArgs that the protocol built for
        /// this call. It is cast back before its parts are copied into the typed event args.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            // When nobody has subscribed, the result, the error and the cancellation flag are all
            // discarded without notice.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error and cancellation flag travel alongside the results. When Error is set,
                // the result slots hold no usable reply, so subscribers should check Error before
                // reading the typed result.
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The operation returns nothing, so the array Invoke produces is ignored. The call
            // still blocks and still throws on a fault. The stock correction array is sent as a
            // flat run of stockcorrectionitem elements, one per entry.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <remarks/>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            // This overload delegates with a null userState, in the same way the other Async
            // overloads do.
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        /// <remarks/>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            // The callback is created lazily, once per client instance, and reused on later calls.
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // Starts the send and returns at once. The outcome arrives only through
            // setStockCorrectionItemCompleted.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for an operation with no return value.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no result to carry, plain AsyncCompletedEventArgs is enough.
                // Subscribers learn only whether the call failed or was cancelled, and which
                // userState it belonged to.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the request wrapper holds a single child element.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // Each element of the returned array comes from a repeated productionOrders element in
            // the response.
            return ((productionOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // Delegates with a null userState.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // Sends the request asynchronously. The result comes back through
            // getAllProductionOrderWithoutItemsCompleted.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages the protocol's completion data into the typed args for this operation.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through untouched, and the typed args class is left to read
                // slot 0 from it.
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends just the user. The reply lists stock transfer orders as repeated
            // stockTransferOrders elements.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // Slot 0 holds the deserialized array. A null slot stays null after the cast.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            // Delegates with a null userState.
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            // Returns immediately. The orders arrive later through
            // getStockTransferOrderWithoutItemsCompleted.
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the Completed event only when a handler is attached.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The error, cancellation flag and userState are forwarded together with the
                // results.
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is marked XmlIgnore, so it never goes on the wire. It
            // follows the XmlSerializer Specified convention and decides whether afterImporttime
            // is written at all. For example, passing (user, "A", someDate, false) sends only user
            // and accountexecutive. Passing true adds an afterImporttime element carrying
            // someDate. The flag still appears in this array because Invoke needs one entry per
            // parameter of the signature.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count comes back boxed in slot 0 and is unboxed to long. A null slot would throw
            // here rather than yield zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Delegates with a null userState. The Specified flag is forwarded unchanged, so it
            // controls the async request exactly as it does the blocking one.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // The argument array keeps the same four entries, in the same order, as the blocking
            // call.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the count through countCustomerForAccountExecutiveCompleted.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed count stays inside Results, and the typed args class is left to unbox
                // it.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user only. The proposals come back as repeated storageLocationProposals
            // elements.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // Casts slot 0 to the proposal array. A null slot passes through as null.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user) {
            // Delegates with a null userState.
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // Returns at once. The result is delivered through
            // getAllStorageLocationProposalsCompleted.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards completion data to subscribers, if there are any.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The accountexecutive string is sent as an unqualified child element. A null string
            // is left out of the request by the serializer instead of being sent as empty text.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Each customer in the reply arrives as a repeated customer element.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            // Delegates with a null userState.
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // Argument order must match the blocking call's, because both resolve to the same
            // operation metadata.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getCustomerForAccountExecutiveCompleted with the typed args.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            // A one-way style call from the caller's view: nothing is returned, yet it still
            // blocks until the reply and throws on a fault. The deviceSystemInfo object is
            // serialized as one child element.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            // Delegates with a null userState.
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // Starts the send and returns. Success or failure is reported only through
            // setDeviceSystemInfoCompleted.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses the plain completion args, because the operation has no result.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive only Error, Cancelled and UserState.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The same Specified rule applies as for countCustomerForAccountExecutive. With
            // afterImporttimeSpecified false, only the user is sent. With true, afterImporttime is
            // sent as well.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the count from slot 0. A missing value would throw rather than return zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Delegates with a null userState and forwards the Specified flag unchanged.
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // The three arguments go in signature order, with the ignored flag still taking up its
            // slot.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the equipment count through countAllEquipmentCompleted.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg) {
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user only. The grids come back as repeated productSizeGrids elements.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // Casts slot 0. A null slot passes through unchanged.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user) {
            // Delegates with a null userState.
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductSizeGridAsync(user user, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // Returns at once. The grids arrive through getAllProductSizeGridCompleted.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to subscribers, if there are any.
        /// </summary>
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // The operation has no parameters, so an empty array is passed and the request is an
            // empty wrapper element with no user at all.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // The version string is read from the version element of the response.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync() {
            // Delegates with a null userState.
            this.getGlobalVersionAsync(null);
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync(object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // The empty argument array matches the blocking call, since both describe the same
            // parameterless operation.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getGlobalVersionCompleted when a handler is attached.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg) {
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // Like getGlobalVersion, this sends no arguments and no user.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The string is read from the versioninfo element. A null slot passes through as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getVersionInfoAsync() {
            // Delegates with a null userState.
            this.getVersionInfoAsync(null);
        }
        
        /// <remarks/>
        public void getVersionInfoAsync(object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // Returns at once. The string is delivered through getVersionInfoCompleted.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Repackages completion data for getVersionInfoCompleted.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // The parameter named user shares its name with the user type. C# still resolves the
            // type in casts and signatures, so both uses compile side by side.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // The reply's repeated users elements become the user array.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage) {
            // Delegates with a null userState.
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // The user and storage arguments go in the same order as in the blocking call.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllUserByStorageCompleted with the typed args.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The ean string is sent unchanged. No format or length check happens on this side.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // The result is an array, so the caller must handle zero, one or several products for
            // one EAN.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByEanAsync(user user, string ean) {
            // Delegates with a null userState.
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getProductByEanAsync(user user, string ean, object userState) {
            // The callback is created on first use and reused afterwards.
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // Returns at once. The products arrive through getProductByEanCompleted.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion data to subscribers, if there are any.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user only. Each container type arrives as a repeated containerType
            // element.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            // Casts slot 0 to the container type array. A null slot passes through as null.
            return ((containerType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllContainerTypesAsync(user user) {
            // Delegates to the overload that also takes a userState, passing null.
            this.getAllContainerTypesAsync(user, null);
        }
    }
}

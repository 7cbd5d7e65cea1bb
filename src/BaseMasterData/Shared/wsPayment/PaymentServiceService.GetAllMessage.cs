/*
 * Exposes operations of a SOAP web service to the rest of the program as typed C# calls, each in a
 * blocking form and an event-based asynchronous form. A blocking call packs its arguments into an
 * object array in the service's parameter order and passes them, with the operation name, to the
 * inherited Invoke. It then casts slots of the returned array back to the expected types. An
 * asynchronous call caches one SendOrPostCallback per operation in a field and starts InvokeAsync
 * with it. The matching private handler later turns the framework's InvokeCompletedEventArgs into
 * the operation's own event-argument type and raises that operation's Completed event. The cached
 * delegates and the event subscriptions are the only state shared between calls, so a subscriber
 * must be attached before a request finishes or its outcome is never seen.
 */
using System.Web.Services;
using System.Diagnostics;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System.ComponentModel;


namespace BaseMasterData.Shared.wsPayment {
    using System.Xml.Serialization;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        
        /// <summary>
        /// Starts the request and returns at once. userState travels unchanged to the completion
        /// event, so a caller with several overlapping requests can tell which one finished. It is
        /// also the value CancelAsync takes to stop a pending call, so each pending call should
        /// carry its own state object.
        /// </summary>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            // The callback delegate is built on the first asynchronous call only and then kept in
            // the field. Every later call of this operation reports through that same handler
            // instance.
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // The operation name must match a method of this class exactly, because the framework
            // looks up that method's SOAP metadata by the string. The argument array must follow
            // that method's parameter order.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the response, fault or cancellation arrives. It is posted through the
        /// synchronization context captured when the call started, so a caller that began on a UI
        /// thread is notified on that thread.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            // With no subscriber at this moment, the outcome, including any error, is dropped
            // without notice.
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                // The framework's completion argument carries the raw result array together with
                // the error, the cancel flag and the caller's user state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The untyped result array is handed on as is; reading it in the operation's own
                // type is left to the event-args class.
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped document/literal: the request is one element named after the operation in the
        /// request namespace, with one child per parameter, and the reply is unwrapped the same
        /// way. Unqualified form means those child elements carry no namespace, so parameter names
        /// here must match the service's element names exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Blocks the calling thread until the reply arrives. A SOAP fault or transport failure
            // surfaces as an exception here rather than as a return value.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // The framework returns one slot per return or out value. This operation has only a
            // return value, so slot 0 holds the whole array of message elements.
            return ((message[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null user state, so completions of several overlapping calls made through this
        /// overload cannot be told apart by their state.
        /// </summary>
        public void getAllMessageAsync(user user) {
            this.getAllMessageAsync(user, null);
        }
        
        /// <summary>
        /// Same start pattern as the other asynchronous calls; the typed result is read from
        /// getAllMessageCompletedEventArgs in the getAllMessageCompleted handler.
        /// </summary>
        public void getAllMessageAsync(user user, object userState) {
            // The delegate is created lazily and reused for every later getAllMessage call on this
            // instance.
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            // The argument array here must stay in the same shape as the one the blocking
            // getAllMessage builds, because both are matched against the same method metadata.
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through the captured synchronization context once the getAllMessage exchange ends
        /// in success, fault or cancellation.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific event arguments.
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is needed because the operation sends nothing back. Only success or
        /// an exception tells the caller what happened.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // The returned array is ignored, since the reply carries no values. Any fault still
            // throws from Invoke.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <summary>
        /// The parcels array is passed by reference into the request array and serialized when the
        /// request is sent. Changing it before then may change what is sent.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            // user and parcels must stay in this order, which is the order of the blocking
            // updateParcels parameters.
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for updateParcels.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            if ((this.updateParcelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The plain AsyncCompletedEventArgs is used because there is no result to carry.
                // Subscribers can only inspect Error, Cancelled and UserState.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Two out values come back: the count and a flag. The flag is marked XmlIgnore, which
        /// follows the XmlSerializer pattern in which a companion Specified flag tells whether an
        /// optional value element was present in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool counterSpecified) {
            // Only the three input parameters go into the request. The out parameters exist only
            // in the reply.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // The reply slots follow the order of the out parameters. Slot 0 is the count,
            // converted from a boxed long.
            counter = ((long)(results[0]));
            // Slot 1 is the presence flag. When it is false the reply held no counter element and
            // counter keeps its default of 0, so callers should check this flag before trusting a
            // zero count.
            counterSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        /// <summary>
        /// Asynchronous count. Both the counter and its presence flag are expected in the results
        /// read through countObjectsByFiltersCompletedEventArgs.
        /// </summary>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            // objectName and requestParams are sent as given; no checks are made on this side.
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for countObjectsByFilters.
        /// </summary>
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            if ((this.countObjectsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array still holds both the count and the presence flag; the
                // event-args class decides which one it exposes.
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name stockTransferOrders must match the reply element exactly,
        /// including case, or the serializer will not fill the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // storage, targetstorage and customfilter are sent as plain strings without any
            // validation here. How the service combines them is decided on the server.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // Slot 0 is the deserialized array of stockTransferOrder elements.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <summary>
        /// Asynchronous form of the storage and filter query.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            // The four arguments keep the blocking method's order; swapping storage and
            // targetstorage would swap them in the request.
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the storage and filter query.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw outcome to subscribers in the operation's own event-args type.
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named complaintcause in lower case, unlike the C# type name. This
        /// attribute string is what has to match the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Takes only the calling user and no filter.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // Slot 0 holds the array of complaintCause elements.
            return ((complaintCause[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getAllComplaintCauseAsync(user user) {
            this.getAllComplaintCauseAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form of getAllComplaintCause.
        /// </summary>
        public void getAllComplaintCauseAsync(user user, object userState) {
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllComplaintCause.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome and raises getAllComplaintCauseCompleted on the captured
                // context.
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns storage elements for one product. The oldest flag and the limit are passed to
        /// the service and shape the result on the server side.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // oldest and limit are boxed into the request unchanged. A zero or negative limit is
            // not rejected here.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Slot 0 is the array read from the storages element.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <summary>
        /// Asynchronous form of getStoragesWithBatch, with the same four arguments.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // The argument order matches the blocking method: user, product, oldest, limit.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesWithBatch.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single batchSerial rather than an array. The element name in the return
        /// attribute has to match the reply element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // articleNumber and batchSerialNumber are sent as given; the lookup itself happens on
            // the server.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // Slot 0 is cast to a single batchSerial object.
            return ((batchSerial)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <summary>
        /// Asynchronous form of the article and batch serial lookup.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the batchSerial lookup.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome in the operation's own event-args type.
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reply elements are named container, matching this return attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // Slot 0 is the array of container elements.
            return ((container[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getAllContainerAsync(user user) {
            this.getAllContainerAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form of getAllContainer.
        /// </summary>
        public void getAllContainerAsync(user user, object userState) {
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllContainer.
        /// </summary>
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element name freightCarrier is used for every array item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Slot 0 is the array of freightCarrier elements.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getFreightCarrierAsync(user user) {
            this.getFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// Asynchronous form of getFreightCarrier.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getFreightCarrier.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// product is a ref parameter, so the service's reply replaces the caller's reference after
        /// a successful call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref product product) {
            // The current product goes out as the second request element.
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // The caller's variable is pointed at the object read from the reply, not at the one
            // that was sent. If Invoke throws, this line does not run and the caller keeps the
            // original reference.
            product = ((product)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void setProductAsync(user user, product product) {
            this.setProductAsync(user, product, null);
        }
        
        /// <summary>
        /// Unlike the blocking form, product is taken by value here. The object the service returns
        /// reaches the caller only through setProductCompletedEventArgs, and the passed variable is
        /// left unchanged.
        /// </summary>
        public void setProductAsync(user user, product product, object userState) {
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            // Sends the same two elements as the blocking setProduct.
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setProduct.
        /// </summary>
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array holds the product sent back by the service, which the event
                // args expose to the subscriber.
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The calling user is sent first; userroleid is the role filter passed as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // Slot 0 is the array read from the users elements.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }
        
        /// <summary>
        /// Asynchronous form of getAllUserWithRoleId.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllUserWithRoleId.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// clientId is sent as an int element next to the product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // Slot 0 is the array of storage elements for the product and client.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }
        
        /// <summary>
        /// Asynchronous form of getStoragesByProductAndClientId.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesByProductAndClientId.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one part of a package for a device by byte range. The reply element is named
        /// SdfPackageResponse with a capital S, which must match exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // startByte and endByte are sent unchanged. No check is made here that the start lies
            // before the end or that either is non-negative.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // Slot 0 is the single response object for the requested range.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <summary>
        /// Asynchronous form of the byte-range fetch. A caller asking for several ranges at once
        /// needs distinct user states to match each reply to its range.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            // The four arguments keep the blocking method's order, so the range bounds must not be
            // swapped.
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for receivePackageForDevice.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed receivePackageForDeviceCompletedEventArgs carries the raw results to
                // subscribers.
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a print object and expects no values back. Success is signalled only by the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] print print) {
            // The returned array is ignored because the reply carries no values.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }
        
        /// <summary>
        /// Delegates with a null user state.
        /// </summary>
        public void setPrintAsync(user user, print print) {
            this.setPrintAsync(user, print, null);
        }
        
        /// <summary>
        /// Asynchronous form of setPrint. Its callback field is filled lazily, like those of the
        /// other operations.
        /// </summary>
        public void setPrintAsync(user user, print print, object userState) {
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            // Starts the request with the cached callback; completion is reported through that
            // delegate.
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }
    }
}

/*
 * Exposes the production management SOAP operations as client methods on a partial
 * SoapHttpClientProtocol proxy, one synchronous and one asynchronous form per operation. A
 * synchronous method packs its arguments into an object array in signature order, calls Invoke,
 * and casts the first element of the returned array to the declared result type. The asynchronous
 * form is a pair of overloads: the short one forwards a null userState to the long one, which
 * calls InvokeAsync with a per-operation SendOrPostCallback field that it creates lazily on the
 * first call. That callback turns the framework's InvokeCompletedEventArgs into the operation's
 * typed event args and raises its Completed event. A handler must be attached before the call
 * completes, or the outcome is discarded. Every operation except getVersionInfo sends the caller's
 * user as its first argument.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each name and namespace here must match the service contract exactly, or the server
        /// will not bind the argument and the result deserializes as empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke matches arguments by position, so this array must follow the parameter order
            // of the signature. The Specified flag has to stay right after its value.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This unboxes results[0] straight to long. A missing or differently typed result
            // throws InvalidCastException or NullReferenceException instead of yielding zero.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState. Callers that start several counts at once cannot tell the
        /// completions apart through this overload.
        /// </summary>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Both overloads share one code path. afterImporttimeSpecified still decides whether
            // afterImporttime reaches the server, so a call with false sends no date even when
            // afterImporttime holds a real value.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// The completion delegate is built once and reused by every later call on this instance.
        /// Results are reported through countCustomerForAccountExecutiveCompleted, not returned.
        /// </summary>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The field is tested, not the event. Building the delegate here rather than in a
            // constructor means an instance that is only used synchronously never allocates it.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is later posted through the
            // synchronization context captured at this point, so handlers run on the thread that
            // started the call when that thread has a context, such as a UI thread.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when InvokeAsync started. With no subscriber, the result
        /// and any error are dropped silently. Callers must read invokeArgs.Error through the event
        /// args, because no exception is thrown here.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            // The event field is read at completion time, not at start. A handler attached after
            // the call began but before it finished still receives this result.
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                // The cast matches the callback contract of InvokeAsync, which hands this method
                // its InvokeCompletedEventArgs boxed as object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged with this proxy
                // as sender, so one handler can serve several proxy instances and tell them apart
                // by sender.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single production item for the user by isCode. The empty SoapAction string
        /// leaves routing to the wrapped request element, so the operation name and the two
        /// namespaces have to match the service exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionItem getProductionItemByIsCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string isCode) {
            // isCode is sent as given, with no check. Under the XmlSerializer defaults a null
            // isCode leaves its element out of the request instead of sending an empty one.
            object[] results = this.Invoke("getProductionItemByIsCode", new object[] {
                        user,
                        isCode});
            // A cast on a null element returns null instead of throwing, because productionItem is
            // a reference type.
            return ((productionItem)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState. The completion event then cannot tell overlapping lookups apart.
        /// </summary>
        public void getProductionItemByIsCodeAsync(user user, string isCode) {
            // Forwards to the three-argument overload, which owns the lazy creation of the
            // callback.
            this.getProductionItemByIsCodeAsync(user, isCode, null);
        }
        
        /// <summary>
        /// A second call made before the first one completes shares the same delegate. Use
        /// userState to match each result to its request.
        /// </summary>
        public void getProductionItemByIsCodeAsync(user user, string isCode, object userState) {
            // Each operation has its own callback field, so completions of different operations
            // never cross, even when they run at the same time on this instance.
            if ((this.getProductionItemByIsCodeOperationCompleted == null)) {
                this.getProductionItemByIsCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionItemByIsCodeOperationCompleted);
            }
            // The argument array mirrors the synchronous call slot for slot, user first and then
            // isCode, because the same operation metadata serializes both paths.
            this.InvokeAsync("getProductionItemByIsCode", new object[] {
                        user,
                        isCode}, this.getProductionItemByIsCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework completion into getProductionItemByIsCodeCompleted. The looked-up
        /// item is only reachable through that event's args.
        /// </summary>
        private void OngetProductionItemByIsCodeOperationCompleted(object arg) {
            if ((this.getProductionItemByIsCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the lookup failed, Error carries the exception, because the asynchronous path
                // never throws it to the caller that started the request.
                this.getProductionItemByIsCodeCompleted(this, new getProductionItemByIsCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result is the repeated stockTransferOrders element, read into an array. The
        /// operation name says "WithoutItems", so the items are fetched separately by order id.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only user is sent, so nothing on the client narrows the list. Whatever the server
            // returns for these credentials comes back as one array.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // Returns null, not an empty array, when the response has no stockTransferOrders
            // elements. Callers should check for null before they iterate.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the list request with a null userState. The orders arrive through
        /// getStockTransferOrderWithoutItemsCompleted.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// Pass a distinct userState per request when several list requests may overlap, because
        /// they all complete through the same event.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            // The single-element array matches the one user parameter of the synchronous
            // signature.
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the stock transfer order completion only when a handler is attached. Otherwise
        /// the array built from the response is dropped.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same shape as the stock transfer order list. It returns the repeated productionOrders
        /// element, or null when the response has none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user credentials, like the stock transfer order list. No paging or
            // filter argument exists on this operation.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // The XmlSerializer collects each repeated productionOrders element into this array,
            // so a response with one order still yields a one-element array.
            return ((productionOrder[])(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState. Overlapping calls through it cannot be matched to
        /// their results.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on first use and reuses it afterwards. Results come
        /// through getAllProductionOrderWithoutItemsCompleted.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // The request carries the user alone, in the same slot as the synchronous call.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to getAllProductionOrderWithoutItemsCompleted, both the order array
        /// and any error vanish here.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// stockTransferOrderId is sent as a string. An empty or unknown id is passed through
        /// unchanged, and the outcome depends on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The request carries the user first and the order id second. The id travels as text,
            // so whatever formatting the caller gives it is exactly what the server receives.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // A null result means the response held no stockTransferOrderItems element. Each
            // element that is present becomes one array entry, in response order.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so loading items for several orders at once through this
        /// overload leaves the results unmatched.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Passing the order id as userState is one way to tell which order each completed item
        /// list belongs to.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // The id stays in the second slot, matching the synchronous signature.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed args wrap Results so the handler can read the item array. The raw object array is
        /// not exposed.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This operation has no return attribute. Success is only the absence of a SOAP fault, and
        /// a fault surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The result array is ignored because the operation returns nothing.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <summary>
        /// Sends the corrections with a null userState, so success or failure can only be read from
        /// the Error of the completion event.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        /// <summary>
        /// The corrections array is handed to InvokeAsync as is and not copied here.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // Each array entry goes out as one stockcorrectionitem element, in array order, with
            // no wrapping element, as the XmlElementAttribute on the synchronous parameter names
            // it. Under the XmlSerializer defaults a null array sends none.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no result, so the plain AsyncCompletedEventArgs is raised. Callers must check
        /// Error to know whether the correction was booked.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            // Raises setStockCorrectionItemCompleted only when a handler is attached. Otherwise a
            // failed correction goes unnoticed.
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not forwarded because the operation returns nothing. The plain args
                // keep only Error, Cancelled and UserState.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// productId is sent as text. It returns the repeated productContainerTypes element, or
        /// null when there are none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // productId is sent as text after the user. A null productId drops its element from
            // the request.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // Each repeated productContainerTypes element becomes one entry in the returned array.
            return ((productContainerType[])(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState. It forwards to the overload that owns the callback
        /// field.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        /// <summary>
        /// The callback field is shared by every call to this operation on this instance. The
        /// userState is the only thing that separates overlapping requests.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // The arguments follow the synchronous order, user then productId.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed completion args give handlers the container type array. Error must be checked
        /// first, because a failed call still raises this event.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// quantitySpecified works like afterImporttimeSpecified. When it is false, the quantity
        /// element is omitted and the server sees no quantity even if quantity is non-zero.
        /// quantityUnit and currentStorageLocation are sent as given, and null leaves their
        /// elements out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // The order here must match the signature: user, product, quantity, flag, unit,
            // location.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // The suggestions arrive in the order the server lists them. The result is null when
            // the server suggests nothing.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Example: quantity 0 with quantitySpecified true sends an explicit zero, while quantity 5
        /// with quantitySpecified false sends no quantity at all.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        /// <summary>
        /// All six request values plus userState are accepted here. Only quantitySpecified is
        /// consumed by the serializer without producing an element.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The async array must hold the same six values in the same slots as the synchronous
            // one, including the flag that yields no element. A gap would shift quantityUnit and
            // currentStorageLocation into the wrong parameters.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the suggested storage locations to suggestStorageLocationForProductCompleted as
        /// typed args, keeping the server's order.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends container, parcel and an optional quantity and returns the parcelItem from the
        /// response. Quantity reaches the server only when quantitySpecified is true, so false with
        /// a value such as 3.0 transmits no quantity.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelItem createParcelItemWithQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel parcel, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified) {
            // container, parcel and quantity must stay in signature order, with the flag after
            // quantity.
            object[] results = this.Invoke("createParcelItemWithQuantity", new object[] {
                        user,
                        container,
                        parcel,
                        quantity,
                        quantitySpecified});
            // A null result means the server returned no parcelItem element.
            return ((parcelItem)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Results come through
        /// createParcelItemWithQuantityCompleted.
        /// </summary>
        public void createParcelItemWithQuantityAsync(user user, container container, parcel parcel, double quantity, bool quantitySpecified) {
            this.createParcelItemWithQuantityAsync(user, container, parcel, quantity, quantitySpecified, null);
        }
        
        /// <summary>
        /// Lazily creates the callback for this operation. The parcel item comes back only through
        /// the event, not as a return value.
        /// </summary>
        public void createParcelItemWithQuantityAsync(user user, container container, parcel parcel, double quantity, bool quantitySpecified, object userState) {
            if ((this.createParcelItemWithQuantityOperationCompleted == null)) {
                this.createParcelItemWithQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelItemWithQuantityOperationCompleted);
            }
            // The five values keep the synchronous slot order: user, container, parcel, quantity,
            // then the flag.
            this.InvokeAsync("createParcelItemWithQuantity", new object[] {
                        user,
                        container,
                        parcel,
                        quantity,
                        quantitySpecified}, this.createParcelItemWithQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// No handler means the created parcel item, or the error explaining why none was created,
        /// is dropped here.
        /// </summary>
        private void OncreateParcelItemWithQuantityOperationCompleted(object arg) {
            if ((this.createParcelItemWithQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createParcelItemWithQuantityCompleted(this, new createParcelItemWithQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first user is the caller's credentials. storage selects whose users are listed, and
        /// the result reuses the user type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // storage is a plain string passed as given. The user argument and the returned users
            // share one type but fill different roles.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // Each repeated users element becomes one entry. The result is null when the response
            // carries none.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so overlapping listings for different storages cannot be told
        /// apart through this overload.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage) {
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Passing the storage string as userState lets the handler know which storage each user
        /// list belongs to.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // user and storage keep their synchronous order.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Typed args expose the user array. Without a subscriber the listing is discarded.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One EAN can map to several products, so an array is returned. The array is null, not
        /// empty, when nothing matches.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // ean stays a string end to end, so a code such as "0123" keeps its leading zero.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // Several matching products arrive as several repeated products elements, one array
            // entry each.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Short form with a null userState, forwarding to the callback-owning overload.
        /// </summary>
        public void getProductByEanAsync(user user, string ean) {
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// The shared callback field means overlapping scans need distinct userState values to be
        /// matched to their results.
        /// </summary>
        public void getProductByEanAsync(user user, string ean, object userState) {
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // user first, then ean, as in the synchronous call.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByEanCompleted with the product array. A failed lookup shows up only in
        /// Error.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is the only operation that takes no user. The empty argument array below must stay
        /// empty to match the signature.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // An empty array, not null, is what Invoke expects for no arguments.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // Returns null if the versioninfo element is absent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, like the other short overloads.
        /// </summary>
        public void getVersionInfoAsync() {
            this.getVersionInfoAsync(null);
        }
        
        /// <summary>
        /// Same lazy delegate reuse as the other asynchronous operations. The result arrives
        /// through getVersionInfoCompleted.
        /// </summary>
        public void getVersionInfoAsync(object userState) {
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // The empty array mirrors the synchronous call, so the wrapped request element is sent
            // with no children.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getVersionInfoCompleted only when subscribed. The version string is reachable
        /// solely through its args.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg) {
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the repeated productSizeGrids element for the caller, or null when there are
        /// none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user credentials are sent. There is no filter argument.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // Each repeated productSizeGrids element becomes one array entry.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState to the overload that owns the callback field.
        /// </summary>
        public void getAllProductSizeGridAsync(user user) {
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <summary>
        /// The completion delegate is created once per instance and reused for later calls.
        /// </summary>
        public void getAllProductSizeGridAsync(user user, object userState) {
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // The single user argument fills the only slot, matching the synchronous signature.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
    }
}

/*
 * Exposes a remote SOAP service as ordinary methods on a client proxy. The operations cover
 * messages, price changes, settings, storage locations, stock transfer orders, production orders
 * and stock corrections. Each operation has three parts: a blocking method that passes its
 * arguments in order to Invoke and casts entry zero of the results; a pair of async overloads that
 * pass the same arguments to InvokeAsync with a lazily cached callback; and a private handler that
 * wraps the base protocol's completion arguments and raises the matching Completed event. Async
 * callers must attach a handler to that event before the call finishes, or they never see the
 * outcome.
 */
namespace BaseMasterData.Shared.wsSurvey {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class SurveyServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Every operation in this class carries this same attribute. It sets an empty SOAP action
        /// and a wrapped document-literal body whose outer element is named after the operation,
        /// with one namespace for both request and reply. creationdateSpecified is marked
        /// XmlIgnore, so it is never sent as an element of its own. The serializer uses it only to
        /// decide whether creationdate is written. With false, the date is left out of the request
        /// whatever its value. With true, the date is sent even if it is DateTime.MinValue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // Invoke blocks the calling thread until the response arrives or the request fails.
            // Faults and transport errors surface as exceptions here and are not returned as
            // values.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // In a wrapped response the return element is the first entry of the results array.
            // The service may send no elements at all, so callers must allow for a null or empty
            // array.
            return ((message[])(results[0]));
        }

        /// <summary>
        /// This overload passes a null user state, so overlapping calls cannot be told apart when
        /// they complete.
        /// </summary>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // Forwarding to the four-argument overload keeps the callback caching and the
            // InvokeAsync call in one place for this operation.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }

        /// <summary>
        /// userState is handed back in the completion event. Callers can use it to match a result
        /// to its request when several calls of this method overlap. The single overload without a
        /// state passes null.
        /// </summary>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // The field is null only before the first async call of this operation on this client
            // instance. Every later call skips straight to InvokeAsync and reuses the delegate
            // stored here.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                // The cached delegate points at the private handler further down. That handler is
                // what turns the base protocol's callback into the public
                // getMessageAfterDateCompleted event.
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // InvokeAsync returns at once and looks up the serialization settings of the blocking
            // method by the name given in the string. That string must therefore equal the
            // blocking method's name exactly. The three values must also keep the blocking
            // method's parameter order. The completion callback is posted through the asynchronous
            // operation created for this call. Where a synchronization context exists, such as a
            // UI thread, the handler runs on the thread that started the call.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }

        /// <summary>
        /// This runs when an async getMessageAfterDate call finishes. If no handler is attached to
        /// getMessageAfterDateCompleted, the result and any error are dropped without notice.
        /// </summary>
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            if ((this.getMessageAfterDateCompleted != null)) {
                // The base protocol always passes an InvokeCompletedEventArgs here, so the cast
                // holds for callbacks it raises.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded unchanged. Handlers must check
                // Error before reading the result, because Results is not usable after a failure.
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The method returns void, so there is no return attribute. The server's updated price
        /// change comes back as the first element of the wrapped response, and the blocking body
        /// copies it into the ref parameter. requestParams is sent only and never read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The request elements follow the array order user, pricechange, requestParams. No
            // ElementName is set, so each element takes its parameter's name. Renaming a parameter
            // here renames what is sent, and the service would no longer find that part of the
            // request.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // This line writes the server's reply back into the ref parameter. If the reply omits
            // the element, the caller's pricechange becomes null.
            pricechange = ((priceChange)(results[0]));
        }

        /// <summary>
        /// This overload passes a null user state on to the overload below. The value it passes for
        /// pricechange is whatever object the caller holds at this moment.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }

        /// <summary>
        /// The async form cannot update the caller's pricechange, because async methods take no ref
        /// parameters. The server's copy arrives only through setPriceChangeCompletedEventArgs.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            // The callback delegate is built once and cached in a field, so every later call
            // reuses it. Each async method in this class follows the same lazy pattern.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // The three values sit in the same order as in the blocking call. The operation name
            // must match the blocking method's name for the lookup InvokeAsync does.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }

        /// <summary>
        /// Handlers of setPriceChangeCompleted receive the raw Results array. The server's price
        /// change sits at entry zero, the same slot the blocking method copies back into its ref
        /// parameter. Async callers who need the updated object must take it from there.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// key is sent as an unqualified element named key. A null key is not nillable here, so the
        /// serializer leaves the key element out of the request rather than sending an empty one.
        /// The reply is read from a single settings element, not from a list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // If the response holds no settings element, entry zero is null. The cast passes that
            // null through without throwing, so callers must check for it before reading any
            // setting.
            return ((settings)(results[0]));
        }

        public void getSettingByKeyAsync(user user, string key) {
            // The null user state means overlapping getSettingByKey calls cannot be matched to
            // their results in the completion event.
            this.getSettingByKeyAsync(user, key, null);
        }

        public void getSettingByKeyAsync(user user, string key, object userState) {
            if ((this.getSettingByKeyOperationCompleted == null)) {
                // Built once per client instance. Later calls reuse the same delegate.
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // Two values, in the order user then key, to line up with the blocking method's
            // parameters.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }

        /// <summary>
        /// The typed arguments for getSettingByKey receive Results, Error, Cancelled and UserState
        /// unchanged from the base protocol. A handler reading the result after a failed call gets
        /// an exception instead of a value.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg) {
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response element name here is all lower case: storagelocations.
        /// suggestStorageLocationForProduct reads storageLocations instead. XML names are case
        /// sensitive, so each attribute must match what its own operation returns, and neither can
        /// be copied onto the other.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // An XmlElementAttribute on an array return means each storage location arrives as one
            // repeated storagelocations element directly under the response wrapper, with no outer
            // list element.
            return ((storageLocation[])(results[0]));
        }

        public void getAllStorageLocationAsync(user user) {
            // Passes a null user state, so overlapping calls of this operation cannot be told
            // apart on completion.
            this.getAllStorageLocationAsync(user, null);
        }

        public void getAllStorageLocationAsync(user user, object userState) {
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // Only the user is sent, so this call asks for every storage location the service
            // returns for that user, with no filter from this side.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAllStorageLocationCompleted only if a handler is attached. Otherwise the
        /// completed call leaves no trace.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The parameters are named arg0 and arg1. With no ElementName set, those are also the
        /// element names written into the request, so they must keep exactly these names. The reply
        /// is a single stockTransferOrder element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // A document number the service does not know may come back as a null order.
            return ((stockTransferOrder)(results[0]));
        }

        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            // Passes a null user state, which leaves overlapping lookups of this kind
            // indistinguishable in the completion event.
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }

        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // arg0 comes first and arg1 second, in the same order as the blocking call.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }

        /// <summary>
        /// Errors and cancellation reach handlers only through the typed arguments built here.
        /// Nothing is thrown to the code that started the async call.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply is a flat list of plain strings, each a repeated storageSections element.
        /// Callers get section names only, not storage location objects. A reply with no such
        /// element leaves entry zero null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // The section names come back as plain strings in the order the server sends them.
            // This method does not remove duplicates.
            return ((string[])(results[0]));
        }

        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            // Passes a null user state on to the overload below.
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }

        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // As in the other async methods, the operation name must match the blocking method,
            // and the single value is the user.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the completed event for this operation with the result, error, cancel flag and
        /// user state taken unchanged from the base protocol.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// queryFilter and customFilter are sent as separate elements after user. Neither is marked
        /// nullable, so passing null for one leaves its element out of the request instead of
        /// sending an empty one. The reply is read from repeated stockTransferOrders elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // An empty match may arrive as no elements at all. The cast then yields null rather
            // than an empty array, so callers should treat null as no orders.
            return ((stockTransferOrder[])(results[0]));
        }

        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Passes a null user state. Concurrent filter queries can be matched to their results
            // only by the overload that takes one.
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }

        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // The three values must keep the order user, queryFilter, customFilter, matching the
            // blocking method.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }

        /// <summary>
        /// Only this handler turns the base callback for this operation into
        /// getStockTransferOrdersByFiltersCompleted.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The product is identified only by its id string here. Each container type in the reply
        /// is one repeated productContainerTypes element under the response wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // A product without container types, or an unknown id, shows up as a null or empty
            // array here. Nothing on this side tells the two apart.
            return ((productContainerType[])(results[0]));
        }

        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            // Passes a null user state on to the overload below.
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }

        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // user comes first and productId second, in the blocking method's order.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }

        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// quantitySpecified controls whether quantity is written at all. Calling with quantity 0
        /// and quantitySpecified false sends no quantity element. Calling with 0 and true sends an
        /// explicit zero. quantityUnit is a separate string and is sent whenever it is not null,
        /// whatever the flag says. A null currentStorageLocation is likewise left out of the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // The six values must keep exactly this order, because the serializer matches them to
            // the parameters by position. quantitySpecified must stay directly after quantity.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // The service returns a list of suggested storage locations, which may hold several
            // entries or none. No ordering is applied on this side.
            return ((storageLocation[])(results[0]));
        }

        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            // Passes a null user state. This matters here because suggestions for different
            // products could otherwise overlap without a way to match them.
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }

        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The same six values in the same order as the blocking call, since InvokeAsync writes
            // them with that method's parameter list.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }

        /// <summary>
        /// Handlers receive the suggested locations through the typed arguments. As with the
        /// blocking call, the list may hold several entries, none, or be null.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply is read from repeated stockTransferOrderItems elements. Each entry is one item
        /// of the order named by stockTransferOrderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // These are the items of one stock transfer order, selected by its id. The id is sent
            // as a string with no check on this side.
            return ((stockTransferOrderItem[])(results[0]));
        }

        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Passes a null user state on to the overload below.
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }

        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // user first and stockTransferOrderId second, matching the blocking method.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises the completed event only when a handler is attached. A failed fetch of items is
        /// otherwise silently dropped.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The array parameter carries an XmlElementAttribute named stockcorrectionitem, so it is
        /// flattened. Three items write three stockcorrectionitem elements one after another under
        /// the request wrapper. An empty or null array writes none, and the request then carries
        /// only the user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // The results array is ignored because the operation has no response body to read.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            // Passes a null user state. Separate correction batches sent at once cannot be told
            // apart on completion.
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // The whole array reference goes into the argument list as one value, in second place
            // after the user, as in the blocking call.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because the operation returns nothing, completion uses the plain
        /// AsyncCompletedEventArgs. That type carries only the error, the cancel flag and the user
        /// state, with no Results.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A null Error on these arguments is the only sign that the correction was
                // accepted.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each production order arrives as one repeated productionOrders element. Any fields the
        /// service leaves out of an order stay at their default values after deserialization.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // No result element yields null here rather than an empty array.
            return ((productionOrder[])(results[0]));
        }
        
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // Passes a null user state on to the overload below.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // Only the user is sent, so the service decides which production orders to return.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the base completion arguments for this operation and raises
        /// getAllProductionOrderWithoutItemsCompleted when a handler is attached.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element name stockTransferOrders is the same one
        /// getStockTransferOrdersByFilters reads. Both methods therefore deserialize the same
        /// element shape into stockTransferOrder arrays.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // A reply with no stockTransferOrders elements leaves entry zero null. The cast
            // returns that null unchanged.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null user state, so overlapping calls cannot be told apart in the
        /// completion event.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            // Forwards with a null user state. The overload it calls follows the same
            // cached-callback pattern as the other async methods in this class.
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
    }


}

/*
 * Wraps operations of a remote SOAP inventory service as client methods, each offered in three
 * forms that follow one pattern. A blocking method packs its arguments, in order, into an object
 * array, hands it with the operation name to Invoke, and casts the first returned element to the
 * declared result type. The async methods pass the same array to InvokeAsync together with a
 * per-operation SendOrPostCallback held in a field, which is created on the first async call and
 * reused afterwards. When a call ends, that callback turns the generic InvokeCompletedEventArgs
 * into operation-specific event args and raises the matching Completed event. Results, errors,
 * cancellation and the caller's userState therefore reach async callers only through that event.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System.Xml.Serialization;

    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            // The callback field is filled lazily, only on the first async call made through this
            // proxy instance. Later calls reuse the same delegate, so every async
            // getProductsByEanTradingUnit call on this object completes through one handler.
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            // The array order must match the remote operation's parameter order: user first, then
            // eanTradingUnit. InvokeAsync returns at once, and the outcome arrives only through
            // the completion callback, with userState carried along unchanged.
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async getProductsByEanTradingUnit call ends, whether it succeeded, failed
        /// or was cancelled, and forwards the outcome to the public Completed event.
        /// </summary>
        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. A caller that never
            // attaches a handler never learns that the call failed.
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                // The cast holds because InvokeAsync hands this callback an
                // InvokeCompletedEventArgs. Its Results, Error, Cancelled and UserState values are
                // copied one by one into the typed event args.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke blocks the calling thread until the response has been read. A SOAP fault or a
            // transport failure surfaces as an exception here, so the return line never runs on
            // failure.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // The wrapped response carries one output, so Results holds a single element. Repeated
            // storageSections elements are collected into the string array, and a null element
            // passes through the cast as null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            // Shorter overload that passes a null userState. Callers with several overlapping
            // requests need the longer overload to tell the completions apart.
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            // The null check means the first async call creates the delegate and every later call
            // shares it. There is no locking, so two threads starting their first calls together
            // may each create one; both delegates point at the same handler, so the outcome is the
            // same.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // The callback and userState travel with the request. userState comes back untouched
            // as the Completed event's UserState, which is how a handler matches a result to the
            // call that started it.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the library's generic completion data into
        /// getAllStorageLocationDistinctStorageSectionCompletedEventArgs, so subscribers receive
        /// the string array through a typed wrapper instead of a raw object array.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // InvokeAsync posts this callback through the synchronization context captured
                // when the call started. In a UI application the handlers therefore normally run
                // on the UI thread that began the call.
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The three arguments are sent in this order as sibling elements. Each is unqualified,
            // inside a wrapper element that lives in the request namespace, as the method
            // attribute sets out.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Repeated stockTransferOrders elements in the response are collected into this array.
            // The cast only restores the static type that was lost in the object array; it does
            // not change the data.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Passes a null userState, so the Completed event's UserState will be null for calls
            // started here.
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Each operation has its own callback field, so the handler for
            // getStockTransferOrdersByFilters never receives completions of other operations on
            // the same proxy.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // Uses the same three-element layout as the blocking call, so both paths send the same
            // request body.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs only for getStockTransferOrdersByFilters calls started through the async methods,
        /// never for the blocking one.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is set when the call was stopped through the proxy's cancellation
                // before it finished. Error holds any failure, and Results is the raw array from
                // which the typed args expose the orders.
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only input is user, so the request body holds just that one element inside the
            // wrapper.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // The response element is named storagelocations with a lowercase l, unlike the
            // storageLocations and storageLocation names used by the other storage-location
            // operations. XML names are case-sensitive, so this attribute must match the server's
            // reply exactly, or the elements are not read into the array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user) {
            // Same as the longer overload, with a null userState.
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user, object userState) {
            // Creates the getAllStorageLocation callback lazily; once set, the field keeps that
            // delegate for the life of the proxy.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // Returns immediately; the storageLocation array reaches the caller only through
            // getAllStorageLocationCompleted.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to getAllStorageLocationCompleted, the finished call's results and
        /// any error are discarded here.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // arg0 carries the user and arg1 a string. The attributes give no element names, so
            // the parameter names become the element names, and the request contains elements
            // called arg0 and arg1. Renaming these parameters would change what is sent on the
            // wire.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // This operation returns a single stockTransferOrder, not an array. A null result
            // passes through the cast unchanged, so callers should check it before use.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            // Forwards with a null userState, keeping the same arg0 and arg1 order.
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            // Lazy, one-time creation of the getStockTransferOrderByDocumentNo callback, shared by
            // all later async calls on this instance.
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion into getStockTransferOrderByDocumentNoCompletedEventArgs, through
        /// which subscribers read the single order.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // key is sent as a plain string element after user. The reply is one settings object,
            // not a list.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // The single settings element from the response becomes the return value. A missing
            // element arrives as null through the cast.
            return ((settings)(results[0]));
        }
        
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key) {
            // Null-userState shortcut to the full async overload.
            this.getSettingByKeyAsync(user, key, null);
        }
        
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key, object userState) {
            // Reuses the cached getSettingByKey callback after the first async call.
            if ((this.getSettingByKeyOperationCompleted == null)) {
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSettingByKeyCompleted only when a handler is attached; otherwise the finished
        /// call leaves no trace.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg) {
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("inventorySection", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public inventorySection[] getInventorySectionsForInventoryInstanceByRequestedUserId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedUserId) {
            // The two string identifiers follow user in this fixed order. Swapping
            // inventoryInstanceId and requestedUserId in the array would send each value under the
            // other's position in the wrapped request.
            object[] results = this.Invoke("getInventorySectionsForInventoryInstanceByRequestedUserId", new object[] {
                        user,
                        inventoryInstanceId,
                        requestedUserId});
            // Repeated inventorySection elements become the returned array.
            return ((inventorySection[])(results[0]));
        }
        
        /// <remarks/>
        public void getInventorySectionsForInventoryInstanceByRequestedUserIdAsync(user user, string inventoryInstanceId, string requestedUserId) {
            // Passes a null userState to the four-argument overload.
            this.getInventorySectionsForInventoryInstanceByRequestedUserIdAsync(user, inventoryInstanceId, requestedUserId, null);
        }
        
        /// <remarks/>
        public void getInventorySectionsForInventoryInstanceByRequestedUserIdAsync(user user, string inventoryInstanceId, string requestedUserId, object userState) {
            // Lazy creation of this operation's callback, done once per proxy instance.
            if ((this.getInventorySectionsForInventoryInstanceByRequestedUserIdOperationCompleted == null)) {
                this.getInventorySectionsForInventoryInstanceByRequestedUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventorySectionsForInventoryInstanceByRequestedUserIdOperationCompleted);
            }
            // The async request uses the same argument order as the blocking call.
            this.InvokeAsync("getInventorySectionsForInventoryInstanceByRequestedUserId", new object[] {
                        user,
                        inventoryInstanceId,
                        requestedUserId}, this.getInventorySectionsForInventoryInstanceByRequestedUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome as
        /// getInventorySectionsForInventoryInstanceByRequestedUserIdCompletedEventArgs to
        /// subscribers of the matching event.
        /// </summary>
        private void OngetInventorySectionsForInventoryInstanceByRequestedUserIdOperationCompleted(object arg) {
            if ((this.getInventorySectionsForInventoryInstanceByRequestedUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventorySectionsForInventoryInstanceByRequestedUserIdCompleted(this, new getInventorySectionsForInventoryInstanceByRequestedUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // pricechange is a ref parameter. Its current value goes out in the request, and the
            // object the server sends back replaces it.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // After this assignment the caller's variable refers to the newly deserialized
            // response object, not the one it passed in. Other references to the old object do not
            // see the server's changes.
            pricechange = ((priceChange)(results[0]));
        }
        
        /// <remarks/>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            // The async form cannot use ref. The returned priceChange arrives instead in the
            // Results carried by setPriceChangeCompletedEventArgs.
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }
        
        /// <remarks/>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            // Creates the setPriceChange callback on the first async call only.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // pricechange is passed by value here, so the caller's variable is never replaced by
            // the async path.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The only way to obtain the server's updated priceChange from an async call is through
        /// the setPriceChangeCompleted event this handler raises.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // storageLocationType is sent as its own element after user, serialized by
            // XmlSerializer according to that type's own mapping.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // Reads elements named storageLocations, in camel case, into the array;
            // getAllStorageLocation expects a differently cased name.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            // Shortcut with a null userState.
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            // Caches the callback for getAllStorageLocationByStorageLocationType after the first
            // use.
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the typed event args for this operation and raises
        /// the event when one is attached.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // freightCarrierId is sent as a string element; the reply is one freightCarrier
            // object.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // A single object, not an array, is returned, and a null element stays null through
            // the cast.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // Delegates with a null userState.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // Lazy, one-time callback creation for getFreightCarrierById.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getFreightCarrierByIdCompleted with the typed args when there is a subscriber.
        /// </summary>
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            if ((this.getFreightCarrierByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // creationdateSpecified is marked XmlIgnore, so it is never sent as an element of its
            // own. Under XmlSerializer's Specified convention it decides whether creationdate is
            // written at all. DateTime cannot be null, so passing false is the only way to leave
            // the date out of the request.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // Repeated message elements become the returned array.
            return ((message[])(results[0]));
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // The date is sent only when creationdateSpecified is true. With false, creationdate
            // is omitted and its value has no effect, whatever it holds.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // Caches the getMessageAfterDate callback after the first async call.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // Passes the flag alongside the date so that the serializer applies the same omission
            // rule as in the blocking call.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome as getMessageAfterDateCompletedEventArgs to any attached handler.
        /// </summary>
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public inventoryOrder[] getInventoryOrdersForStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // storeNo is sent as a string element after user.
            object[] results = this.Invoke("getInventoryOrdersForStoreNo", new object[] {
                        user,
                        storeNo});
            // Repeated inventoryOrders elements become the returned array.
            return ((inventoryOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getInventoryOrdersForStoreNoAsync(user user, string storeNo) {
            // Null-userState shortcut.
            this.getInventoryOrdersForStoreNoAsync(user, storeNo, null);
        }
        
        /// <remarks/>
        public void getInventoryOrdersForStoreNoAsync(user user, string storeNo, object userState) {
            // One-time creation of the getInventoryOrdersForStoreNo callback.
            if ((this.getInventoryOrdersForStoreNoOperationCompleted == null)) {
                this.getInventoryOrdersForStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryOrdersForStoreNoOperationCompleted);
            }
            this.InvokeAsync("getInventoryOrdersForStoreNo", new object[] {
                        user,
                        storeNo}, this.getInventoryOrdersForStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getInventoryOrdersForStoreNoCompleted only when a subscriber exists.
        /// </summary>
        private void OngetInventoryOrdersForStoreNoOperationCompleted(object arg) {
            if ((this.getInventoryOrdersForStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventoryOrdersForStoreNoCompleted(this, new getInventoryOrdersForStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Sends the same user, queryFilter and customFilter layout as
            // getStockTransferOrdersByFilters, but to a different operation.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each storage location in the reply comes as a singular storageLocation element. All
            // of them are collected into the returned array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Shortcut with a null userState.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Caches this operation's callback after the first async call.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // Returns at once; the locations arrive only through
            // getStorageLocationsByFiltersCompleted.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler of the class, following the same forward-if-subscribed rule as
        /// the others.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the Results, Error, Cancelled flag and UserState wrapped as
                // getStorageLocationsByFiltersCompletedEventArgs.
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

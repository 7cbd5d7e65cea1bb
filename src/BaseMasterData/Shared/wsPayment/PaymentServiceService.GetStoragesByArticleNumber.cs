/*
 * Exposes thirteen operations of a remote SOAP service through this client class. Each operation
 * has the same four parts: a blocking method that calls Invoke and casts the first returned value,
 * an async overload that forwards with a null user state, a second async overload that builds a
 * shared SendOrPostCallback on first use and starts InvokeAsync, and a private handler that turns
 * the finished call into a typed Completed event. Several things together define the XML on the
 * wire and must stay consistent: the operation name string, the order of each object array, and
 * the element names fixed by the parameter names and return attributes. Blocking calls hold the
 * calling thread until the reply is parsed. Async calls return at once and report only through
 * their Completed event.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Invoke finds this client's method by the name given here, so the string must match
            // the method name exactly. It writes the arguments in array order as unqualified child
            // elements of a wrapper element in the request namespace, then blocks until the reply
            // is parsed and places the return value at index 0. A SOAP fault from the service is
            // thrown as an exception instead of producing a result.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // The cast lets that null through, so callers must handle a null array as well as an
            // empty one.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            // The Completed event args then report a null UserState, so handlers cannot tell two
            // overlapping calls of this operation apart by their state object.
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // The callback delegate is built once per client instance, on the first async call of
            // this operation, and reused by every later call instead of being created anew.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                // The delegate points at the private handler below, which is the only route by
                // which a finished async call reaches the public Completed event.
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // InvokeAsync returns immediately. When the reply or an error arrives, the callback is
            // posted through the synchronization context captured at this call, so with a UI
            // context the event runs on that thread rather than on a pool thread.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion and copies Results, Error, Cancelled and UserState into
        /// the operation-specific args type, so a failed or cancelled call still reaches
        /// subscribers with its error intact.
        /// </summary>
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            // With no subscriber the reply is dropped, so starting the async call without
            // attaching a handler means neither the result nor any error is ever seen.
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                // The base class passes an InvokeCompletedEventArgs here; the parameter is typed
                // object only because SendOrPostCallback requires that signature.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The two filters are sent as separate queryFilter and customFilter elements, in that
            // order after user. A null filter is left out of the request rather than sent as an
            // empty element.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The return attribute names the repeated storageLocation elements that fill this
            // array; elements under any other name in the reply are not read into it.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null user state, which the Completed event reports back unchanged as
            // its UserState.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is created lazily per instance, so the first async filter query pays
            // for the delegate and later ones reuse it.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // The array must list user, queryFilter and customFilter in the order of the
            // synchronous method's parameters, because InvokeAsync serializes it against that
            // method's signature and not against this overload's.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the filter-query event with the array-typed results still held as objects inside
        /// the args; converting them is left to the event args type.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            // Checks for subscribers first, so an unobserved call finishes without raising
            // anything.
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // The parameter names become the element names, because the element attributes give no
            // explicit name, so renaming user or storageLocationType changes the XML the service
            // receives.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // This operation expects repeated storageLocations elements, plural, unlike the filter
            // query's storageLocation, so the two cannot share one return mapping even though both
            // yield storageLocation arrays.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            // Same forwarding as the other single-state overloads; pass an explicit state object
            // through the longer overload to tell concurrent calls apart.
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            // One callback per operation is kept, so completions of this operation are never
            // routed to another operation's handler.
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            // The storage location type travels as the second element, matching the synchronous
            // method's parameter order.
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for subscribers of the by-type lookup, passing Error through so
        /// handlers can detect a fault before reading results.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // The id is sent as a plain string element; a null id is omitted from the request
            // instead of being sent empty.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // Returns one object rather than an array; results[0] holds the deserialized
            // freightCarrier element, or null when the reply lacks it.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // Delegates to the three-argument overload with no state object.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // Created on the first async carrier lookup and kept for later ones.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // Only user and the id are sent, in the synchronous method's order.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished carrier lookup into the typed event, carrying the single result,
        /// error and cancellation flag.
        /// </summary>
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            if ((this.getFreightCarrierByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // The Specified flag is marked XmlIgnore, so it never appears as an element of its
            // own. Instead the serializer reads it to decide whether creationdate is written at
            // all. For example, default(DateTime) with false sends no date element, while the same
            // value with true sends the minimum date.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // Each message element in the reply becomes one entry of this array.
            return ((message[])(results[0]));
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // The caller still has to pass creationdateSpecified explicitly; there is no overload
            // that sets it from the date alone.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <remarks/>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // The shared callback for message queries is set up on first use only.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // The flag sits in the same array slot as in the synchronous call, so the serializer
            // pairs it with creationdate the same way and decides the same as for a blocking call.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the message query's completion, including a fault raised by the service, to
        /// subscribers.
        /// </summary>
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The method returns nothing itself, so the price change coming back in the reply is
            // the value Invoke places at index 0.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // The caller's variable is replaced by a newly deserialized object. The instance
            // passed in is not updated, so other references to it still see the old values, and a
            // reply without the element leaves the caller's variable null.
            pricechange = ((priceChange)(results[0]));
        }
        
        /// <remarks/>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            // The async form takes pricechange by value, so the caller's variable is never
            // updated; the reply's object travels only in the Results given to the Completed
            // event.
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }
        
        /// <remarks/>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            // The callback for price changes is created once per instance and reused.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // requestParams follows pricechange, matching the synchronous parameter order that
            // InvokeAsync serializes against.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw Results array to the event args, which is where the returned price change
        /// appears for async callers.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // The key is sent as a string element; a null key leaves it out of the request.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // Returns a single settings object, or null when the reply carries no settings
            // element.
            return ((settings)(results[0]));
        }
        
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key) {
            // Starts the lookup with a null state object.
            this.getSettingByKeyAsync(user, key, null);
        }
        
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key, object userState) {
            // Lazily builds the settings callback on the first async lookup.
            if ((this.getSettingByKeyOperationCompleted == null)) {
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // Sends user and key in the order of the blocking method.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the settings event when anyone subscribes; otherwise the result is discarded.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg) {
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the whole set comes back in one reply; this operation has
            // no filter or paging elements.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // The return element name is all lowercase storagelocations. XML names are
            // case-sensitive, so it is not interchangeable with the storageLocations used by the
            // by-type and suggestion operations.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user) {
            // Forwards to the state-taking overload with null.
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user, object userState) {
            // One callback per instance serves every async call of this operation.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // The argument array holds just the user, matching the one-parameter synchronous
            // signature.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion of the full listing into its own event args type.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // The parameters are named arg0 and arg1, and since the element attributes give no
            // explicit name, those names are the element names in the request; renaming them would
            // change the XML the service receives.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // Returns a single stockTransferOrder, or null when the reply has none.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            // Keeps the arg0 and arg1 names so the async overloads line up with the synchronous
            // method.
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            // The callback is set up lazily and then reused.
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // arg0 and arg1 must stay in this order, since the array is serialized against the
            // synchronous method's parameters.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the document-number lookup result, error or cancellation to subscribers.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the reply's storageSections elements are read as plain
            // strings, one array entry per element.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // Unlike the other list operations this yields strings, not storage objects, so
            // callers get section names only.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            // Forwards with a null user state.
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            // The callback for the section listing is created on first use.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // The single-element argument array matches the one-parameter blocking method.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the section-listing event only when a handler is attached.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Same three-part request shape as the storage location filter query: user, then
            // queryFilter, then customFilter, with null filters omitted.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The reply is read from repeated stockTransferOrders elements, plural, whereas the
            // document-number lookup reads a single stockTransferOrder; each return mapping has
            // its own element name.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with no state object.
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // One delegate per instance serves every async transfer-order query.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // Argument order must match the synchronous signature for the serializer to map it.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the transfer-order query's completion into the typed event args.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // The product id is sent as a string element; a null id is omitted from the request.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // Each productContainerTypes element in the reply becomes one array entry.
            return ((productContainerType[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            // Starts the container-type lookup with a null user state.
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        /// <remarks/>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            // Built lazily on the first async container-type lookup.
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // Sends user and productId in the blocking method's order.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the container-type result to subscribers or drops it when none are attached.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // quantity and quantitySpecified work as a pair. With the flag false no quantity
            // element is written, so a quantity of 0 sent with true can be told apart from no
            // quantity at all. quantityUnit and currentStorageLocation follow as separate elements
            // and are left out when null.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // Suggestions come back as repeated storageLocations elements, the same name the
            // by-type lookup uses.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            // All six request values are passed on unchanged, including the Specified flag, with a
            // null state object.
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        /// <remarks/>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // The suggestion callback is created once per instance and reused.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The six-slot array must keep the synchronous method's order so the serializer still
            // pairs quantitySpecified with quantity.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the suggestion event with the deserialized results, error and cancellation flag
        /// from the finished call.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

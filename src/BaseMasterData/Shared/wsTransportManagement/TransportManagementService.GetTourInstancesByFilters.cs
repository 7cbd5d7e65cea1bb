/*
 * Client-side proxy methods for a SOAP web service over HTTP, covering tour instances,
 * attachments, delivery transport orders, a timer, storages, users, products, shiplist orders,
 * container transfers, storage locations and shipments. Each operation has a blocking method,
 * which passes its arguments to the base class's Invoke and casts the first result, and two Async
 * overloads. The Async overloads start the same call through InvokeAsync and finish in a private
 * handler that raises a typed completed event. Each handler is bound on first use to a cached
 * SendOrPostCallback field, which every later async call of that operation reuses.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped style: the request body is one element named after the
        /// operation, holding user, queryFilter and customFilter as child elements. The empty first
        /// argument means the request carries an empty SOAPAction value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("tourInstance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tourInstance[] getTourInstancesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Invoke blocks until the response is parsed or a fault arrives; a SOAP fault surfaces
            // as a SoapException. The operation name must equal this method's name because the
            // protocol looks up the attribute metadata by it, and the array order must match the
            // parameter order.
            object[] results = this.Invoke("getTourInstancesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The response's return part is the first entry of results, and each repeated
            // tourInstance element becomes one array item.
            return ((tourInstance[])(results[0]));
        }
        
        /// <summary>
        /// Passing null as userState gives every call through this overload the same state value,
        /// so two of these calls cannot be outstanding at once.
        /// </summary>
        public void getTourInstancesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getTourInstancesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The base class tracks pending asynchronous calls by userState, so overlapping calls need
        /// distinct state objects; the same value later comes back in the completed event.
        /// </summary>
        public void getTourInstancesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The delegate is created once and cached, so repeated async calls reuse one
            // SendOrPostCallback instead of allocating a new one each time.
            if ((this.getTourInstancesByFiltersOperationCompleted == null)) {
                this.getTourInstancesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTourInstancesByFiltersOperationCompleted);
            }
            // InvokeAsync returns at once; the result, an error or a cancellation is delivered
            // later through the cached callback.
            this.InvokeAsync("getTourInstancesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getTourInstancesByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured when InvokeAsync was called, for example a
        /// UI thread, so subscribers may touch that context's objects directly.
        /// </summary>
        private void OngetTourInstancesByFiltersOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped silently, including any error, so callers
            // of the Async overloads must subscribe before starting the call.
            if ((this.getTourInstancesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw Results array together with Error,
                // Cancelled and UserState.
                this.getTourInstancesByFiltersCompleted(this, new getTourInstancesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the operation wrapper is in the transport namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The element names match the tour query, but the qualification differs.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Returns the attachment items, one per repeated attachment element in the response.
            return ((attachment[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState, so two such calls cannot overlap.
        /// </summary>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Same lazy caching as the other operations, but with its own field, so the handler
            // for tour instances is never reused here.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // Sends the same three arguments in the same order as the blocking
            // getAttachmentsByFilters.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Outcomes go to getAttachmentsByFiltersCompleted only if it has subscribers; otherwise
        /// errors go unnoticed.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results so subscribers read a typed attachment array instead of
                // casting results themselves.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array parameter is serialized as repeated deliveryTransportOrders elements directly
        /// inside the request wrapper, with no enclosing list element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryTransportOrder[] getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryTransportOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryTransportOrder[] deliveryTransportOrders, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // importTimeSpecified is never written as an element because of XmlIgnore; under the
            // serializer's Specified convention it decides whether importTime is written at all.
            // Example: importTimeSpecified false with any importTime sends no importTime element;
            // true sends the given DateTime.
            object[] results = this.Invoke("getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTime", new object[] {
                        user,
                        deliveryTransportOrders,
                        importTime,
                        importTimeSpecified});
            // Each deliveryTransportOrder element in the response becomes one entry of the
            // returned array.
            return ((deliveryTransportOrder[])(results[0]));
        }
        
        public void getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeAsync(user user, deliveryTransportOrder[] deliveryTransportOrders, System.DateTime importTime, bool importTimeSpecified) {
            // Passes importTimeSpecified through unchanged, so the async path follows the same
            // rule for omitting importTime.
            this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeAsync(user, deliveryTransportOrders, importTime, importTimeSpecified, null);
        }
        
        public void getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeAsync(user user, deliveryTransportOrder[] deliveryTransportOrders, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // This cached callback belongs only to this operation; the other operations keep their
            // own fields.
            if ((this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted);
            }
            // The four values must stay in signature order, with the Specified flag last, to line
            // up with the blocking method's parameters.
            this.InvokeAsync("getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTime", new object[] {
                        user,
                        deliveryTransportOrders,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and does nothing if no handler is attached.
        /// </summary>
        private void OngetAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeOperationCompleted(object arg) {
            if ((this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the raw results, from which the returned delivery orders
                // are read.
                this.getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeCompleted(this, new getAllDeliveryTransportOrderByDeliveryTransportOrdersAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// OneWay=true with no ResponseNamespace: the client does not wait for the server to
        /// process the request and reads no response body, so server-side failures during
        /// processing are not reported back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void configureTimer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // No results are read, and the return value of Invoke is discarded.
            this.Invoke("configureTimer", new object[] {
                        user});
        }
        
        public void configureTimerAsync(user user) {
            // Uses a null userState, so overlapping calls through this overload are not possible.
            this.configureTimerAsync(user, null);
        }
        
        public void configureTimerAsync(user user, object userState) {
            if ((this.configureTimerOperationCompleted == null)) {
                this.configureTimerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnconfigureTimerOperationCompleted);
            }
            // Starts the one-way call; completion only signals that the request was sent, since
            // the server returns no result.
            this.InvokeAsync("configureTimer", new object[] {
                        user}, this.configureTimerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured at the start of the call.
        /// </summary>
        private void OnconfigureTimerOperationCompleted(object arg) {
            if ((this.configureTimerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs rather than a typed class, because the
                // operation returns nothing and only Error, Cancelled and UserState are left to
                // report.
                this.configureTimerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single attachement, not an array; the response part is named attachementinfo,
        /// while the request carries the attachementid string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // The id is sent as an unqualified attachementid element after the user element.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // The first result is cast to the single attachement object.
            return ((attachement)(results[0]));
        }
        
        public void getAttachementAsync(user user, string attachementid) {
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <summary>
        /// The cached callback field is set on the first call and reused by every later call.
        /// </summary>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // Same arguments and order as the blocking getAttachement.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAttachementCompleted only when a handler is attached.
        /// </summary>
        private void OngetAttachementOperationCompleted(object arg) {
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the attachement from the typed args, built from the raw results
                // array.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every returned item is read from an element named storages, so each item sits in its own
        /// storages element in the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // The serial number is sent as a plain string element next to the user.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // The response's storages elements are collected into one storage array.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            // Null userState, so only one such call may be pending at a time.
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            // The callback is created once and then reused by later calls.
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for the serial number lookup; with no subscriber the result and any
        /// error are dropped.
        /// </summary>
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args built from the raw results, error, cancel flag and state.
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the user element and no filter; each returned user sits in its own element
        /// named users.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The single user argument is the only part of the request wrapper.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            // The repeated users elements become the returned user array.
            return ((user[])(results[0]));
        }
        
        public void getAllUserAsync(user user) {
            // Null userState; overlapping calls through this overload are not possible.
            this.getAllUserAsync(user, null);
        }
        
        public void getAllUserAsync(user user, object userState) {
            // The delegate field is assigned on the first async call only.
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured context and ignores the result if getAllUserCompleted has no
        /// handlers.
        /// </summary>
        private void OngetAllUserOperationCompleted(object arg) {
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each product found for the given EAN trading unit comes back in its own element named
        /// products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // The EAN is passed as a string, so its content and format are decided by the caller
            // and the service, not checked here.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            // The repeated products elements become one product array.
            return ((product[])(results[0]));
        }
        
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            // Null userState, so only one such call may be outstanding.
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }
        
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            // The callback is created on the first call and reused after that.
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductsByEanTradingUnitCompleted only when it has subscribers.
        /// </summary>
        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element name shiplistorder is lower case, while the mapped type is
        /// shiplistOrder; only the element name must match the wire format.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shiplistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shiplistOrder[] getAllShiplistOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the request carries no filter.
            object[] results = this.Invoke("getAllShiplistOrderWithoutItems", new object[] {
                        user});
            // Each shiplistorder element becomes one shiplistOrder in the array.
            return ((shiplistOrder[])(results[0]));
        }
        
        public void getAllShiplistOrderWithoutItemsAsync(user user) {
            // Null userState; one pending call at a time through this overload.
            this.getAllShiplistOrderWithoutItemsAsync(user, null);
        }
        
        public void getAllShiplistOrderWithoutItemsAsync(user user, object userState) {
            // The callback field is cached after the first assignment.
            if ((this.getAllShiplistOrderWithoutItemsOperationCompleted == null)) {
                this.getAllShiplistOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShiplistOrderWithoutItemsOperationCompleted);
            }
            this.InvokeAsync("getAllShiplistOrderWithoutItems", new object[] {
                        user}, this.getAllShiplistOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the shiplist query; the result and any error are dropped without a
        /// subscriber.
        /// </summary>
        private void OngetAllShiplistOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getAllShiplistOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllShiplistOrderWithoutItemsCompleted(this, new getAllShiplistOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses the same storages element name and storage type as getStoragesBySerialNo, so both
        /// lookups return results of the same shape.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // The article number is sent as a string element after the user.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // The repeated storages elements become the returned storage array.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            // Null userState, so a second overlapping call through this overload is not possible.
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // The callback is created once for this operation and reused after that.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and only if
        /// getStoragesByArticleNumberCompleted has handlers.
        /// </summary>
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The containerTransfer parameter is passed by ref: it goes out in the request and is
        /// replaced by the version the service returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setContainerTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref containerTransfer containerTransfer) {
            // The current containerTransfer object is serialized into the request before the call.
            object[] results = this.Invoke("setContainerTransfer", new object[] {
                        user,
                        containerTransfer});
            // Overwrites the caller's reference with the first result; if Invoke throws, this line
            // is skipped and the caller keeps the original object.
            containerTransfer = ((containerTransfer)(results[0]));
        }
        
        /// <summary>
        /// Async calls cannot use ref, so the updated containerTransfer is available only through
        /// setContainerTransferCompletedEventArgs.
        /// </summary>
        public void setContainerTransferAsync(user user, containerTransfer containerTransfer) {
            this.setContainerTransferAsync(user, containerTransfer, null);
        }
        
        public void setContainerTransferAsync(user user, containerTransfer containerTransfer, object userState) {
            // The callback is created once for this operation and reused after that.
            if ((this.setContainerTransferOperationCompleted == null)) {
                this.setContainerTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetContainerTransferOperationCompleted);
            }
            // The object passed here is only sent; the caller's reference is never replaced on
            // this path.
            this.InvokeAsync("setContainerTransfer", new object[] {
                        user,
                        containerTransfer}, this.setContainerTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, the returned containerTransfer and any error are lost.
        /// </summary>
        private void OnsetContainerTransferOperationCompleted(object arg) {
            if ((this.setContainerTransferCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results, whose first entry is the returned containerTransfer, go into
                // the typed args.
                this.setContainerTransferCompleted(this, new setContainerTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// It is mapped to the storageLocation type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; each storageLocation comes back in its own storagelocations
            // element.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // The repeated storagelocations elements are gathered into one array.
            return ((storageLocation[])(results[0]));
        }
        
        public void getAllStorageLocationAsync(user user) {
            // Null userState, so only one such call can be pending at a time.
            this.getAllStorageLocationAsync(user, null);
        }
        
        public void getAllStorageLocationAsync(user user, object userState) {
            // The callback is cached on the first async call.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStorageLocationCompleted on the captured context when it has handlers.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reference number is sent as a string; each matching shipment comes back in its own
        /// shipment element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment[] getAllShipmentsByReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // The user comes first, then referenceNo, matching the parameter order.
            object[] results = this.Invoke("getAllShipmentsByReferenceNo", new object[] {
                        user,
                        referenceNo});
            // The repeated shipment elements become the returned shipment array.
            return ((shipment[])(results[0]));
        }
        
        public void getAllShipmentsByReferenceNoAsync(user user, string referenceNo) {
            // Null userState, so two such calls cannot overlap.
            this.getAllShipmentsByReferenceNoAsync(user, referenceNo, null);
        }
        
        public void getAllShipmentsByReferenceNoAsync(user user, string referenceNo, object userState) {
            // The callback is created on first use and reused after that.
            if ((this.getAllShipmentsByReferenceNoOperationCompleted == null)) {
                this.getAllShipmentsByReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShipmentsByReferenceNoOperationCompleted);
            }
            this.InvokeAsync("getAllShipmentsByReferenceNo", new object[] {
                        user,
                        referenceNo}, this.getAllShipmentsByReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the shipment lookup; results and errors are dropped if no handler is
        /// attached.
        /// </summary>
        private void OngetAllShipmentsByReferenceNoOperationCompleted(object arg) {
            if ((this.getAllShipmentsByReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args are built from the raw results array, whose first entry holds the
                // shipments.
                this.getAllShipmentsByReferenceNoCompleted(this, new getAllShipmentsByReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

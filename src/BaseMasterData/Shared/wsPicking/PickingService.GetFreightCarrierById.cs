/*
 * Turns the picking service's remote operations into plain C# calls on one SOAP client class. The
 * operations cover freight carriers, messages, storage locations, customer counts, production
 * orders, products, picklists, device info, container types and parcels. Each operation has three
 * paths. A blocking method hands its arguments to Invoke and casts the first entry of the reply
 * array. An Async pair has a short overload that forwards a null userState. A private handler is
 * cached as a delegate in a per-operation field, called by the base class when the reply arrives,
 * and raises that operation's Completed event with the results wrapped in event args.
 */
namespace BaseMasterData.Shared.wsPicking
{
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs through the callback cached for getAllStorageLocation, after the call has finished.
        /// The argument is always the InvokeCompletedEventArgs built by the base protocol. With no
        /// subscriber, the result and any error are dropped without notice.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            // Subscribers are tested before anything is unpacked, so no event args object is built
            // when nobody listens.
            if ((this.getAllStorageLocationCompleted != null)) {
                // The cast holds because InvokeAsync gives its callback an
                // InvokeCompletedEventArgs; any other argument type would throw
                // InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed over, not just its first entry, so the typed
                // args type decides which entry is the return value.
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Empty action string, literal use and wrapped style mean the request body is one element
        /// named after the operation, in RequestNamespace, with one child per parameter.
        /// Unqualified form means those children carry no namespace, so the server must accept bare
        /// names such as user and freightCarrierId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // Invoke finds this method's SOAP metadata by the name given here. The string must
            // stay equal to the C# method name, or the call fails before anything is sent.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // In the wrapped style, the single return element is the only entry in the results
            // array. A missing freightCarrier element comes back as null, not as an exception.
            return ((freightCarrier)(results[0]));
        }
        
        /// <summary>
        /// Short overload for callers that don't need to tell concurrent replies apart.
        /// </summary>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // Passes a null userState. A null state does not take part in the base class's check
            // for unique states, so any number of these calls may run at once.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <summary>
        /// A non-null userState is the key of the outstanding call. Reusing one while an earlier
        /// call with the same state is still running makes InvokeAsync throw.
        /// </summary>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // The completion delegate is made on the first async call and reused after that, so
            // repeated calls do not each allocate a new one.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                // The delegate is bound to this instance, so completions always reach this
                // object's own event, whatever thread later runs it.
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // The array must list the arguments in the same order as the parameters of the
            // synchronous method, because the serializer maps them by position, not by name.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached only through the delegate cached above, never called directly, so arg always
        /// comes from InvokeAsync.
        /// </summary>
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            // The handler runs on the synchronization context that was current when InvokeAsync
            // was called. That is usually the UI thread, if the call started there.
            if ((this.getFreightCarrierByIdCompleted != null)) {
                // The base class always passes this type to completion callbacks for InvokeAsync,
                // which is why the unchecked cast is used rather than an as-cast.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through unchanged. Reading Result on the event
                // args while Error is set rethrows that error.
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps creationdateSpecified from being sent as an element of its own. It only
        /// decides whether creationdate is written: with false the request holds user and no date,
        /// whatever creationdate contains; with true the date is sent as an xs:dateTime element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool creationdateSpecified) {
            // creationdate and its Specified flag must stay next to each other in this array, as
            // they are in the signature. Otherwise the flag no longer matches its value.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // The reply may hold zero, one or many message elements, collected into this array. An
            // empty reply gives null or an empty array, depending on the serializer, so callers
            // should check both.
            return ((message[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so replies to several such calls can't be matched to their
        /// calls by state.
        /// </summary>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified) {
            // The date has no default here. Callers who want no lower bound must pass
            // creationdateSpecified as false rather than DateTime.MinValue.
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <summary>
        /// Same flow as the blocking method, except that the reply goes to
        /// OngetMessageAfterDateOperationCompleted instead of being returned.
        /// </summary>
        public void getMessageAfterDateAsync(user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            // Built once for each instance and operation, as long as nothing resets the field.
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // The operation name must match the blocking method's name, because InvokeAsync reads
            // the SOAP mapping from that method.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the message array on to subscribers inside getMessageAfterDateCompletedEventArgs.
        /// </summary>
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            // With no subscriber the messages and any fault are dropped.
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the message array at index 0, the same entry the blocking method
                // casts.
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The storageLocation return element may repeat, and each occurrence becomes one array
        /// entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are separate elements. A null reference is left out of
            // the request, and the server gets no element for that filter.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each storageLocation element in the reply becomes one entry in this array, in
            // document order.
            return ((storageLocation[])(results[0]));
        }
        
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Null userState, so any number of these filter queries may run at once.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The reply arrives later on OngetStorageLocationsByFiltersOperationCompleted; the method
        /// itself returns right away without a result.
        /// </summary>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The null check means the delegate is built once per instance for this operation.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // The same three values as the blocking call, with the filters possibly null and then
            // left out of the request.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the storage-location array on to subscribers inside
        /// getStorageLocationsByFiltersCompletedEventArgs.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            // Without a subscriber the result and any error are dropped.
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                // Cast from the args type that InvokeAsync always supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply carries a single count element, which the serializer reads into a long to
        /// match the return type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified works like the other Specified flags: when false, no
            // afterImporttime element is sent, so the date value has no effect. For example,
            // passing DateTime.Now with false sends the same request as passing DateTime.MinValue
            // with false.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes a long. If the reply ever carried no count value, this cast would throw
            // NullReferenceException instead of yielding zero.
            return ((long)(results[0]));
        }
        
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards a null userState.
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// The four arguments go to InvokeAsync in the same order as in the blocking method.
        /// </summary>
        public void countCustomerForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Builds the completion delegate on first use only.
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // The flag travels in the array with its date but is never written itself; it only
            // decides whether the date is written.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the boxed count on to subscribers through Results.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            // No subscriber means the count and any fault are lost.
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count reaches subscribers through the generated args type. Reading its
                // Result after a failed call rethrows the stored error.
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is productionOrders, plural, even though each occurrence holds one
        /// order; the name must match the reply exactly or the array comes back without entries.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user goes to the server; the operation takes no filter.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // Each productionOrders element in the reply becomes one array entry.
            return ((productionOrder[])(results[0]));
        }
        
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // Forwards a null userState.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once; the orders arrive through
        /// getAllProductionOrderWithoutItemsCompleted.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // A single-entry argument array, matching the blocking method's one parameter.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the order array for subscribers.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            // Nothing is raised, and the result is lost, when no handler is attached.
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole, so its index 0 is the production-order array.
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name is products, plural, and every occurrence becomes one array
        /// entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The EAN goes over the wire as given, with no check of its length or digits before
            // sending.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // One EAN can map to several products, so callers must handle more than one entry as
            // well as none.
            return ((product[])(results[0]));
        }
        
        public void getProductByEanAsync(user user, string ean) {
            // Forwards a null userState.
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns; the products arrive through getProductByEanCompleted.
        /// </summary>
        public void getProductByEanAsync(user user, string ean, object userState) {
            // Builds the delegate on first use for this operation.
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // Same user and ean pair as the blocking lookup.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the product array to subscribers.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            // Without a subscriber the products and any fault are dropped.
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the product array, which may be null or empty.
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// client is an int paired with clientSpecified, the same Specified pattern as the date
        /// parameters. The flag goes into the argument array but is never written as an element
        /// itself.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder getPicklistOrderByNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlIgnoreAttribute()] [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistordernumber) {
            // Worked case: client 0 with clientSpecified false sends no client element at all,
            // while client 0 with clientSpecified true sends client with the value 0. So zero can
            // only be sent when the flag is true.
            object[] results = this.Invoke("getPicklistOrderByNo", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistordernumber});
            // The return element is named picklistorder in lower case. Renaming it to match the
            // type name would break deserialization.
            return ((picklistOrder)(results[0]));
        }
        
        public void getPicklistOrderByNoAsync(user user, int client, bool clientSpecified, string picklistordernumber) {
            // Forwards a null userState.
            this.getPicklistOrderByNoAsync(user, client, clientSpecified, picklistordernumber, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns; the order arrives through getPicklistOrderByNoCompleted.
        /// </summary>
        public void getPicklistOrderByNoAsync(user user, int client, bool clientSpecified, string picklistordernumber, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.getPicklistOrderByNoOperationCompleted == null)) {
                this.getPicklistOrderByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrderByNoOperationCompleted);
            }
            // The four values keep the same order as in the blocking method, with clientSpecified
            // right after client.
            this.InvokeAsync("getPicklistOrderByNo", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistordernumber}, this.getPicklistOrderByNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the looked-up picklist order to subscribers.
        /// </summary>
        private void OngetPicklistOrderByNoOperationCompleted(object arg) {
            // No subscriber means the result and any error are dropped.
            if ((this.getPicklistOrderByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the picklistOrder, or null if the reply carried none.
                this.getPicklistOrderByNoCompleted(this, new getPicklistOrderByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation, so no return-element attribute is needed; the reply body holds only
        /// the empty wrapper.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            // The array Invoke returns is ignored because the operation returns nothing. A server
            // fault still surfaces as an exception thrown from Invoke.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            // Forwards a null userState.
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <summary>
        /// Starts the upload and returns; the outcome arrives through setDeviceSystemInfoCompleted.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            // Builds the delegate on first use for this operation.
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // Same user and deviceSystemInfo pair as the blocking call.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only the outcome of the upload, because there is no return value.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            // Without a subscriber a failed upload goes unnoticed.
            if ((this.setDeviceSystemInfoCompleted != null)) {
                // Results is not read here, because a void operation has no return value.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations complete with plain AsyncCompletedEventArgs. There is no Results
                // array to read, only Error, Cancelled and UserState.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is containerTypes, plural; each occurrence becomes one entry of the
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The storage-bin code goes over the wire as given.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Casts index 0, the container-type array, which may be null when the bin has none.
            return ((containerType[])(results[0]));
        }
        
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Forwards a null userState.
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Starts the lookup and returns; the result arrives through
        /// getContainerTypesByStoragebinCodeCompleted.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // Same user and storagebinCode pair as the blocking lookup.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the container-type array to subscribers.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            // No subscriber means the result and any fault are dropped.
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over whole, with the array at index 0.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The picklist comes back under picklistReturn, not picklist, so the return mapping
        /// differs from the parameter name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist setPicklistAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist picklist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The outgoing picklist and requestParams are written in full, so the request grows
            // with the picklist's content.
            object[] results = this.Invoke("setPicklistAsyncEnd", new object[] {
                        user,
                        picklist,
                        requestParams});
            // The server sends back a picklist under the element picklistReturn. Callers should
            // use this returned object rather than assume the one they sent is up to date.
            return ((picklist)(results[0]));
        }
        
        /// <summary>
        /// Produces the doubled name setPicklistAsyncEndAsync by adding the Async suffix to the
        /// operation name. The completed event follows the same pattern.
        /// </summary>
        public void setPicklistAsyncEndAsync(user user, picklist picklist, requestParams requestParams) {
            // Forwards a null userState.
            this.setPicklistAsyncEndAsync(user, picklist, requestParams, null);
        }
        
        /// <summary>
        /// Starts the call and returns; the updated picklist arrives through
        /// setPicklistAsyncEndCompleted.
        /// </summary>
        public void setPicklistAsyncEndAsync(user user, picklist picklist, requestParams requestParams, object userState) {
            // Builds the delegate on first use for this operation.
            if ((this.setPicklistAsyncEndOperationCompleted == null)) {
                this.setPicklistAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistAsyncEndOperationCompleted);
            }
            // The operation name passed here has no Async suffix; only the C# method name carries
            // it.
            this.InvokeAsync("setPicklistAsyncEnd", new object[] {
                        user,
                        picklist,
                        requestParams}, this.setPicklistAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the returned picklist to subscribers.
        /// </summary>
        private void OnsetPicklistAsyncEndOperationCompleted(object arg) {
            // Without a subscriber the updated picklist and any fault are dropped.
            if ((this.setPicklistAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the picklist read from picklistReturn.
                this.setPicklistAsyncEndCompleted(this, new setPicklistAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element here is containerType, singular, while
        /// getContainerTypesByStoragebinCode expects containerTypes. Both return containerType[],
        /// but each mapping must keep its own element name to match its reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the call takes no bin or filter.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            // Each containerType element becomes one array entry.
            return ((containerType[])(results[0]));
        }
        
        public void getAllContainerTypesAsync(user user) {
            // Forwards a null userState.
            this.getAllContainerTypesAsync(user, null);
        }
        
        /// <summary>
        /// Starts the call and returns; the types arrive through getAllContainerTypesCompleted.
        /// </summary>
        public void getAllContainerTypesAsync(user user, object userState) {
            // The delegate is built once per instance for this operation.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // One-entry argument array, like the blocking method.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the full container-type list to subscribers.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            // No subscriber means the list and any error are dropped.
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results index 0 holds the array.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation that sends the picklist order together with the new parcel id; the
        /// reply carries no data back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void saveNewParcel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder picklistOrder, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string newParcelId) {
            // The returned array is ignored; only an exception from Invoke tells the caller that
            // saving failed.
            this.Invoke("saveNewParcel", new object[] {
                        user,
                        picklistOrder,
                        newParcelId});
        }
        
        public void saveNewParcelAsync(user user, picklistOrder picklistOrder, string newParcelId) {
            // Forwards a null userState.
            this.saveNewParcelAsync(user, picklistOrder, newParcelId, null);
        }
        
        /// <summary>
        /// Starts the save and returns; the outcome arrives through saveNewParcelCompleted.
        /// </summary>
        public void saveNewParcelAsync(user user, picklistOrder picklistOrder, string newParcelId, object userState) {
            if ((this.saveNewParcelOperationCompleted == null)) {
                // The delegate is built at most once per instance for this operation.
                this.saveNewParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsaveNewParcelOperationCompleted);
            }
            // The three arguments keep the order user, picklistOrder, newParcelId, matching the
            // signature that the serializer reads by position.
            this.InvokeAsync("saveNewParcel", new object[] {
                        user,
                        picklistOrder,
                        newParcelId}, this.saveNewParcelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports only whether the save finished, failed or was cancelled.
        /// </summary>
        private void OnsaveNewParcelOperationCompleted(object arg) {
            // With no subscriber a failed save is never reported.
            if ((this.saveNewParcelCompleted != null)) {
                // The same cast as in the other handlers; only Error, Cancelled and UserState are
                // then read from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error. A fault from the server does not throw here; it is
                // only carried in these event args.
                this.saveNewParcelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Calls a remote SOAP service to read transport and warehouse data (delivery shiplist orders by
 * tour, storage sections and locations, stock transfer orders and their items, product container
 * types) and to send price changes and stock correction items. Each operation has a blocking
 * method that passes its arguments to Invoke by operation name and casts the first result, plus
 * two asynchronous overloads that hand the same arguments to InvokeAsync. Asynchronous completion
 * runs through a SendOrPostCallback field for that operation, created on first use, into a private
 * handler that wraps the outcome in event args and raises the operation's Completed event. Each
 * argument array must list values in the same order as the method's parameters, because Invoke
 * binds them by position.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped style means the request body is one element named after the
        /// operation, holding each parameter as an unqualified child element. The repeated
        /// deliveryShiplistOrder elements in the response are collected into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnore()] bool importTimeSpecified) {
            // importTimeSpecified is marked XmlIgnore, so it is never sent as its own element.
            // Under the XmlSerializer Specified convention it decides whether importTime is
            // written at all, so passing false sends only user and tourNo. Invoke blocks until the
            // response arrives and throws on a SOAP fault or a transport failure.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAfterImportTime", new object[] {
                        user,
                        tourNo,
                        importTime,
                        importTimeSpecified});
            // Invoke puts the deserialized return value first in the results array, ahead of any
            // ref values, so index 0 is the order array.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the Completed event for a call started here reports a
        /// null UserState and can't be matched to its caller by state.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAfterImportTimeAsync(user user, string tourNo, System.DateTime importTime, bool importTimeSpecified) {
            this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeAsync(user, tourNo, importTime, importTimeSpecified, null);
        }
        
        public void getAllDeliveryShiplistOrderByTourNoAfterImportTimeAsync(user user, string tourNo, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The callback delegate is built once, on the first asynchronous call of this
            // operation, and is reused for every later call on this instance.
            if ((this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted);
            }
            // InvokeAsync returns at once. The callback later receives the outcome, posted through
            // the synchronization context captured when the call started, so a UI caller gets the
            // Completed event on its own thread.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAfterImportTime", new object[] {
                        user,
                        tourNo,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAfterImportTimeOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed
            // asynchronous call goes unnoticed unless something handles the Completed event.
            if ((this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, which is
                // why this cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation's own args type. Subscribers should check Error and Cancelled before
                // relying on the result.
                this.getAllDeliveryShiplistOrderByTourNoAfterImportTimeCompleted(this, new getAllDeliveryShiplistOrderByTourNoAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the user. It returns the repeated storageSections response elements as plain
        /// strings, exactly as the service sends them; the proxy does no de-duplication.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The single user argument still goes in an array, because Invoke takes every
            // operation's parameters the same way.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                        user});
            // The return value sits at index 0; a caller that iterates the result should allow for
            // a null array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, leaving UserState null in the completion args.
        /// </summary>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user) {
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState) {
            // Built lazily once and reused by every later asynchronous call of this operation.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // Returns immediately. The outcome reaches
            // OngetAllStorageLocationDistinctStorageSectionOperationCompleted through the stored
            // callback.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStorageLocationDistinctStorageSectionCompleted only when it has
        /// subscribers. Otherwise the outcome, including any error, is discarded.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// queryFilter and customFilter are serialized as the caller builds them. Their contents
        /// alone decide what the service filters on, since the proxy neither checks nor changes
        /// them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The argument order user, queryFilter, customFilter must match the parameter list,
            // because Invoke maps values to parameters by position.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The repeated stockTransferOrders response elements arrive as one array at index 0.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Reuses one callback delegate per instance, creating it only when the field is still
        /// null.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // Sends the same three values in the same order as the blocking call, then returns
            // before any response arrives.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getStockTransferOrdersByFiltersCompletedEventArgs. It does nothing
        /// when no handler is attached, so asynchronous errors surface only through that event.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes three date and flag pairs, and each DateTime is sent only when its Specified flag
        /// is true. For example, beginDateSpecified true, endDateSpecified false and
        /// importTimeSpecified true sends tourNo, beginDate and importTime but no endDate element.
        /// A DateTime whose flag is false is ignored whatever its value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime beginDate, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnore()] bool beginDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnore()] bool endDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnore()] bool importTimeSpecified) {
            // Each flag directly follows its date, mirroring the parameter list. Reordering these
            // values would bind them to the wrong parameters.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        importTime,
                        importTimeSpecified});
            // Index 0 holds the deliveryShiplistOrder elements collected from the wrapped
            // response.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight values unchanged, plus a null userState.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, System.DateTime importTime, bool importTimeSpecified) {
            this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeAsync(user, tourNo, beginDate, beginDateSpecified, endDate, endDateSpecified, importTime, importTimeSpecified, null);
        }
        
        /// <summary>
        /// Uses the same three date and flag pairs as the blocking call, so the flags control which
        /// dates are sent here too.
        /// </summary>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The delegate is created on the first asynchronous call and reused after that.
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted);
            }
            // The argument array must keep the same order as the blocking call. The stored
            // callback receives the outcome later.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the operation's Completed event with the copied Results, Error, Cancelled and
        /// UserState, but only if a handler is subscribed.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeCompleted(this, new getAllDeliveryShiplistOrderByTourNoAndTimeSpanAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns a single stockTransferOrder, not an array. The request's child elements take the
        /// parameter names arg0 and arg1, so renaming those parameters would change the XML sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // arg0 is the user and arg1 the document number string, passed in that order.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // The cast is to one object, so a response with no stockTransferOrder element yields
            // whatever Invoke places at index 0 rather than an empty collection.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1) {
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// Builds the callback once, then starts the call with arg0 and arg1 in the same order as
        /// the blocking call.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState) {
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Completed event is raised only when subscribed. Callers that skip it never see
        /// errors from this asynchronous call.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has no return value. The response instead carries the priceChange back, which the method
        /// writes into the caller's ref variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ref priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The request sends the priceChange the caller passed in, between user and
            // requestParams.
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // With a void return, index 0 is the ref parameter's value from the response, and it
            // replaces the caller's variable. Any other reference the caller kept still points at
            // the object that was sent.
            pricechange = ((priceChange)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes priceChange by value. The caller's argument is never
        /// replaced, and the returned object is available only through
        /// setPriceChangeCompletedEventArgs.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams) {
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }
        
        /// <summary>
        /// The same lazy creation of the callback as the other operations, so one delegate serves
        /// all asynchronous price change calls on this instance.
        /// </summary>
        public void setPriceChangeAsync(user user, priceChange pricechange, requestParams requestParams, object userState) {
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // Returns before the service answers. The updated priceChange comes back in the
            // completion args, not in the pricechange argument.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies Results into setPriceChangeCompletedEventArgs, which is how the asynchronous
        /// caller receives the priceChange the service returned.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a storageLocationType value and returns the matching storage locations from
        /// repeated storageLocations elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // The type is serialized in the form XmlSerializer gives storageLocationType, after
            // the user.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // The array of locations is read from index 0 of the results.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <summary>
        /// Creates the callback on first use, then starts the call with the same two arguments as
        /// the blocking form.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the outcome when no one handles
        /// getAllStorageLocationByStorageLocationTypeCompleted.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Needs only the user and returns stock transfer orders from repeated stockTransferOrders
        /// elements. Their items can be fetched separately with
        /// getStockTransferOrderItemsByStockTransferOrderId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; there is no filter argument.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // Index 0 holds the order array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user) {
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// Reuses the stored callback after the first call and otherwise mirrors the blocking
        /// request.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(user user, object userState) {
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStockTransferOrderWithoutItemsCompleted with the copied outcome, only when a
        /// handler is attached.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getStockTransferOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up items by a stock transfer order id passed as a string. The proxy doesn't check
        /// the id, so an empty or unknown value is sent as it is.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // user comes first and the id second, matching the parameter order.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Items come back as the array at index 0 of the results.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Builds the callback once per instance, then starts the request and returns.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Drops the outcome, including errors, when
        /// getStockTransferOrderItemsByStockTransferOrderIdCompleted has no subscribers.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends an array of stock correction items, each written as a repeated stockcorrectionitem
        /// element. Nothing comes back, neither a return value nor a ref parameter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // Invoke's results are discarded, so a thrown exception is the only sign that the
            // correction failed.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        /// <summary>
        /// Creates the completion delegate on the first asynchronous call and reuses it after that.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // Sends user and the item array in the same order as the blocking call.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on completion and raises setStockCorrectionItemCompleted only when it has handlers.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg) {
            if ((this.setStockCorrectionItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to carry, so plain AsyncCompletedEventArgs is used, and
                // subscribers learn only the error, the cancellation and the user state.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a product id string and returns the container types from repeated
        /// productContainerTypes elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.vendor.example/", ResponseNamespace="http://transport.solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // user is sent first, then productId.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // The container types array is read from index 0.
            return ((productContainerType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        /// <summary>
        /// Uses the same lazy creation of the callback as every other operation in this class.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to getProductContainerTypesByProductIdCompleted, the finished
        /// call's result and any error are lost.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg) {
            if ((this.getProductContainerTypesByProductIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the invoke outcome into
                // getProductContainerTypesByProductIdCompletedEventArgs and passes this proxy as
                // the sender.
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Exposes a set of remote SOAP operations as methods on a client proxy derived from
 * SoapHttpClientProtocol. Operations come in up to three forms. A blocking method hands its
 * arguments to Invoke and casts the first element of the returned array to its declared type. An
 * Async pair has a short overload that forwards a null userState to the long one, which lazily
 * caches a SendOrPostCallback in a field and starts InvokeAsync. A private completion handler
 * unwraps InvokeCompletedEventArgs and raises the matching Completed event. The attributes on each
 * blocking method decide how arguments and results are serialized as literal, wrapped XML, and
 * ...Specified flags let an optional value element be left out of the request.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// InvokeAsync routes the end of a getAllEquipment call here. The callback is posted
        /// through the AsyncOperation created when the call started, so for a caller on a thread
        /// with a synchronization context, such as a UI thread, this runs back on that context.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped here without being
            // thrown or logged, so a caller that forgets to subscribe never learns that the call
            // failed.
            if ((this.getAllEquipmentCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs as the state object,
                // so this cast matches what the framework passes in.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The four values are copied into typed args so handlers can read the result
                // without casting; Results has the same object[] shape that Invoke returns for a
                // blocking call.
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The order of this array must match the parameter order of the method signature. When
            // afterImporttimeSpecified is false the date element is left out of the request, and
            // whatever is in afterImporttime is not sent.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Casting to long assumes a value came back.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // A null userState leaves handlers with no token to tell this call from other pending
            // ones; use the longer overload when several calls can be in flight at once.
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The delegate is built on the first async call only and kept in the field, so later
            // calls reuse it instead of allocating a new one each time.
            if ((this.countAllProductsOperationCompleted == null)) {
                // This delegate is the only link between a finished request and the public
                // countAllProductsCompleted event, through the private handler below.
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            // InvokeAsync returns at once. The array must list the same values in the same order
            // as the blocking countAllProducts, because both are serialized against that method's
            // attributes, which are looked up by the name string.
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Follows the same unwrap-and-raise steps as the other handlers; since the blocking form
        /// casts its first result to long, Results[0] here is expected to hold that count.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg) {
            if ((this.countAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // userState is passed through untouched, so whatever object the caller gave to
                // countAllProductsAsync comes back in the event args.
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke finds the SOAP metadata by the name "getAllProductListing", so renaming the
            // method without changing this string breaks the call; a SOAP fault from the service
            // surfaces as a SoapException here.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            // Casting a null entry to an array type yields null rather than throwing, so callers
            // need to handle a null result as well as an empty array.
            return ((productListing[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user) {
            // Forwards with a null userState; the completion still arrives through
            // getAllProductListingCompleted.
            this.getAllProductListingAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user, object userState) {
            // The callback field is filled on first use; checking for null first keeps one
            // delegate for every later call.
            if ((this.getAllProductListingOperationCompleted == null)) {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            // Only the user element goes into the request body, matching the single parameter of
            // the blocking method.
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllProductListingCompleted once the asynchronous request ends, whether it
        /// succeeded, failed or was cancelled; Error and Cancelled tell those cases apart.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg) {
            if ((this.getAllProductListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array; the productListing[] result is
                // expected in its first element, as in the blocking form.
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // requestParams is serialized as a nested element. Because the parameter attribute
            // does not set IsNullable, a null value is left out of the request instead of being
            // sent as an explicit nil.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            // The stockTransfers element of the response becomes this array; a null entry passes
            // through the cast as null.
            return ((stockTransfer[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            // Short overload; it adds nothing but a null userState before delegating.
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Lazily builds and caches the callback for this operation, as the other async methods
            // do for theirs.
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            // The argument order, user then requestParams, must match the blocking method so both
            // serialize the same request.
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the stock transfer query; it runs only when the event has
        /// subscribers, and otherwise the result is discarded.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the outcome into getStockTransfersByFiltersCompletedEventArgs so
                // subscribers get the transfers along with the error and cancellation flags.
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; the response element name customer comes from the return
            // attribute and must match the service's response schema.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            // The first result is cast to customer[]; a response without customer elements may
            // come back as null rather than an empty array.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user) {
            // Delegates with a null userState, so handlers cannot correlate this request through
            // UserState.
            this.getAllCustomerAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user, object userState) {
            // The null check means the delegate is built once per proxy instance and shared by
            // every later getAllCustomerAsync call.
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            // Starts the request without blocking; the cached callback takes the result once the
            // response has been read.
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's generic completion args into the typed args of
        /// getAllCustomerCompleted.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the call failed; subscribers should check it before using the
                // customer result.
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByTourNoAndTimeSpan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime beginDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool beginDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified) {
            // Each date is sent only when its matching Specified flag is true, so either end of
            // the span can be left open by passing false.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByTourNoAndTimeSpan", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified});
            // With both flags false the request carries no dates, so only the user and tourNo
            // limit the query. The response elements named deliveryShiplistOrder are cast here as
            // an array.
            return ((deliveryShiplistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified) {
            // Forwards all six values unchanged plus a null userState; each flag must still be
            // paired with its own date.
            this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanAsync(user, tourNo, beginDate, beginDateSpecified, endDate, endDateSpecified, null);
        }
        
        /// <remarks/>
        public void getAllDeliveryShiplistOrderByTourNoAndTimeSpanAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, object userState) {
            // Creates the callback once per proxy instance and keeps it for all later calls to
            // this operation.
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted);
            }
            // The six arguments keep the blocking method's order. For example, passing
            // beginDateSpecified true and endDateSpecified false sends only beginDate, leaving the
            // span open at its end.
            this.InvokeAsync("getAllDeliveryShiplistOrderByTourNoAndTimeSpan", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified}, this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of the tour and time-span query; an unsubscribed event means the
        /// finished result is simply dropped.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByTourNoAndTimeSpanOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take Results, whose first element is expected to hold the
                // deliveryShiplistOrder array, as the blocking method casts it.
                this.getAllDeliveryShiplistOrderByTourNoAndTimeSpanCompleted(this, new getAllDeliveryShiplistOrderByTourNoAndTimeSpanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // storagebinCode and barcode are both sent as plain string elements; a null string is
            // left out of the request because the elements are not marked nullable.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // Each storage element in the response becomes one entry of the returned array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            // Adds a null userState and calls the full overload.
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            // Builds and caches this operation's callback on first use so later calls reuse it.
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            // The argument order must match the blocking method: user, then storagebinCode, then
            // barcode.
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous barcode lookup ends and passes its outcome to any
        /// subscribers.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array stays inside Results and is not unpacked here; the typed args
                // receive the array as a whole.
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeliveryTransportGroupFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string correlationGroup) {
            // The returned object[] is ignored because this operation has no result. A normal
            // return only means no SOAP fault came back; a fault is thrown as a SoapException.
            this.Invoke("setDeliveryTransportGroupFinished", new object[] {
                        user,
                        correlationGroup});
        }
        
        /// <remarks/>
        public void setDeliveryTransportGroupFinishedAsync(user user, string correlationGroup) {
            // Short form with a null userState, for callers who do not need to tell concurrent
            // calls apart.
            this.setDeliveryTransportGroupFinishedAsync(user, correlationGroup, null);
        }
        
        /// <remarks/>
        public void setDeliveryTransportGroupFinishedAsync(user user, string correlationGroup, object userState) {
            // Lazily creates the callback shared by every async call to
            // setDeliveryTransportGroupFinished on this proxy.
            if ((this.setDeliveryTransportGroupFinishedOperationCompleted == null)) {
                this.setDeliveryTransportGroupFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportGroupFinishedOperationCompleted);
            }
            // Sends the user and correlationGroup; completion is signalled only through the event,
            // since there is no value to return.
            this.InvokeAsync("setDeliveryTransportGroupFinished", new object[] {
                        user,
                        correlationGroup}, this.setDeliveryTransportGroupFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the query handlers, this one raises plain AsyncCompletedEventArgs because the
        /// operation returns nothing.
        /// </summary>
        private void OnsetDeliveryTransportGroupFinishedOperationCompleted(object arg) {
            if ((this.setDeliveryTransportGroupFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on; subscribers get only the error, the cancellation flag
                // and their userState.
                this.setDeliveryTransportGroupFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // queryFilter, customFilter and requestParams are each serialized as a nested element;
            // any one passed as null is left out of the request.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The response's products elements become this array; the cast lets a null entry
            // through without throwing.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Forwards the three filter objects and a null userState to the full overload.
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // Caches one delegate per proxy instance for every getProductsByFiltersAsync call.
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // The four arguments must stay in the blocking method's order, or they would be
            // serialized against the wrong parameter elements.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the filtered product query; it does nothing when no one has
        /// subscribed.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in getProductsByFiltersCompletedEventArgs, which receives the
                // raw Results array holding the product array.
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment[] getShipmentsByDeliveryAdressOrCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryAddress deliveryAddress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customer customer) {
            // deliveryAddress and customer are both serialized if present; a null one is omitted
            // from the request. The operation name string keeps the spelling "Adress" and must
            // match the method exactly.
            object[] results = this.Invoke("getShipmentsByDeliveryAdressOrCustomer", new object[] {
                        user,
                        deliveryAddress,
                        customer});
            // The shipments elements become this array; the cast passes a null result through as
            // null.
            return ((shipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getShipmentsByDeliveryAdressOrCustomerAsync(user user, deliveryAddress deliveryAddress, customer customer) {
            // Calls the full overload with a null userState.
            this.getShipmentsByDeliveryAdressOrCustomerAsync(user, deliveryAddress, customer, null);
        }
        
        /// <remarks/>
        public void getShipmentsByDeliveryAdressOrCustomerAsync(user user, deliveryAddress deliveryAddress, customer customer, object userState) {
            // Creates the completion callback on first use and keeps it in the field for later
            // calls.
            if ((this.getShipmentsByDeliveryAdressOrCustomerOperationCompleted == null)) {
                this.getShipmentsByDeliveryAdressOrCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentsByDeliveryAdressOrCustomerOperationCompleted);
            }
            // The arguments keep the order user, deliveryAddress, customer, matching the blocking
            // method's parameters.
            this.InvokeAsync("getShipmentsByDeliveryAdressOrCustomer", new object[] {
                        user,
                        deliveryAddress,
                        customer}, this.getShipmentsByDeliveryAdressOrCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the shipment lookup finishes and raises
        /// getShipmentsByDeliveryAdressOrCustomerCompleted if anyone has subscribed.
        /// </summary>
        private void OngetShipmentsByDeliveryAdressOrCustomerOperationCompleted(object arg) {
            if ((this.getShipmentsByDeliveryAdressOrCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the full Results array, with the shipment array as its first
                // element.
                this.getShipmentsByDeliveryAdressOrCustomerCompleted(this, new getShipmentsByDeliveryAdressOrCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcel getParcelFromId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int parceldbid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parceldbidSpecified) {
            // When parceldbidSpecified is false the id element is omitted and parceldbid is
            // ignored, so a real id of 0 is sent only when the flag is true.
            object[] results = this.Invoke("getParcelFromId", new object[] {
                        user,
                        parceldbid,
                        parceldbidSpecified});
            // Unlike most operations here the result is one parcel, not an array; a null entry
            // casts to null.
            return ((parcel)(results[0]));
        }
        
        /// <remarks/>
        public void getParcelFromIdAsync(user user, int parceldbid, bool parceldbidSpecified) {
            // Forwards the id, its flag and a null userState.
            this.getParcelFromIdAsync(user, parceldbid, parceldbidSpecified, null);
        }
        
        /// <remarks/>
        public void getParcelFromIdAsync(user user, int parceldbid, bool parceldbidSpecified, object userState) {
            // Builds this operation's callback once and reuses it for later calls.
            if ((this.getParcelFromIdOperationCompleted == null)) {
                this.getParcelFromIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelFromIdOperationCompleted);
            }
            // The id and its Specified flag travel together, in the same order as the blocking
            // method, so the serializer can pair them.
            this.InvokeAsync("getParcelFromId", new object[] {
                        user,
                        parceldbid,
                        parceldbidSpecified}, this.getParcelFromIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles the end of an asynchronous parcel lookup and raises getParcelFromIdCompleted
        /// when it has subscribers.
        /// </summary>
        private void OngetParcelFromIdOperationCompleted(object arg) {
            if ((this.getParcelFromIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array, whose first element is expected to
                // hold the single parcel.
                this.getParcelFromIdCompleted(this, new getParcelFromIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // The same inputs as the barcode lookup, but with referenceNo instead of barcode.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            // The response element here is named storages, not storage as in the barcode lookup,
            // so each lookup reads results only under its own element name.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            // Delegates with a null userState.
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            // Lazily creates and caches the callback for this reference number lookup.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            // The argument order is user, storagebinCode, referenceNo, the same as the blocking
            // method.
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the outcome of the reference number lookup to
        /// getStoragesByStoragebinCodeAndReferenceNoCompleted subscribers, if there are any.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is copied into the typed args unchanged, with the storage array as its
                // first element.
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // count is an int with no Specified flag, so it is always sent, and a value of 0 goes
            // out as 0 rather than being left out.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // The response's transactionIds elements become this string array; a null entry casts
            // to null.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count) {
            // Short overload; it adds a null userState and calls the full version.
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            // Creates the completion callback once and stores it so later getTransactionIdsAsync
            // calls reuse it.
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            // Starts the request and returns at once; the user and count go out in the same order
            // as in the blocking getTransactionIds.
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
    }
}

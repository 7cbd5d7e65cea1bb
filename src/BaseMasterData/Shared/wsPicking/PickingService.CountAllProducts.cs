/*
 * Synchronous and event-based asynchronous SOAP client calls to a picking web service, covering
 * product counts, equipment, stock transfers, product listings, storages, customers, products,
 * picklists, picklist order items, picklist item updates, transaction ids and stock-transfer item
 * images. Each blocking method packs its arguments positionally into an object array and hands it
 * to Invoke, which serializes them using that method's SOAP attributes and returns the decoded
 * reply elements. The matching Async overloads push the same array through InvokeAsync and return
 * at once. When the call ends, a private handler casts the outcome to InvokeCompletedEventArgs and
 * raises the operation's Completed event. Each operation keeps its own completion delegate field,
 * created on first use and reused for every later call on the same instance.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>        
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState) {
            // The completion delegate is built only on the first asynchronous call and then
            // reused, so repeated calls allocate no new delegate and every call of this operation
            // goes through the same handler.
            if ((this.requestAsyncTaskStatusOperationCompleted == null)) {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            // InvokeAsync returns without waiting; the operation name must equal a method of this
            // class carrying SoapDocumentMethodAttribute, because that method's signature and
            // attributes decide how the positional array is serialized. A non-null userState must
            // differ from the userState of any call still pending on this instance, and it is also
            // the key CancelAsync uses to cancel this call.
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished requestAsyncTaskStatus call, posted through the synchronization
        /// context captured when InvokeAsync was called, so a UI caller receives it on its own
        /// thread.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg) {
            // With no subscriber attached the outcome is dropped, including any Error from a
            // failed or faulted call, so callers that need failures must subscribe before starting
            // the call.
            if ((this.requestAsyncTaskStatusCompleted != null)) {
                // The base class always passes InvokeCompletedEventArgs here, which is why the
                // unchecked cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args, so a handler can match the reply to its request through UserState.
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke blocks until the reply arrives and throws on a transport error or SOAP fault.
            // By the XmlSerializer Specified convention, afterImporttime is written only when
            // afterImporttimeSpecified is true, and the flag itself is never sent because it is
            // XmlIgnore. For example, passing any date with false asks for the count with no
            // import-time filter element at all.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The reply has a single element named count, so results[0] holds it; the cast is an
            // unbox, so that slot must contain a boxed long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState, which the base class allows for several pending
            // calls at once, but such calls cannot be told apart or cancelled individually by key.
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Shares one lazily created callback across all countAllProducts calls on this
            // instance, as the other operations do.
            if ((this.countAllProductsOperationCompleted == null)) {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            // Passes the same three values in the same order as the blocking call, so the
            // serializer treats both paths alike, including the Specified flag.
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for countAllProducts; the args type it builds exposes the reply slots
        /// that the blocking method would have returned.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg) {
            // Without a subscriber the count, or the exception that replaced it, is discarded.
            if ((this.countAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error carries the failure that the blocking call would have thrown, so a handler
                // must check it before reading any result.
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the reply elements named equipment are gathered into one
            // array by the serializer.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            // Casting a null slot to an array yields null rather than throwing, so callers must
            // handle both a null and an empty array.
            return ((equipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user) {
            // Convenience overload that starts the call without a state token.
            this.getAllEquipmentAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllEquipmentAsync(user user, object userState) {
            // Created on first use so this field is never null once any getAllEquipment call has
            // started.
            if ((this.getAllEquipmentOperationCompleted == null)) {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            // The argument array has one entry, matching the single parameter of getAllEquipment.
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per finished getAllEquipment request, on the context captured when it began.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg) {
            // Any result or error is silently dropped when no subscriber is present.
            if ((this.getAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the decoded equipment array in its first slot, exactly as returned
                // by Invoke.
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // requestParams is sent as a separate element beside the user; its contents decide
            // which stock transfers the service returns.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            // Reply elements named stockTransfers become the returned array; a reply without any
            // may give null.
            return ((stockTransfer[])(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams) {
            // Starts the filter query without a state token.
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }
        
        /// <remarks/>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Delegate reused for every getStockTransfersByFilters call on this instance.
            if ((this.getStockTransfersByFiltersOperationCompleted == null)) {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            // user and requestParams must stay in this order to match the parameters of the
            // blocking method.
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the stock transfer query.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.getStockTransfersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the base class outcome into the stock-transfer specific args.
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; reply elements named productlistings are collected into the
            // result.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            // The first and only reply slot holds the listing array, cast without conversion.
            return ((productListing[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user) {
            // Overload with a null userState.
            this.getAllProductListingAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductListingAsync(user user, object userState) {
            // Built once; later getAllProductListing calls reuse this delegate.
            if ((this.getAllProductListingOperationCompleted == null)) {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            // One-element argument list, in step with the synchronous signature.
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the product listing request.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg) {
            // Results and errors are lost when no subscriber exists.
            if ((this.getAllProductListingCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState lets a subscriber tell concurrent listing requests apart.
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Both codes are sent as separate elements in the order storagebinCode then barcode; a
            // null string is left out of the request rather than sent empty.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // Reply elements named storage form the returned array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode) {
            // Starts the lookup without a state token.
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState) {
            // The callback is reused for every storage lookup on this instance.
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            // Argument order must match the blocking method, or the bin code and barcode would be
            // serialized under each other's element names.
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the storage lookup.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg) {
            // Dropped silently without a subscriber.
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the storage-specific event args.
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user and collects reply elements named customer.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            // The array comes straight from the first reply slot.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user) {
            // Overload with a null userState.
            this.getAllCustomerAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCustomerAsync(user user, object userState) {
            // Lazily created, then shared by all getAllCustomer calls.
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            // Single-argument array matching getAllCustomer.
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the customer request.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            // No subscriber means the outcome is discarded.
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the decoded customers through Results.
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Four elements are sent in the order user, queryFilter, customFilter, requestParams;
            // a null filter object is left out of the request.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // Reply elements named products make up the returned array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Starts the product query without a state token.
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // Delegate created once for getProductsByFilters and kept for later calls.
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // The four arguments keep the same positions as in the blocking call.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the product query.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            // Nothing is raised without a handler, so errors go unseen.
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the product array in its first slot.
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklists", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist[] getPicklistWherePicklistitemsInProgressOrProcessed([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool inProgress, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool inProgressSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isProcessed, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isProcessedSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImportTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImportTimeSpecified) {
            // Each of the three filters travels with its own Specified flag, and only values whose
            // flag is true are written. For example, inProgress true with inProgressSpecified true
            // and isProcessedSpecified false sends inProgress only, and isProcessed is left out
            // whatever its value.
            object[] results = this.Invoke("getPicklistWherePicklistitemsInProgressOrProcessed", new object[] {
                        user,
                        inProgress,
                        inProgressSpecified,
                        isProcessed,
                        isProcessedSpecified,
                        afterImportTime,
                        afterImportTimeSpecified});
            // Reply elements named picklists are returned as the array.
            return ((picklist[])(results[0]));
        }

        /// <remarks/>
        public void getPicklistWherePicklistitemsInProgressOrProcessedAsync(user user, bool inProgress, bool inProgressSpecified, bool isProcessed, bool isProcessedSpecified, System.DateTime afterImportTime, bool afterImportTimeSpecified) {
            // Forwards all six filter values and flags with a null userState.
            this.getPicklistWherePicklistitemsInProgressOrProcessedAsync(user, inProgress, inProgressSpecified, isProcessed, isProcessedSpecified, afterImportTime, afterImportTimeSpecified, null);
        }
        
        /// <remarks/>
        public void getPicklistWherePicklistitemsInProgressOrProcessedAsync(user user, bool inProgress, bool inProgressSpecified, bool isProcessed, bool isProcessedSpecified, System.DateTime afterImportTime, bool afterImportTimeSpecified, object userState) {
            // The callback is built once and reused for this picklist query.
            if ((this.getPicklistWherePicklistitemsInProgressOrProcessedOperationCompleted == null)) {
                this.getPicklistWherePicklistitemsInProgressOrProcessedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistWherePicklistitemsInProgressOrProcessedOperationCompleted);
            }
            // The seven entries follow the exact parameter order of the blocking method, flags
            // directly after their values.
            this.InvokeAsync("getPicklistWherePicklistitemsInProgressOrProcessed", new object[] {
                        user,
                        inProgress,
                        inProgressSpecified,
                        isProcessed,
                        isProcessedSpecified,
                        afterImportTime,
                        afterImportTimeSpecified}, this.getPicklistWherePicklistitemsInProgressOrProcessedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the picklist query.
        /// </summary>
        private void OngetPicklistWherePicklistitemsInProgressOrProcessedOperationCompleted(object arg) {
            // The outcome is dropped when no subscriber is attached.
            if ((this.getPicklistWherePicklistitemsInProgressOrProcessedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the picklist result and any error for subscribers.
                this.getPicklistWherePicklistitemsInProgressOrProcessedCompleted(this, new getPicklistWherePicklistitemsInProgressOrProcessedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorderitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrderItem[] getPicklistOrderItemsByPicklistOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId) {
            // Sends the order id as a string element beside the user.
            object[] results = this.Invoke("getPicklistOrderItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId});
            // Reply elements named picklistorderitems become the result.
            return ((picklistOrderItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrderItemsByPicklistOrderIdAsync(user user, string picklistOrderId) {
            // Starts the item lookup without a state token.
            this.getPicklistOrderItemsByPicklistOrderIdAsync(user, picklistOrderId, null);
        }
        
        /// <remarks/>
        public void getPicklistOrderItemsByPicklistOrderIdAsync(user user, string picklistOrderId, object userState) {
            // Shared delegate for every order-item lookup on this instance.
            if ((this.getPicklistOrderItemsByPicklistOrderIdOperationCompleted == null)) {
                this.getPicklistOrderItemsByPicklistOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrderItemsByPicklistOrderIdOperationCompleted);
            }
            // user and picklistOrderId stay in the blocking method's order.
            this.InvokeAsync("getPicklistOrderItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId}, this.getPicklistOrderItemsByPicklistOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the order-item lookup.
        /// </summary>
        private void OngetPicklistOrderItemsByPicklistOrderIdOperationCompleted(object arg) {
            // Silently ignored without a subscriber.
            if ((this.getPicklistOrderItemsByPicklistOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the order-item array through Results.
                this.getPicklistOrderItemsByPicklistOrderIdCompleted(this, new getPicklistOrderItemsByPicklistOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPicklistItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistItem[] picklistitems) {
            // The reply carries no return value, so the result of Invoke is ignored; the call
            // still blocks and throws on a fault, which is the caller's only sign of failure. Each
            // array entry is written as its own picklistitems element.
            this.Invoke("setPicklistItems", new object[] {
                        user,
                        picklistitems});
        }
        
        /// <remarks/>
        public void setPicklistItemsAsync(user user, picklistItem[] picklistitems) {
            // Starts the update without a state token.
            this.setPicklistItemsAsync(user, picklistitems, null);
        }
        
        /// <remarks/>
        public void setPicklistItemsAsync(user user, picklistItem[] picklistitems, object userState) {
            // Delegate created once for setPicklistItems and reused.
            if ((this.setPicklistItemsOperationCompleted == null)) {
                this.setPicklistItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistItemsOperationCompleted);
            }
            // Same two arguments as the blocking update, in the same order.
            this.InvokeAsync("setPicklistItems", new object[] {
                        user,
                        picklistitems}, this.setPicklistItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the update, which has no result to pass on.
        /// </summary>
        private void OnsetPicklistItemsOperationCompleted(object arg) {
            // Without a subscriber, a failed update goes unnoticed.
            if ((this.setPicklistItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no reply value; only
                // Error, Cancelled and UserState reach the handler.
                this.setPicklistItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // count is a non-nullable int with no Specified flag, so it is always sent, even when
            // zero.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // Reply elements named transactionIds are returned as a string array.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count) {
            // Requests the ids without a state token.
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <remarks/>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            // Delegate built on the first call and kept for reuse.
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            // user and count are passed in the blocking method's order.
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the transaction-id request.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            // The ids, or the error, are dropped without a subscriber.
            if ((this.getTransactionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the string array in its first slot.
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // stockTransferItemId, imageType and isDefault are written only when their Specified
            // flags are true, while imageNumber has no flag and is always sent. The nine entries
            // follow the parameter order exactly, and mediaUpload is left out of the request when
            // null.
            object[] results = this.Invoke("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The single reply element transactionNumber is returned as a string; a missing
            // element gives null, not an empty string.
            return ((string)(results[0]));
        }
    }
}

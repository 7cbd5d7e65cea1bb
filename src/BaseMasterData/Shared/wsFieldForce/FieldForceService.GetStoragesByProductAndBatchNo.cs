/*
 * Client-side SOAP proxy calls for a field-force web service, each offered as a blocking method,
 * two async starters and a private completion handler. The blocking method packs its arguments
 * into an object array in declaration order and hands it to the base class Invoke, which
 * serializes a wrapped, literal request, sends it and returns the deserialized response parts,
 * with the result in slot zero. The async path builds a SendOrPostCallback on first use, caches it
 * in a per-operation field and passes it to InvokeAsync, which calls it when the call ends. The
 * handler turns the generic InvokeCompletedEventArgs into the operation's own event args and
 * raises the matching Completed event only if someone subscribed. Operations with no result report
 * through plain AsyncCompletedEventArgs, and startAnalysis is one-way, so no reply is read for it.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The array order must match the web method's parameter order, because the base class
            // maps each slot by position to a child element of the wrapped request; swapping
            // product and batchNo here would send each value under the other's element name. A
            // SOAP fault from the server is thrown here as a SoapException, so the cast below runs
            // only on success.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // Invoke returns the deserialized response parts with the return value in slot zero,
            // bound from the storages elements named in the return attribute; the cast only
            // retypes that object and would throw InvalidCastException if it held anything else.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            // Passing null as the state keeps this overload short, but the completion event then
            // reports null in UserState, so a caller that starts several of these calls can't tell
            // their results apart by state.
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            // The callback delegate is created once per proxy instance and kept in this field, so
            // later async calls of this operation reuse it instead of allocating a new delegate
            // each time.
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // InvokeAsync returns at once without waiting for the server; userState travels with
            // the call, comes back unchanged in the completion args and is the key CancelAsync
            // uses to find this call.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, posted to the synchronization context that was
        /// current when InvokeAsync was called, so a subscriber on a UI thread receives the event
        /// on that thread.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            // With no subscribers the completion is dropped, including any Error, so a failure of
            // a call started without a handler leaves no trace.
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                // The argument is the InvokeCompletedEventArgs the base class built for this call;
                // its Results array holds the same parts the blocking Invoke would have returned.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed rather than slot zero, and Error, Cancelled
                // and UserState are forwarded unchanged so a subscriber can tell a failed or
                // cancelled call from one that produced a result.
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user goes out, so the wrapped request has a single child element; unlike
            // the storage lookup there is no filter argument.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // With an XmlElement attribute on an array return, each item arrives as a sibling cart
            // element with no wrapper around them, and the serializer gathers all of them into
            // this one array.
            return ((cart[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user) {
            // Delegates to the state-taking overload with null state, so the completion event for
            // this call carries null in UserState.
            this.getAllCartsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user, object userState) {
            // Same lazy one-time creation as the other operations; this field belongs to
            // getAllCarts only, so its callback never fires for another operation.
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // The operation name passed here must match the one in the blocking call, because the
            // base class looks up the method's SOAP attributes by that name.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        private void OngetAllCartsOperationCompleted(object arg) {
            // A completion without subscribers is discarded, results included.
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw results array; error, cancellation flag and
                // caller state go along unchanged.
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // The return of Invoke is ignored because the operation has no result, but the call is
            // not one-way, so it still waits for the response and a server fault is still thrown
            // here.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            // Null state means the completion event cannot be matched to this call by UserState.
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // One delegate per proxy for this operation, built on the first async call and reused
            // afterwards.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // Both arguments go in the same order as in the blocking call, since the request
            // elements are mapped by position.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            // Without subscribers the outcome, including any error, is dropped.
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns nothing, so plain AsyncCompletedEventArgs is enough and
                // invokeArgs.Results is not passed on.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; the categories come back in one response.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // The return attribute names the repeated element merchandisecategory in lower case
            // while the type is merchandiseCategory; XML names are case-sensitive, so only that
            // exact element name is bound into the array.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user) {
            // Short overload that supplies null state.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // The cached callback is created the first time this async call is made and reused
            // afterwards.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // Starts the call and returns at once; the result arrives only through the completed
            // event.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            // No subscriber means the category list fetched in the background is thrown away.
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw results array is handed to the typed args together with error,
                // cancellation and caller state.
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user, so the server decides which barcodes come back.
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // Each barcode arrives as a separate productbarcodes element, plural name
            // notwithstanding, and all of them are collected into the returned array.
            return ((productBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user) {
            // Supplies null state to the full overload.
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user, object userState) {
            // Lazily builds and caches this operation's completion callback on the proxy instance.
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // Begins the request without blocking; completion is reported through the handler
            // below.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw results array, error, cancellation flag and
                // caller state.
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", OneWay=true, Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void startAnalysis([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime startDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool startDateSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime endDate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool endDateSpecified) {
            // The method attribute sets OneWay, so Invoke returns once the request is sent, with
            // no SOAP response read, and errors raised while the server processes the analysis
            // never reach this caller. The two Specified flags carry XmlIgnore and are not written
            // as elements; under the XmlSerializer Specified convention a false flag leaves the
            // paired date out of the request, so an unset DateTime is not sent as if it were a
            // real bound.
            this.Invoke("startAnalysis", new object[] {
                        user,
                        startDate,
                        startDateSpecified,
                        endDate,
                        endDateSpecified});
        }
        
        /// <remarks/>
        public void startAnalysisAsync(user user, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified) {
            // Passes the dates and their Specified flags through unchanged with null state; each
            // flag must be true for its date to be sent.
            this.startAnalysisAsync(user, startDate, startDateSpecified, endDate, endDateSpecified, null);
        }
        
        /// <remarks/>
        public void startAnalysisAsync(user user, System.DateTime startDate, bool startDateSpecified, System.DateTime endDate, bool endDateSpecified, object userState) {
            // The completion callback is created once and reused, as for the other operations.
            if ((this.startAnalysisOperationCompleted == null)) {
                this.startAnalysisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnstartAnalysisOperationCompleted);
            }
            // The object array keeps the same five-slot order as the blocking call, flags
            // included, since the base class pairs each flag with its date by parameter position.
            this.InvokeAsync("startAnalysis", new object[] {
                        user,
                        startDate,
                        startDateSpecified,
                        endDate,
                        endDateSpecified}, this.startAnalysisOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when sending the one-way request has finished; there is no reply, so only the
        /// outcome of sending is known here.
        /// </summary>
        private void OnstartAnalysisOperationCompleted(object arg) {
            if ((this.startAnalysisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so plain AsyncCompletedEventArgs carries just the error,
                // cancellation flag and caller state.
                this.startAnalysisCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // anynumber goes out as a plain string element exactly as given; nothing here trims,
            // checks or interprets it, so any matching rules are the server's.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // The response uses the products element name for each item, and all of them end up in
            // this array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber) {
            // Null-state overload; UserState in the completion event will be null.
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber, object userState) {
            // Creates the cached callback on the first async search and reuses it for later ones.
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // Starts the search and returns at once; results arrive only through
            // findProductsCompleted.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        private void OnfindProductsOperationCompleted(object arg) {
            // Drops the completion if no handler is attached.
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results with error, cancellation and caller state to the typed
                // args.
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // Same request shape as findProducts, a user plus one string, but the string is sent
            // in an element named vendorArticleNumber after the parameter.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // Uses the same products element name as findProducts, so the lookup may return
            // several products or none rather than a single one.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            // Supplies null state to the full overload.
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            // One cached delegate per proxy for this lookup.
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            // Non-blocking start; the outcome comes back through the private handler.
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the raw results array, error, cancellation flag and caller state to the
                // typed args.
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSalesOrderFax([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] salesOrder salesorder, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string faxnumber) {
            // With no ElementName given, each request element takes its parameter's name, so the
            // sales order is sent as salesorder and renaming a parameter here changes what goes
            // over the wire. The response is awaited, so a fault still throws, but no value is
            // returned.
            this.Invoke("setSalesOrderFax", new object[] {
                        user,
                        salesorder,
                        faxnumber});
        }
        
        /// <remarks/>
        public void setSalesOrderFaxAsync(user user, salesOrder salesorder, string faxnumber) {
            // Null state variant of the async call.
            this.setSalesOrderFaxAsync(user, salesorder, faxnumber, null);
        }
        
        /// <remarks/>
        public void setSalesOrderFaxAsync(user user, salesOrder salesorder, string faxnumber, object userState) {
            // Creates this operation's completion callback once and stores it on the proxy.
            if ((this.setSalesOrderFaxOperationCompleted == null)) {
                this.setSalesOrderFaxOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSalesOrderFaxOperationCompleted);
            }
            // Sends the three values in the same order as the blocking call.
            this.InvokeAsync("setSalesOrderFax", new object[] {
                        user,
                        salesorder,
                        faxnumber}, this.setSalesOrderFaxOperationCompleted, userState);
        }
        
        private void OnsetSalesOrderFaxOperationCompleted(object arg) {
            // Completion is ignored when no one listens, so a failed fax request started this way
            // is not reported.
            if ((this.setSalesOrderFaxCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to return, so only error, cancellation and caller state are reported.
                this.setSalesOrderFaxCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            // Looks up one storage location by its identifier; the identifier goes out as a
            // string, unchecked here.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // Unlike the list calls, slot zero holds a single storageLocation; if the response
            // carries no storageLocation element, nothing is bound and the method returns null.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            // Null-state overload.
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            // Lazily creates and caches the callback for this lookup.
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            // Begins the lookup without blocking the caller.
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            if ((this.getStorageLocationByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results array, error, cancellation flag and caller state to the
                // typed args.
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("salesOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salesOrder[] getSalesOrderForTourNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo) {
            // Sends the tour number as a string element named tourNo after its parameter.
            object[] results = this.Invoke("getSalesOrderForTourNo", new object[] {
                        user,
                        tourNo});
            // Every salesOrder element in the response becomes one item of the returned array.
            return ((salesOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getSalesOrderForTourNoAsync(user user, string tourNo) {
            // Passes null as state to the full overload.
            this.getSalesOrderForTourNoAsync(user, tourNo, null);
        }
        
        /// <remarks/>
        public void getSalesOrderForTourNoAsync(user user, string tourNo, object userState) {
            // Builds this operation's callback on first use and keeps it for later calls.
            if ((this.getSalesOrderForTourNoOperationCompleted == null)) {
                this.getSalesOrderForTourNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSalesOrderForTourNoOperationCompleted);
            }
            // Starts the request and returns; the orders arrive via
            // getSalesOrderForTourNoCompleted.
            this.InvokeAsync("getSalesOrderForTourNo", new object[] {
                        user,
                        tourNo}, this.getSalesOrderForTourNoOperationCompleted, userState);
        }
        
        private void OngetSalesOrderForTourNoOperationCompleted(object arg) {
            if ((this.getSalesOrderForTourNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards raw results, error, cancellation and caller state to the typed args.
                this.getSalesOrderForTourNoCompleted(this, new getSalesOrderForTourNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // Sends the identifier in an element named id, taken from the parameter name.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // Returns a single product bound from the product element; a response without that
            // element leaves the result null.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id) {
            // Null-state overload of the async lookup.
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id, object userState) {
            // Creates and caches the callback once per proxy.
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            // Non-blocking start of the product lookup.
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        private void OngetProductByIdOperationCompleted(object arg) {
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event with the raw results and the completion details.
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomerInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customerInfo customerInfo) {
            // Writes customer data; the result of Invoke is discarded, but the call waits for the
            // response, so a server fault still surfaces here as an exception.
            this.Invoke("setCustomerInfo", new object[] {
                        user,
                        customerInfo});
        }
        
        /// <remarks/>
        public void setCustomerInfoAsync(user user, customerInfo customerInfo) {
            // Supplies null state.
            this.setCustomerInfoAsync(user, customerInfo, null);
        }
        
        /// <remarks/>
        public void setCustomerInfoAsync(user user, customerInfo customerInfo, object userState) {
            // Creates this operation's completion callback once and reuses it afterwards.
            if ((this.setCustomerInfoOperationCompleted == null)) {
                this.setCustomerInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerInfoOperationCompleted);
            }
            // Starts the write and returns at once.
            this.InvokeAsync("setCustomerInfo", new object[] {
                        user,
                        customerInfo}, this.setCustomerInfoOperationCompleted, userState);
        }
        
        private void OnsetCustomerInfoOperationCompleted(object arg) {
            if ((this.setCustomerInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Reports only error, cancellation and caller state because the operation has no
                // return value.
                this.setCustomerInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.fieldvendor.example/", ResponseNamespace="http://solutions.fieldvendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is not sent as its own element because of XmlIgnore; under
            // the Specified convention it decides whether afterImporttime goes into the request at
            // all, so passing false sends the count request with no date element.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Slot zero is unboxed straight to long; the deserializer produces a boxed long for
            // the count element because the return type is long, and an object of any other type
            // would make the unbox throw InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Passes the date and its Specified flag through unchanged with null state.
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Uses its own cached callback field, built on the first async count.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            // Keeps the four values in the same order as the blocking call, so the Specified flag
            // stays paired with the date it governs; the count is reported through the handler
            // bound to this callback.
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
    }
}

#pragma warning disable 1591

namespace BaseMasterData.Shared.wsStandardInfo {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // The delegate is built only on the first Async call and reused after that, so
            // repeated calls do not allocate a new callback each time. The field stays set for the
            // life of the client.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                // The callback points at the private completion method below, and InvokeAsync
                // calls it once the request has finished, failed or been cancelled.
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // The three values go into the array in the order the operation's parameters are
            // declared. Invoke matches them to parameters by position, so reordering the entries
            // would send each value under the wrong element.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the protocol, as an object, and turns
        /// that general result into the operation's own event args.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            // With no handler attached the method does nothing, so the outcome is dropped,
            // including any Error. No exception reaches the caller, because the async path never
            // throws back into the code that started the call.
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                // The cast relies on InvokeAsync always passing an InvokeCompletedEventArgs to
                // this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged. Handlers get
                // back the same userState object they passed in, which is how they tell several
                // calls that are running at once apart.
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // The user and the customer are written as the two child elements of the wrapped
            // request, in this order. Invoke sends the request and blocks until the reply arrives.
            // A SOAP fault comes back as a SoapException thrown from Invoke.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // Because the parameter is ref, the caller's variable is replaced by the customer
            // object read from the reply rather than updated in place. Any other references the
            // caller held to the old object still show the values that were sent.
            customer = ((customer)(results[0]));
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer) {
            // Passes a null userState. Such a call cannot be told apart from other null-state
            // calls in the completion event, and CancelAsync cannot target it alone.
            this.setCustomerAsync(user, customer, null);
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer, object userState) {
            // Same lazy setup as the other operations: one delegate per client instance, shared by
            // every setCustomer async call.
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // Unlike the blocking setCustomer, this form takes the customer by value. The updated
            // customer from the reply is never written back to the caller's variable and can only
            // be reached through the completion event.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async setCustomer finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            // Without subscribers, the customer returned by the service is lost for async callers.
            if ((this.setCustomerCompleted != null)) {
                // The cast is safe in practice because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The full Results array is passed on; the returned customer sits at index 0, the
                // same place the blocking method reads it from.
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The three arguments are serialized in this order as document elements; batchNo
            // is sent as given, and a null string is serialized by the XmlSerializer rules rather
            // than rejected here.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // The return is mapped with an XmlElement attribute instead of a wrapping array
            // element, so each repeated storages element in the reply becomes one entry of the
            // storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            // A convenience overload that uses a null userState; all real work happens in the
            // overload with four parameters.
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            // The callback field is created on first use and then shared by every later
            // getStoragesByProductAndBatchNo async call on this client.
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // The same three values in the same order as the blocking call, so both paths produce
            // the same request body.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the storage lookup. It turns the protocol's general result into the
        /// typed event args.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            // No subscribers means the storage array and any error are both dropped silently.
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                // The cast depends on the protocol passing InvokeCompletedEventArgs as the
                // callback argument.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the storage array at index 0 for the typed event args to expose.
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent, so the call has no argument that could narrow the
            // reply.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // The return element name is the singular "cart", while other list operations use
            // plural names. XML names are case- and spelling-sensitive, so each mapping must keep
            // its exact spelling or the entries will not be read into results[0].
            return ((cart[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user) {
            // Forwards with a null userState, like the other short overloads.
            this.getAllCartsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user, object userState) {
            // Lazily creates the completion callback once and keeps it for later getAllCarts async
            // calls.
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // Starts the request without blocking. The outcome comes back only through the
            // completion callback, never as a return value.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllCarts, called once per async request.
        /// </summary>
        private void OngetAllCartsOperationCompleted(object arg) {
            // The null check prevents a call on an event with no handlers; in that case the carts
            // are discarded.
            if ((this.getAllCartsCompleted != null)) {
                // Unwraps the general completion data built by the protocol.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the carts array, Error, Cancelled and UserState into the typed args for
                // handlers.
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // The operation returns nothing, so the result array from Invoke is ignored. Success
            // means only that Invoke returned without throwing, since a SOAP fault surfaces as a
            // SoapException.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            // Uses a null userState, so concurrent proposal saves started this way share the same
            // state value in their completion events.
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // Creates the callback once and reuses it for every later async proposal save.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // The proposal is sent by value. Nothing from the reply is copied back into it, on
            // either the blocking or the async path.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for a void operation: there is no result to pass on, only the outcome.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            // With no handlers attached, a failed save leaves no trace at all for async callers.
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                // Even for a void call, the protocol supplies InvokeCompletedEventArgs, which
                // carries Error and Cancelled.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since there is no return value, the plain AsyncCompletedEventArgs is used, so
                // handlers get only Error, Cancelled and UserState and have no Result to read.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the operation takes no other argument.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // The reply elements are expected under the all-lowercase name "merchandisecategory",
            // which differs in case from the type name. The mapping must match the reply exactly,
            // because XML element names are case-sensitive.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user) {
            // Forwards with a null userState.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // The delegate is cached in its own field, so each operation keeps a separate
            // completion route.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // The user is the only argument, placed in a one-element array as Invoke expects.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllMerchandiseCategory.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            // Without handlers, the categories and any error are dropped.
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                // Unwraps the protocol's general completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the category array at index 0 for the typed args.
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so there is no filter on the returned barcodes.
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // Each repeated "productbarcodes" element becomes one productBarcode entry, through
            // the XmlElement mapping on the return value.
            return ((productBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user, object userState) {
            // Lazily creates the callback the first time an async barcode request is made.
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // Starts the barcode request without blocking the caller.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllProductBarcodes.
        /// </summary>
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            // Skips all work when nobody is listening, which also hides any Error.
            if ((this.getAllProductBarcodesCompleted != null)) {
                // The cast assumes the argument InvokeAsync always supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the barcode array and the outcome flags on to the typed args.
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // The search string is sent as given, with no trimming or validation on the client. It
            // becomes the anynumber element of the request.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // One search value can match several products, which is why the reply is read as
            // repeated "products" elements into an array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber) {
            // Forwards with a null userState.
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber, object userState) {
            // The callback is created once and then shared across findProducts async calls.
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // The same two arguments in the same order as the blocking findProducts.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for findProducts.
        /// </summary>
        private void OnfindProductsOperationCompleted(object arg) {
            // Without subscribers, the found products are not delivered anywhere.
            if ((this.findProductsCompleted != null)) {
                // Unwraps the general completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the products array and the outcome flags to the typed args.
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // Although the method name is singular, the reply is read as an array. Callers must
            // handle zero or several matching products for one vendor article number.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // Returns the products array read from the repeated "products" elements.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            // Forwards with a null userState.
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            // Lazily caches the completion callback for this operation.
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            // The vendor article number is the second positional argument, after the user.
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getProductByVendorArticleNumber.
        /// </summary>
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            // No handlers means the result is dropped.
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                // The cast depends on InvokeAsync always passing this argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the products array and the outcome flags to the typed args.
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            // The id is a string here, and it is sent unchanged as the storageLocationId element.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // A single object, not an array, is returned. A null in results[0] passes through the
            // cast unchanged, so callers receive null rather than an exception.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            // Forwards with a null userState.
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            // Creates the callback on first use.
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            // The same two arguments as the blocking lookup, in the same order.
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getStorageLocationById.
        /// </summary>
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            // Without handlers, the located storage location is dropped.
            if ((this.getStorageLocationByIdCompleted != null)) {
                // Unwraps the general completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the single storageLocation at index 0.
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // The product id is sent as a string element named id.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // As with the storage location lookup, a null result comes through the reference cast
            // as null rather than causing an error.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id) {
            // Forwards with a null userState.
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id, object userState) {
            // Lazily creates the callback once per client.
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            // Starts the single-product lookup without blocking.
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getProductById.
        /// </summary>
        private void OngetProductByIdOperationCompleted(object arg) {
            // If nobody is subscribed, the product is discarded.
            if ((this.getProductByIdCompleted != null)) {
                // The cast assumes the argument InvokeAsync always supplies.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the single product and the outcome flags to the typed args.
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified carries XmlIgnore, so it is not sent as an element of its
            // own. Under the XmlSerializer Specified convention it decides whether afterImporttime
            // is written: passing false leaves the date out even if it holds DateTime.MinValue.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count is unboxed from object to long. A null in results[0] would make this
            // unboxing throw rather than yield 0, so the reply must carry the count element.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards all four values plus a null userState; the Specified flag keeps the same
            // meaning on the async path.
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Creates the callback on first use for this count operation.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            // All four values are sent positionally. The flag must follow the date so it pairs
            // with the parameter it controls.
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for countProductListingForAccountExecutive.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            // Without subscribers, the count is discarded.
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                // Unwraps the general completion data.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the boxed long count at index 0.
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Has the same parameter shape as the listing count, including the Specified flag that
            // can leave afterImporttime out of the request.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing a long again, so a missing count in the reply fails here instead of reading
            // as zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null userState.
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Creates this operation's own callback once.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // The same positional order as the blocking method, keeping the date and its Specified
            // flag together.
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for countProductCustomerPriceForAccountExecutive.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            // No handlers means the count and any error are lost.
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                // The cast relies on the argument type InvokeAsync always passes.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the boxed count and the outcome flags to the typed args.
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // The parameter is sent as element eanTradingUnit2; the name must stay as is because
            // the service binds it by element name.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // Cast to product[] like the other product lookups, so results are handled the same
            // way as those of findProducts.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            // Forwards with a null userState, matching the other short async overloads.
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
    }
}

#pragma warning restore 1591

/*
 * Client calls to a SOAP web service for warehouse master data: storage sections, storage location
 * proposals, container and cart usage types, storage bins, products by EAN, attachments, users by
 * store, batch serials, storages with batch, and printing of stock-transfer items. Each operation
 * has three entry points that share one path. A blocking method hands its arguments to Invoke and
 * casts the first result. A short Async overload passes a null user state. A full Async overload
 * caches a SendOrPostCallback in a per-operation field and calls InvokeAsync, whose completion
 * reaches a private handler that raises the matching Completed event. Each object array must list
 * arguments in the same order as the method's parameters, because the serializer pairs values with
 * parameters by position.
 */
namespace BaseMasterData.Shared.wsStandardInfo {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        private void OncreateNewProductOperationCompleted(object arg) {
            // Completion handler for the create-new-product call. InvokeAsync posts it through the
            // SendOrPostCallback it was given, so it runs on the synchronization context that was
            // current when the call started. With no subscriber to createNewProductCompleted, the
            // outcome is dropped, including any error.
            if ((this.createNewProductCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs carrying Results,
                // Error, Cancelled and UserState, which is why the object argument can be cast
                // straight to that type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded as the raw object array, and the typed event args decide
                // how to read it. Subscribers should check Error and Cancelled before trusting any
                // result.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke wraps the user in a request element named after the operation, sends it
            // synchronously and blocks until the reply is parsed. A SOAP fault or transport
            // failure surfaces here as an exception rather than as a null result.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // The first element of results holds the value read from the storagesections return
            // element. A null there passes through the cast unchanged, so callers should handle a
            // null array as well as an empty one.
            return ((storageSection[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageSectionAsync(user user) {
            // Passes null as the user state, so handlers receive a null UserState and cannot tell
            // overlapping calls of this operation apart by state. Use the overload that takes
            // userState when several calls may be in flight.
            this.getAllStorageSectionAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageSectionAsync(user user, object userState) {
            // The delegate is created on the first async call and kept in the field, so later
            // calls on the same client reuse it instead of building a new one each time.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                // Bound to this instance's handler, so every completion of this operation is
                // routed to this client's getAllStorageSectionCompleted event.
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Returns at once while the request runs in the background. userState is carried
            // through unchanged to the Completed event, so a handler can match a reply to the
            // request that produced it.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of getAllStorageSectionAsync once the cached callback is invoked,
        /// and turns it into the typed event.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            // Skips all work when nobody listens, so an async call without a subscriber finishes
            // silently, even when it failed.
            if ((this.getAllStorageSectionCompleted != null)) {
                // The argument comes from InvokeAsync, which supplies InvokeCompletedEventArgs.
                // That type is what makes Results available at all.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied one to one. Results keeps the array
                // from the service reply for the typed args to read.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // Arguments go in declaration order, user then product, so the serializer writes each
            // value under the element of the parameter in the same position.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Read from the storageLocationProposals return element. A missing element gives null,
            // not an empty array.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            // Short form for callers that do not need to correlate replies. The Completed event
            // will report a null UserState.
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Lazily created and then shared by every later proposal-by-product request from this
            // client instance.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                // Ties completion to OngetStorageLocationProposalsByProductOperationCompleted, the
                // only place the matching Completed event is raised.
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly. Both paths must stay in step
            // if a parameter is added or reordered.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges InvokeAsync's completion to the getStorageLocationProposalsByProductCompleted
        /// event.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            // Without a subscriber the proposals and any error are discarded.
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array together with the status fields, so
                // subscribers read proposals only after checking Error.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The service decides which container types this user gets
            // back.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            // Read from the containerType return element. A null passes the cast and reaches the
            // caller as a null array.
            return ((containerType[])(results[0]));
        }

        /// <remarks/>
        public void getAllContainerTypesAsync(user user) {
            // Forwards with a null user state, so handlers cannot tell overlapping container-type
            // requests apart.
            this.getAllContainerTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllContainerTypesAsync(user user, object userState) {
            // Built on the first async call and kept for the lifetime of this client.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // Hands off to the background request and returns without waiting. The outcome arrives
            // through the cached callback.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllContainerTypesAsync.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached, so errors from this async call then
            // go unnoticed.
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status fields are copied unchanged, and Results is handed over for the typed
                // args to expose.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Nothing is read back because the operation declares no return element. Success means
            // only that Invoke returned without throwing. Each Specified flag is marked XmlIgnore,
            // so it is never written as an element itself. Under the XmlSerializer convention it
            // decides whether printtype or printcount is written, and a false flag leaves that
            // value out of the request even when it is non-zero.
            this.Invoke("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Same argument list as the blocking call plus a null user state. Keep the two
            // overloads in step when parameters change.
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Cached on first use, like the other operation callbacks, and reused for each later
            // print request from this client.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // The Specified flags travel beside their values here too, so callers must set
            // printtypeSpecified and printcountSpecified to true for those values to reach the
            // service.
            this.InvokeAsync("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printStockTransferItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for printStockTransferItemsAsync. This operation yields no data, only a
        /// status.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            // If no handler is attached, a failed print request raises nothing and goes unnoticed.
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not used because there is no return value. Subscribers get plain
                // AsyncCompletedEventArgs with only Error, Cancelled and UserState.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user element and blocks until the list of cart usage types comes
            // back.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // Cast from the cartUsageType return element. A null result stays null rather than
            // becoming an empty array.
            return ((cartUsageType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user) {
            // Null user state, so handlers get no way to match this reply to a particular request.
            this.getAllCartUsageTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // Created once per client and reused, so each cart-usage-type completion goes through
            // the same delegate.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            // Returns immediately. The result arrives on getAllCartUsageTypesCompleted through the
            // cached callback.
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllCartUsageTypesAsync.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            // A missing subscriber means the outcome is dropped silently.
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array and the status fields move into the typed args unchanged.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Sends the user and the bin code string as two separate elements, in that order.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Unlike the list operations, this returns a single storageLocation. If the reply has
            // no such element, the cast yields null, so callers must handle null.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            // Short form with a null user state, for callers that issue one lookup at a time.
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Delegate built on the first async lookup and kept in the field for later ones.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            // Same two arguments as the blocking call. userState is passed along for the handler
            // to identify the lookup.
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getStorageLocationByStoragebinCodeAsync.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            // Without a handler, nothing is raised.
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args get the raw Results array, which holds a single location rather
                // than a list.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The ean string is sent as its own unqualified element next to the user. The matching
            // is done by the service, not here.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Several products can come back for one ean, which is why the result is an array read
            // from the products element. It may be null.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean) {
            // Forwards with a null user state.
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            // Cached callback shared by every async EAN search on this client instance.
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            // Starts the search in the background. The cached callback later delivers the outcome
            // to getProductByEanLikeCompleted.
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getProductByEanLikeAsync.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            // If there is no subscriber, the result and any error are lost.
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status fields are copied one to one, and Results keeps the product array from
                // the reply.
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Three arguments in fixed order: user, queryFilter, customFilter. Each is written as
            // its own element, so reordering the array would send filters under the wrong names.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Read from the attachment return element. A reply without it gives a null array.
            return ((attachment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Same filters with a null user state.
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Created on the first async attachment query and reused afterwards.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // The argument order matches the blocking call. userState is passed through to the
            // Completed event.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAttachmentsByFiltersAsync.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            // With no handler attached, the outcome is discarded.
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array and the status are handed to the typed args for
                // subscribers.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // Sends the order number as a plain string element after the user. The proposals come
            // from the service for that order.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // Shares its return element name and element type with
            // getStorageLocationProposalsByProduct, so callers can handle both results the same
            // way.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            // Forwards with a null user state.
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            // Cached once per client, like every other operation callback here.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            // Returns at once. The cached callback later raises
            // getStorageLocationProposalsByStockTransferOrderNoCompleted.
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getStorageLocationProposalsByStockTransferOrderNoAsync.
        /// </summary>
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            // If no one is subscribed, the proposals and any error go nowhere.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the status fields and passes the raw Results array to the typed args.
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The first user is the calling user, as in every other operation here. storeNo is
            // sent as a separate string element.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // The reply's users element is cast to a user array. A missing element gives null.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            // Short form with a null user state.
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            // Delegate created on the first async call and kept for later ones.
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            // Background request with the same two arguments as the blocking form.
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getAllUserByStoreNoAsync.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            // Skipped entirely when the event has no subscribers.
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results and the status fields are forwarded unchanged.
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Both identifiers are sent as separate string elements after the user, article number
            // first, matching the parameter order.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // Returns a single batchSerial rather than an array. A reply without the element gives
            // null through the cast.
            return ((batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            // Forwards both identifiers with a null user state.
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            // Cached on the first async batch-serial lookup and reused afterwards.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // The argument order must match the blocking call so that each identifier lands in its
            // own element.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getBatchSerialByArticleNumberAndBatchSerialNumberAsync.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            // Without a subscriber, nothing is raised and any error is lost.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the raw Results array and the status fields.
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // oldest and limit are value types without Specified flags, so the serializer always
            // writes them. Leaving limit at its default still sends 0.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Read from the storages return element. A null passes through the cast unchanged.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            // Forwards all four arguments with a null user state.
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <remarks/>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            // Built on first use and reused for every later async storage query on this client.
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // Same four arguments in the same order as the blocking call. userState rides along to
            // the Completed event.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for getStoragesWithBatchAsync, the last of the per-operation handlers.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            // If no handler is attached, the result and any error are dropped.
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Status fields are copied one to one, and Results is handed over for subscribers
                // to read after checking Error.
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

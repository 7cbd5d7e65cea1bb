/*
 * Calls a SOAP web service over HTTP to print stock transfer items, productions and container
 * contents, and to look up cart usage types, storage locations, products, production items,
 * attachments, storage location proposals, users, containers and batch serials. A blocking method
 * packs its arguments into an object array in declared order and hands it to Invoke, which
 * serializes a wrapped literal request, waits for the reply and returns its decoded parts; methods
 * with a result cast the first part. Async overloads pass the same array to InvokeAsync together
 * with a SendOrPostCallback that is created lazily and kept in a per-operation field. When the
 * call ends, that callback unpacks InvokeCompletedEventArgs and raises the operation's Completed
 * event, so a handler must be attached by then to see the outcome.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Returns at once without waiting for the server; the outcome arrives later through
        /// getAllContainerTypesCompleted. The userState object travels unchanged to that event so a
        /// caller can tell overlapping calls apart, and the base class rejects a second call while
        /// one with the same non-null state object is still pending.
        /// </summary>
        public void getAllContainerTypesAsync(user user, object userState) {
            // The delegate is built only on the first async call of this operation and is reused
            // for every later one; it is never cleared afterwards.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // The operation name picks the serialization mapping of the method with that name, so
            // the array must list values in that method's parameter order; here it holds one
            // value, the user.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call has finished, on the synchronization context captured
        /// when it started, so a handler started from a UI thread runs back on that thread.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            // With no handler attached the reply, including any error, is dropped; attaching a
            // handler after starting the call still works as long as it happens before this runs.
            if ((this.getAllContainerTypesCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, which is why this
                // cast holds; Results carries the decoded reply when Error is null.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied through unchanged, so a handler should
                // test Error and Cancelled before reading the result.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The element names and namespaces come from the attributes on each parameter, and the
        /// server matches on these. Renaming a parameter or its XmlElement name changes what goes
        /// over the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Blocks until the server replies; the operation returns nothing, so the array Invoke
            // returns is ignored. The two Specified flags carry XmlIgnore and are never sent as
            // elements of their own; by the serializer's Specified convention, printtype 3 with
            // printtypeSpecified false sends no printtype element, while printcount 2 with
            // printcountSpecified true sends printcount as 2. A SOAP fault from the server is
            // thrown here as an exception.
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
        
        /// <summary>
        /// Starts the print with a null state object, so completions of prints started this way
        /// cannot be told apart by UserState.
        /// </summary>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// Has no serialization attributes of its own; InvokeAsync reuses the mapping of
        /// printStockTransferItems, so this parameter list and the array below must keep exactly
        /// that method's order.
        /// </summary>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Shares the stored-delegate rule of the other operations: built once per client
            // instance, then reused.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // If printcount and printtype swapped places here, each value would be written under
            // the other's element name, because values are matched to the mapping by position
            // only.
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
        /// Completion for an operation with no return value: it reports only error, cancellation
        /// and user state, so Error null and Cancelled false mean the server accepted the request
        /// without a fault.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there are no results to carry;
                // Results from the invoke args is not read.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped literal style sends all parameters as children of one element named after the
        /// operation, in the request namespace set here, and reads the reply from the matching
        /// response namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProduction([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("productionList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] production[] productionList, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isnottemporary, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isnottemporarySpecified) {
            // Sends eight values but no print count, unlike printStockTransferItems.
            // isnottemporary has its own Specified companion: false with isnottemporarySpecified
            // true sends false, while isnottemporarySpecified false sends no element at all. Null
            // for infodata or printer leaves that element out, since the elements are not declared
            // nullable.
            this.Invoke("printProduction", new object[] {
                        user,
                        productionList,
                        printtype,
                        printtypeSpecified,
                        infodata,
                        printer,
                        isnottemporary,
                        isnottemporarySpecified});
        }
        
        /// <summary>
        /// Forwards to the nine-parameter overload with a null user state.
        /// </summary>
        public void printProductionAsync(user user, production[] productionList, int printtype, bool printtypeSpecified, string infodata, printer printer, bool isnottemporary, bool isnottemporarySpecified) {
            this.printProductionAsync(user, productionList, printtype, printtypeSpecified, infodata, printer, isnottemporary, isnottemporarySpecified, null);
        }
        
        /// <summary>
        /// As in the blocking method, the array goes out as repeated productionList elements with
        /// no wrapper element, so three productions become three sibling productionList elements.
        /// </summary>
        public void printProductionAsync(user user, production[] productionList, int printtype, bool printtypeSpecified, string infodata, printer printer, bool isnottemporary, bool isnottemporarySpecified, object userState) {
            // Lazily creates the callback the first time this operation runs asynchronously.
            if ((this.printProductionOperationCompleted == null)) {
                this.printProductionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductionOperationCompleted);
            }
            this.InvokeAsync("printProduction", new object[] {
                        user,
                        productionList,
                        printtype,
                        printtypeSpecified,
                        infodata,
                        printer,
                        isnottemporary,
                        isnottemporarySpecified}, this.printProductionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion of an asynchronous printProduction to printProductionCompleted when a
        /// handler is attached.
        /// </summary>
        private void OnprintProductionOperationCompleted(object arg) {
            if ((this.printProductionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported, since the print returns
                // nothing.
                this.printProductionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the element the reply uses for each entry; with XmlElement on
        /// an array return, every cartUsageType element in the reply becomes one entry of the
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // For this operation Invoke returns one decoded part, the return value, at index 0.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // The cast matches the type the serializer built from the return mapping declared
            // above.
            return ((cartUsageType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with a null user state.
        /// </summary>
        public void getAllCartUsageTypesAsync(user user) {
            this.getAllCartUsageTypesAsync(user, null);
        }
        
        /// <summary>
        /// Sends only the user, in the same one-element array the blocking method uses.
        /// </summary>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the result to getAllCartUsageTypesCompleted, wrapping Results in the typed event
        /// arguments.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared to return a single storageLocation, read from a storageLocation element in the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Sends the user first and then the storagebinCode string, matching the parameter
            // order of this method.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // When the reply holds no storageLocation element, index 0 is null and null is
            // returned, so callers should check before use.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup by storage bin code with a null user state.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // The callback for this lookup is created once per client and reused.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the asynchronous storage location result to
        /// getStorageLocationByStoragebinCodeCompleted if anyone listens.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on whole; the typed arguments read the storage location from
                // it.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reply entries are named products while the type is product; the reply must match the
        /// element name, not the type name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The ean string is sent exactly as given; how it is matched is decided on the server.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Each products element in the reply becomes one entry of the returned array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Starts the product search with a null user state.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean) {
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <summary>
        /// Uses the same argument order as getProductByEanLike: user, then ean.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the product search result to getProductByEanLikeCompleted.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Prints by sending the whole container object, serialized from its public members, not
        /// just an identifier; nothing comes back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printContainerContents([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container) {
            // Blocks until the server has handled the print request; a fault arrives as an
            // exception.
            this.Invoke("printContainerContents", new object[] {
                        user,
                        container});
        }
        
        /// <summary>
        /// Starts the container print with a null user state.
        /// </summary>
        public void printContainerContentsAsync(user user, container container) {
            this.printContainerContentsAsync(user, container, null);
        }
        
        /// <summary>
        /// Returns at once; completion is reported through printContainerContentsCompleted.
        /// </summary>
        public void printContainerContentsAsync(user user, container container, object userState) {
            if ((this.printContainerContentsOperationCompleted == null)) {
                this.printContainerContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintContainerContentsOperationCompleted);
            }
            this.InvokeAsync("printContainerContents", new object[] {
                        user,
                        container}, this.printContainerContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for the container print: no result, only error, cancellation and user state.
        /// </summary>
        private void OnprintContainerContentsOperationCompleted(object arg) {
            if ((this.printContainerContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printContainerContentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This must match the response for the item to deserialize.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionItem getProductionItemByProductionItemSerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productionItemSerialNo) {
            // Sends the serial number string after the user and returns the productionItem the
            // reply holds.
            object[] results = this.Invoke("getProductionItemByProductionItemSerialNo", new object[] {
                        user,
                        productionItemSerialNo});
            // Returns null when the reply carries no productionItem element.
            return ((productionItem)(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup by serial number with a null user state.
        /// </summary>
        public void getProductionItemByProductionItemSerialNoAsync(user user, string productionItemSerialNo) {
            this.getProductionItemByProductionItemSerialNoAsync(user, productionItemSerialNo, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking lookup: user, then productionItemSerialNo.
        /// </summary>
        public void getProductionItemByProductionItemSerialNoAsync(user user, string productionItemSerialNo, object userState) {
            if ((this.getProductionItemByProductionItemSerialNoOperationCompleted == null)) {
                this.getProductionItemByProductionItemSerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionItemByProductionItemSerialNoOperationCompleted);
            }
            this.InvokeAsync("getProductionItemByProductionItemSerialNo", new object[] {
                        user,
                        productionItemSerialNo}, this.getProductionItemByProductionItemSerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the production item result to getProductionItemByProductionItemSerialNoCompleted.
        /// </summary>
        private void OngetProductionItemByProductionItemSerialNoOperationCompleted(object arg) {
            if ((this.getProductionItemByProductionItemSerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionItemByProductionItemSerialNoCompleted(this, new getProductionItemByProductionItemSerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Passing null for either one leaves its element out of the request, and the server
        /// decides what that means.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Sends both filters as separate elements after the user, queryFilter first and
            // customFilter second; swapping them in this array would put each filter under the
            // other's element name.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each attachment element in the reply becomes one entry of the returned array.
            return ((attachment[])(results[0]));
        }
        
        /// <summary>
        /// Starts the filtered attachment query with a null user state.
        /// </summary>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Passes the three values in the same order as getAttachmentsByFilters so the shared
        /// mapping lines up.
        /// </summary>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the attachment query result to getAttachmentsByFiltersCompleted.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is read as repeated storageLocationProposals elements, each becoming one
        /// storageLocationProposal.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // Sends the user and the order number string as the two request elements.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // Index 0 holds the proposal array built from the reply.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Starts the proposal lookup with a null user state.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Same argument order as the blocking proposal lookup: user, then orderNo.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the proposal result to
        /// getStorageLocationProposalsByStockTransferOrderNoCompleted.
        /// </summary>
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The first parameter and the return type are both user: the first value is sent as the
        /// user element, and the reply's users elements are read back as an array of user objects.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // Sends the calling user and the store number string, in that order.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // Index 0 holds the user array built from the reply.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Starts the user lookup with a null user state.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        /// <summary>
        /// Returns at once; the user list arrives through getAllUserByStoreNoCompleted.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the user list result to getAllUserByStoreNoCompleted.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared to return one container, read from a container element in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerByContainerId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string containerId) {
            // Sends the user and the containerId string as the two request elements.
            object[] results = this.Invoke("getContainerByContainerId", new object[] {
                        user,
                        containerId});
            // Returns null when the reply holds no container element.
            return ((container)(results[0]));
        }
        
        /// <summary>
        /// Starts the container lookup with a null user state.
        /// </summary>
        public void getContainerByContainerIdAsync(user user, string containerId) {
            this.getContainerByContainerIdAsync(user, containerId, null);
        }
        
        /// <summary>
        /// Same argument order as getContainerByContainerId: user, then containerId.
        /// </summary>
        public void getContainerByContainerIdAsync(user user, string containerId, object userState) {
            if ((this.getContainerByContainerIdOperationCompleted == null)) {
                this.getContainerByContainerIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerByContainerIdOperationCompleted);
            }
            this.InvokeAsync("getContainerByContainerId", new object[] {
                        user,
                        containerId}, this.getContainerByContainerIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the container lookup result to getContainerByContainerIdCompleted.
        /// </summary>
        private void OngetContainerByContainerIdOperationCompleted(object arg) {
            if ((this.getContainerByContainerIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerByContainerIdCompleted(this, new getContainerByContainerIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declared to return one batchSerial, read from a batchSerial element in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Sends three values; the article number must come before the batch serial number,
            // because swapping them here would send each string under the other's element name.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // Returns null when the reply holds no batchSerial element.
            return ((batchSerial)(results[0]));
        }
        
        /// <summary>
        /// Starts the batch serial lookup with a null user state.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <summary>
        /// Returns at once; the base class matches the reply to this call through userState.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            // As with every other operation here, the callback is built on the first asynchronous
            // call and then reused.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // Sends user, articleNumber and batchSerialNumber in the order of the blocking method,
            // whose mapping InvokeAsync uses.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
    }
}

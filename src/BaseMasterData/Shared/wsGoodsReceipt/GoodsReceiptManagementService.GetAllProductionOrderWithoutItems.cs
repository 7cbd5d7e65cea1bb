/*
 * Wraps the goods-receipt SOAP operations as ordinary methods on a client proxy. Each operation
 * has a blocking method that hands its arguments, in parameter order, to the base class's Invoke
 * and casts the first result. It also has a pair of Async methods that start the same call through
 * InvokeAsync. On the async path, each operation uses its own SendOrPostCallback field, created on
 * first use and then reused. When the call finishes, the base class posts to that callback, which
 * wraps the outcome in event arguments and raises the operation's Completed event if a handler is
 * attached. Every operation sends the user object as its first argument.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty first argument is the SOAPAction value. Wrapped style nests the parameters
        /// inside one element named after the operation, in the given request and response
        /// namespace. Literal use serializes them by plain XML schema rules rather than SOAP
        /// encoding. The service binds on these names, so editing them changes the wire format.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke takes the name of this proxy method, not a wire name, and looks up the
            // attributes above through it. It blocks until the response arrives, and throws if the
            // request fails or the service answers with a SOAP fault.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // Element 0 of the results array holds the deserialized return value. The cast relies
            // on the response having been read into the productionOrder[] type declared by this
            // method.
            return ((productionOrder[])(results[0]));
        }
        
        /// <summary>
        /// This shorter overload passes a null userState. The base class tracks pending calls by
        /// their userState, so a second call through this overload made before the first completes
        /// is rejected. Callers that need several calls in flight use the next overload with a
        /// distinct state object for each.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // The delegate is built on the first async call and kept in the field, so later calls
            // reuse it instead of allocating a new one. It always points at the handler for this
            // same operation.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // InvokeAsync returns at once. Failures are not thrown here but reported later in the
            // Error property of the completion arguments. It receives the blocking method's name,
            // so it reads the same SOAP metadata from that method's attributes. Renaming the
            // blocking method without updating this string breaks both paths.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class calls this when the request finishes, through the synchronization context
        /// captured when the call started. In a UI application that puts the event back on the
        /// calling thread.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg) {
            // With no subscribers, the outcome is dropped, including any error, so a failed async
            // call with no handler goes unnoticed.
            if ((this.getAllProductionOrderWithoutItemsCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, which is
                // why this cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged. A handler
                // can therefore match a completion to its call by the userState it supplied.
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The values are listed in the same order as the method's parameters, because Invoke
            // pairs them by position with the parameter list. Swapping user and ean here would
            // send each value under the other's element name.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // The response elements named products are collected into this array; element 0 of
            // results is that array.
            return ((product[])(results[0]));
        }
        
        public void getProductByEanAsync(user user, string ean) {
            // Delegates with a null userState, so the overlap rule described for the other short
            // overloads applies here too.
            this.getProductByEanAsync(user, ean, null);
        }
        
        public void getProductByEanAsync(user user, string ean, object userState) {
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // The cached delegate and the caller's userState travel with the request, which is how
            // the completion reaches the handler below carrying the right state.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the raw Results array as well as the error and
                // cancellation flags, so the product array is still taken from position 0 of
                // Results.
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation declares no return element. The object array Invoke produces is
        /// discarded, and success shows only as the absence of an exception.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            // Only user and deviceSystemInfo are serialized, in that order, inside the wrapper
            // element.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                // The same lazy creation as in the other operations: one delegate per client
                // instance for this operation.
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations complete with the plain AsyncCompletedEventArgs. It carries no
                // result, only Error, Cancelled and UserState; invokeArgs.Results is not
                // forwarded.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response for this operation is read from elements named containerTypes.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The storagebinCode string is sent as its own unqualified element after user,
            // matching the parameter order of the method.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Element 0 of results is the containerType array built from the returned
            // containerTypes elements.
            return ((containerType[])(results[0]));
        }
        
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Checked for null so the delegate is created once and shared by every later call of
            // this operation on the same client.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw results, so the container type array is still read from
                // position 0 of Results.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This method and getContainerTypesByStoragebinCode return the same containerType[] type,
        /// but here the response elements are named containerType rather than containerTypes. Each
        /// attribute must match its own operation's response.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; no filter argument is part of this request.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            return ((containerType[])(results[0]));
        }
        
        public void getAllContainerTypesAsync(user user) {
            // A null userState again, so this overload cannot have two calls outstanding at once.
            this.getAllContainerTypesAsync(user, null);
        }
        
        public void getAllContainerTypesAsync(user user, object userState) {
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The printtypeSpecified and printcountSpecified flags carry XmlIgnore, so they are never
        /// written as elements themselves. Under the XmlSerializer naming rule, each one decides
        /// whether its companion value is written at all. Passing false omits printtype or
        /// printcount, which is different from sending 0. The stocktransferitems array goes out as
        /// repeated stocktransferitems elements.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // All eight values are passed in declaration order, including both flags, so positions
            // line up with the parameter list. Dropping or reordering a flag would shift every
            // later value onto the wrong element.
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
        
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Forwards all eight arguments unchanged and adds a null userState.
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // The async call carries the same eight values in the same order, so the Specified
            // flags have the same effect as in the blocking call.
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
        
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Printing returns nothing, so the event reports only the error, the cancellation
                // flag and the caller's state.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response elements for this operation are named cartUsageType and collected into the
        /// returned array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // Element 0 of results is the cartUsageType array. The cast depends on the return type
            // declared by this method.
            return ((cartUsageType[])(results[0]));
        }
        
        public void getAllCartUsageTypesAsync(user user) {
            this.getAllCartUsageTypesAsync(user, null);
        }
        
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // One cached delegate per operation, created on the first async call.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments take the full Results array, from which the cart usage
                // types are read at position 0.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The request body must keep that exact shape for the service to bind it.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getAllOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified) {
            // clientSpecified decides whether client is sent. For example, getAllOrders(u, 0,
            // false) omits the client element, so the service receives no client. getAllOrders(u,
            // 0, true) sends client with the value 0. The flag must sit right after client to keep
            // positions aligned.
            object[] results = this.Invoke("getAllOrders", new object[] {
                        user,
                        client,
                        clientSpecified});
            // The repeated purchaseorder response elements become this purchaseOrder array at
            // position 0 of results.
            return ((purchaseOrder[])(results[0]));
        }
        
        public void getAllOrdersAsync(user user, int client, bool clientSpecified) {
            // Delegates with a null userState and the same client and flag values.
            this.getAllOrdersAsync(user, client, clientSpecified, null);
        }
        
        public void getAllOrdersAsync(user user, int client, bool clientSpecified, object userState) {
            if ((this.getAllOrdersOperationCompleted == null)) {
                this.getAllOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllOrdersOperationCompleted);
            }
            // The async request carries client and clientSpecified exactly as the blocking one
            // does, so omission works the same way.
            this.InvokeAsync("getAllOrders", new object[] {
                        user,
                        client,
                        clientSpecified}, this.getAllOrdersOperationCompleted, userState);
        }
        
        private void OngetAllOrdersOperationCompleted(object arg) {
            if ((this.getAllOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on whole, so the order array is read from position 0 of
                // Results.
                this.getAllOrdersCompleted(this, new getAllOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response for this operation is read from elements named attachment.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filter objects are serialized as nested elements after user, in parameter
            // order. queryFilter comes before customFilter because Invoke matches values to
            // parameters by position.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Element 0 of results holds the attachment array built from the attachment elements.
            return ((attachment[])(results[0]));
        }
        
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Created on the first async call and reused for every later one on this client.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results, from which the attachment array is read at position 0.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns purchase order items read from purchaseorderitems elements. The same element
        /// name is used by getPurchaseOrderItemsByPurchaseOrderId.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorderitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrderItem[] getPurchaseOrderItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderNumber) {
            // Four values in parameter order. clientSpecified controls whether client is written,
            // as in getAllOrders, and purchaseOrderNumber follows it as a plain string element.
            object[] results = this.Invoke("getPurchaseOrderItems", new object[] {
                        user,
                        client,
                        clientSpecified,
                        purchaseOrderNumber});
            // Element 0 of results is the purchaseOrderItem array.
            return ((purchaseOrderItem[])(results[0]));
        }
        
        public void getPurchaseOrderItemsAsync(user user, int client, bool clientSpecified, string purchaseOrderNumber) {
            this.getPurchaseOrderItemsAsync(user, client, clientSpecified, purchaseOrderNumber, null);
        }
        
        public void getPurchaseOrderItemsAsync(user user, int client, bool clientSpecified, string purchaseOrderNumber, object userState) {
            if ((this.getPurchaseOrderItemsOperationCompleted == null)) {
                this.getPurchaseOrderItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderItemsOperationCompleted);
            }
            // The async request repeats the same four values and order, so client omission behaves
            // as in the blocking call.
            this.InvokeAsync("getPurchaseOrderItems", new object[] {
                        user,
                        client,
                        clientSpecified,
                        purchaseOrderNumber}, this.getPurchaseOrderItemsOperationCompleted, userState);
        }
        
        private void OngetPurchaseOrderItemsOperationCompleted(object arg) {
            if ((this.getPurchaseOrderItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array, and the item array
                // sits at position 0.
                this.getPurchaseOrderItemsCompleted(this, new getPurchaseOrderItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up items by a purchaseOrderId string instead of a client and order number. The
        /// response uses the same purchaseorderitems element name and item type as
        /// getPurchaseOrderItems.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorderitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrderItem[] getPurchaseOrderItemsByPurchaseOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderId) {
            // Only user and purchaseOrderId are sent; there is no client element or Specified flag
            // here.
            object[] results = this.Invoke("getPurchaseOrderItemsByPurchaseOrderId", new object[] {
                        user,
                        purchaseOrderId});
            // Element 0 of results is the purchaseOrderItem array.
            return ((purchaseOrderItem[])(results[0]));
        }
        
        public void getPurchaseOrderItemsByPurchaseOrderIdAsync(user user, string purchaseOrderId) {
            this.getPurchaseOrderItemsByPurchaseOrderIdAsync(user, purchaseOrderId, null);
        }
        
        public void getPurchaseOrderItemsByPurchaseOrderIdAsync(user user, string purchaseOrderId, object userState) {
            if ((this.getPurchaseOrderItemsByPurchaseOrderIdOperationCompleted == null)) {
                this.getPurchaseOrderItemsByPurchaseOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderItemsByPurchaseOrderIdOperationCompleted);
            }
            // Passes the shared delegate and the caller's state, so the completion is routed to
            // the matching handler below.
            this.InvokeAsync("getPurchaseOrderItemsByPurchaseOrderId", new object[] {
                        user,
                        purchaseOrderId}, this.getPurchaseOrderItemsByPurchaseOrderIdOperationCompleted, userState);
        }
        
        private void OngetPurchaseOrderItemsByPurchaseOrderIdOperationCompleted(object arg) {
            if ((this.getPurchaseOrderItemsByPurchaseOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results, from which the item array is read at position 0.
                this.getPurchaseOrderItemsByPurchaseOrderIdCompleted(this, new getPurchaseOrderItemsByPurchaseOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: nothing is read back, and success means only that Invoke did not
        /// throw.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setGoodsReceiptImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceiptImage goodsReceiptImage) {
            // The whole goodsReceiptImage object is serialized into this one request after user.
            this.Invoke("setGoodsReceiptImage", new object[] {
                        user,
                        goodsReceiptImage});
        }
        
        public void setGoodsReceiptImageAsync(user user, goodsReceiptImage goodsReceiptImage) {
            this.setGoodsReceiptImageAsync(user, goodsReceiptImage, null);
        }
        
        public void setGoodsReceiptImageAsync(user user, goodsReceiptImage goodsReceiptImage, object userState) {
            if ((this.setGoodsReceiptImageOperationCompleted == null)) {
                // The delegate for this operation is created once and cached for reuse.
                this.setGoodsReceiptImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptImageOperationCompleted);
            }
            this.InvokeAsync("setGoodsReceiptImage", new object[] {
                        user,
                        goodsReceiptImage}, this.setGoodsReceiptImageOperationCompleted, userState);
        }
        
        private void OnsetGoodsReceiptImageOperationCompleted(object arg) {
            if ((this.setGoodsReceiptImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs because the operation returns no data;
                // the outcome is only Error, Cancelled and UserState.
                this.setGoodsReceiptImageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response elements for this operation are named container and collected into the
        /// returned array.
        /// </summary>
        [global::System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=global::System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=global::System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user, like the other getAll operations, with no filter argument.
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // Element 0 of results is the container array. The cast relies on the return type
            // declared by this method.
            return ((container[])(results[0]));
        }
        
        public void getAllContainerAsync(user user) {
            // A null userState again, so overlapping calls through this overload are rejected by
            // the base class.
            this.getAllContainerAsync(user, null);
        }
        
        public void getAllContainerAsync(user user, object userState) {
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the raw Results, so a handler reads the container array from position 0
                // of Results.
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

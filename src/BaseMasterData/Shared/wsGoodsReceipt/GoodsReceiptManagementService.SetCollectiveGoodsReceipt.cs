namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCollectiveGoodsReceipt([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref collectiveGoodsReceipt collectiveGoodsReceipt) {
            // The string must equal this method's name, because Invoke finds the operation's
            // serialization metadata by that name. The array must list the arguments in the same
            // order as the method's parameters, or the wrong elements are sent or the call fails.
            // The receipt goes out in the request and comes back in the response, which is why it
            // is a ref parameter.
            object[] results = this.Invoke("setCollectiveGoodsReceipt", new object[] {
                        user,
                        collectiveGoodsReceipt});
            // The caller's variable is replaced by the object deserialized from the response. A
            // reference kept elsewhere to the receipt that was passed in does not see what the
            // server changed. A SOAP fault throws from Invoke, so this assignment never runs and
            // the variable keeps its old value.
            collectiveGoodsReceipt = ((collectiveGoodsReceipt)(results[0]));
        }
        
        /// <remarks/>
        public void setCollectiveGoodsReceiptAsync(user user, collectiveGoodsReceipt collectiveGoodsReceipt) {
            // A null user state gives no way to tell this call apart from others in
            // setCollectiveGoodsReceiptCompleted, so use the longer overload when several calls
            // may be pending at once.
            this.setCollectiveGoodsReceiptAsync(user, collectiveGoodsReceipt, null);
        }
        
        /// <remarks/>
        public void setCollectiveGoodsReceiptAsync(user user, collectiveGoodsReceipt collectiveGoodsReceipt, object userState) {
            // The delegate is built only on the first asynchronous call and then reused for every
            // later one on this proxy instance.
            if ((this.setCollectiveGoodsReceiptOperationCompleted == null)) {
                // Binding to the instance method ties every completion back to this proxy's
                // setCollectiveGoodsReceiptCompleted event.
                this.setCollectiveGoodsReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCollectiveGoodsReceiptOperationCompleted);
            }
            // Unlike the blocking call, this path passes the receipt by value, so the argument is
            // never overwritten. The server's returned receipt is only available through the
            // Results carried by the completion event args.
            this.InvokeAsync("setCollectiveGoodsReceipt", new object[] {
                        user,
                        collectiveGoodsReceipt}, this.setCollectiveGoodsReceiptOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished asynchronous call. Its arg is the InvokeCompletedEventArgs built
        /// by the base class from the response, the error or the cancellation.
        /// </summary>
        private void OnsetCollectiveGoodsReceiptOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, goes nowhere and the call ends
            // without notice.
            if ((this.setCollectiveGoodsReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. Handlers should
                // check Error and Cancelled before reading the returned receipt from the typed
                // args.
                this.setCollectiveGoodsReceiptCompleted(this, new setCollectiveGoodsReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getOrdersWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified) {
            // clientSpecified is never written as XML itself because of XmlIgnore. Under
            // XmlSerializer's xxxSpecified convention it decides whether the client element is
            // sent. For example, client 5 with clientSpecified false sends no client at all, while
            // client 0 with true sends 0.
            object[] results = this.Invoke("getOrdersWithoutItems", new object[] {
                        user,
                        client,
                        clientSpecified});
            // Because the return carries XmlElement rather than XmlArray, each order arrives as a
            // sibling element named purchaseorder, and all of them are gathered into this array.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getOrdersWithoutItemsAsync(user user, int client, bool clientSpecified) {
            // Passes a null user state and otherwise behaves the same as the four-argument
            // overload.
            this.getOrdersWithoutItemsAsync(user, client, clientSpecified, null);
        }
        
        /// <remarks/>
        public void getOrdersWithoutItemsAsync(user user, int client, bool clientSpecified, object userState) {
            // The callback is created lazily and then shared by every asynchronous
            // getOrdersWithoutItems call on this instance.
            if ((this.getOrdersWithoutItemsOperationCompleted == null)) {
                this.getOrdersWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrdersWithoutItemsOperationCompleted);
            }
            // Uses the same argument order and the same specified flag as the blocking call, so
            // the request body is identical.
            this.InvokeAsync("getOrdersWithoutItems", new object[] {
                        user,
                        client,
                        clientSpecified}, this.getOrdersWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's generic completion to the operation-specific event.
        /// </summary>
        private void OngetOrdersWithoutItemsOperationCompleted(object arg) {
            // The event is only raised when a handler is attached.
            if ((this.getOrdersWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the purchaseOrder array taken from Results, together with
                // the error, cancel flag and user state.
                this.getOrdersWithoutItemsCompleted(this, new getOrdersWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // The article number is sent as given. XmlSerializer leaves out a null string element,
            // so null sends no articlenumber rather than an empty one.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // The response element is named product. If the response holds no product, results[0]
            // is null and so is the returned value.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            // Null user state overload; completion is reported through
            // getProductByArticleNumberCompleted.
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            // Created on first use; later calls reuse the same delegate.
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            // Arguments follow the same order as in the blocking call.
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into getProductByArticleNumberCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            // Skips all work when nobody listens.
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product returned by the service travels inside Results and is read through
                // the typed args.
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The operation returns no values, so Invoke's result is ignored, but a SOAP fault
            // still throws here. Each specified flag controls its own value: printtypeSpecified
            // true with printcountSpecified false sends a print type but no count. The products
            // array is written as repeated "products" elements with no wrapper, so a null array
            // sends none of them.
            this.Invoke("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Passes a null user state along with all eight arguments unchanged.
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The delegate is created once per proxy instance and reused.
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // Must keep the same eight-argument order as the blocking call, including both
            // specified flags.
            this.InvokeAsync("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of printProducts, which has no return value.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            // The event is only raised when subscribers exist.
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because there is no result to carry, so
                // handlers get only the error, the cancel flag and the user state.
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // startByte and endByte have no specified flags, so both are always sent, even when
            // they are 0. Their order in the array must match the parameter order.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // The result element name SdfPackageResponse starts with a capital letter, unlike the
            // other operations' names. XML element names are case-sensitive, so this spelling must
            // match what the service sends.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            // Null user state overload of receivePackageForDeviceAsync.
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            // Created lazily on the first asynchronous call, then reused.
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            // Sends the same four arguments in the same order as the blocking method.
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a receivePackageForDevice request finishes, succeeds, fails or is cancelled.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            // Nothing happens without a subscriber.
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sdfPackageResponse is exposed through the typed args built from Results.
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getOrderWithoutItemsByNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderNumber) {
            // client is sent only when clientSpecified is true. The purchase order number is
            // always part of the array, but it is left out of the XML when null.
            object[] results = this.Invoke("getOrderWithoutItemsByNo", new object[] {
                        user,
                        client,
                        clientSpecified,
                        purchaseOrderNumber});
            // Returns a single purchaseOrder read from the purchaseorder element, or null when the
            // response holds none.
            return ((purchaseOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getOrderWithoutItemsByNoAsync(user user, int client, bool clientSpecified, string purchaseOrderNumber) {
            // Null user state overload; it forwards all four arguments.
            this.getOrderWithoutItemsByNoAsync(user, client, clientSpecified, purchaseOrderNumber, null);
        }
        
        /// <remarks/>
        public void getOrderWithoutItemsByNoAsync(user user, int client, bool clientSpecified, string purchaseOrderNumber, object userState) {
            // The callback field is filled on first use and shared by later calls.
            if ((this.getOrderWithoutItemsByNoOperationCompleted == null)) {
                this.getOrderWithoutItemsByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrderWithoutItemsByNoOperationCompleted);
            }
            // Same four arguments, in order, as the synchronous variant.
            this.InvokeAsync("getOrderWithoutItemsByNo", new object[] {
                        user,
                        client,
                        clientSpecified,
                        purchaseOrderNumber}, this.getOrderWithoutItemsByNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base completion into getOrderWithoutItemsByNoCompletedEventArgs.
        /// </summary>
        private void OngetOrderWithoutItemsByNoOperationCompleted(object arg) {
            // Raised only when a handler is attached.
            if ((this.getOrderWithoutItemsByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the purchase order from the typed args after checking Error and
                // Cancelled.
                this.getOrderWithoutItemsByNoCompleted(this, new getOrderWithoutItemsByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Only the user and the storage bin code are sent; a null code leaves its element out.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The storage entries arrive as repeated "storages" elements without a wrapper and are
            // gathered into this array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Null user state overload.
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            // Arguments match the blocking call's order.
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Dispatches completion of getStoragesByStoragebinCode to its event.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            // The event is skipped when unsubscribed.
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array from Results is wrapped in the typed args for subscribers.
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // stockTransferType is sent only when stockTransferTypeSpecified is true. With false
            // the request carries only the user, whatever value stockTransferType holds.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // The orders come back as repeated "stockTransferOrders" elements, which are collected
            // into this array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            // Forwards with a null user state.
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // Created once, then reused for every asynchronous call of this operation.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // Same three arguments and flag as the synchronous method.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllStockTransferOrdersByStockTransferType.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            // Raised only when subscribed.
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the stockTransferOrder array from Results.
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // Unlike setCollectiveGoodsReceipt, the proposal is passed by value and the response
            // carries nothing back. Invoke's result is discarded, and any server-side change to
            // the proposal never reaches the caller; failures still throw.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            // Null user state overload.
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // One-time creation of the shared completion delegate.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // Sends the user and the proposal in the same order as the blocking call.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setPurchaseOrderProposal, which has no result.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached.
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because there is no return value, only
                // the error, the cancel flag and the user state.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request carries only the user, so the request itself applies no filter.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // Each category arrives as a repeated merchandisecategory element, and all of them are
            // collected into the array.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user) {
            // Forwards with a null user state.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // Lazy creation; the same delegate serves every later call.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // A one-element argument array, matching the blocking call.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllMerchandiseCategory.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            // The event is raised only when subscribed.
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The merchandiseCategory array is read through the typed args built from Results.
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsByNoLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderNumber) {
            // The purchase order number is the only criterion sent besides the user; a null number
            // leaves its element out of the request.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByNoLike", new object[] {
                        user,
                        purchaseOrderNumber});
            // This operation's response element is purchaseorders, plural, unlike
            // getOrdersWithoutItems, which uses purchaseorder. Each method's element name must
            // match its own service response, or the array comes back without the orders.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsByNoLikeAsync(user user, string purchaseOrderNumber) {
            // Null user state overload.
            this.getPurchaseOrdersWithoutItemsByNoLikeAsync(user, purchaseOrderNumber, null);
        }
        
        /// <remarks/>
        public void getPurchaseOrdersWithoutItemsByNoLikeAsync(user user, string purchaseOrderNumber, object userState) {
            // The delegate is created once and reused.
            if ((this.getPurchaseOrdersWithoutItemsByNoLikeOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByNoLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByNoLikeOperationCompleted);
            }
            // Same two arguments, in order, as the blocking method.
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByNoLike", new object[] {
                        user,
                        purchaseOrderNumber}, this.getPurchaseOrdersWithoutItemsByNoLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getPurchaseOrdersWithoutItemsByNoLike.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByNoLikeOperationCompleted(object arg) {
            // Skipped when nobody has subscribed.
            if ((this.getPurchaseOrdersWithoutItemsByNoLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the purchaseOrder array from Results.
                this.getPurchaseOrdersWithoutItemsByNoLikeCompleted(this, new getPurchaseOrdersWithoutItemsByNoLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getDistinctStorageFromPurchaseOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user.
            object[] results = this.Invoke("getDistinctStorageFromPurchaseOrder", new object[] {
                        user});
            // The response uses the element name storages, as getStoragesByStoragebinCode does,
            // but here each element is read as a plain string. The serializer follows the declared
            // return type, so the two operations do not clash.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getDistinctStorageFromPurchaseOrderAsync(user user) {
            // Forwards with a null user state.
            this.getDistinctStorageFromPurchaseOrderAsync(user, null);
        }
        
        /// <remarks/>
        public void getDistinctStorageFromPurchaseOrderAsync(user user, object userState) {
            // Created on first use and shared by later calls.
            if ((this.getDistinctStorageFromPurchaseOrderOperationCompleted == null)) {
                this.getDistinctStorageFromPurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDistinctStorageFromPurchaseOrderOperationCompleted);
            }
            // A one-element argument array, as in the blocking call.
            this.InvokeAsync("getDistinctStorageFromPurchaseOrder", new object[] {
                        user}, this.getDistinctStorageFromPurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getDistinctStorageFromPurchaseOrder.
        /// </summary>
        private void OngetDistinctStorageFromPurchaseOrderOperationCompleted(object arg) {
            // The event is raised only when a handler is attached.
            if ((this.getDistinctStorageFromPurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array from Results reaches subscribers through the typed args, along
                // with the error, the cancel flag and the user state.
                this.getDistinctStorageFromPurchaseOrderCompleted(this, new getDistinctStorageFromPurchaseOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Client-side SOAP calls for inventory, storage, order, printer, cart, customer and catalogue
 * data. Each remote operation has a blocking call, two overloads that start it asynchronously, and
 * a private callback that reports when it finishes. A blocking call puts its arguments into an
 * object array in parameter order and passes it to the base protocol's Invoke under the operation
 * name. It then casts the first result element back to the declared type. An asynchronous call
 * creates its callback delegate once, caches it in a field on this proxy, and starts InvokeAsync.
 * That callback later raises the matching Completed event with the results, error, cancellation
 * flag and caller state.
 */
namespace BaseMasterData.Shared.wsInventory {
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document-literal, wrapped: the arguments travel as children of one wrapper element in
        /// the request namespace. The empty first argument means an empty SOAPAction header is
        /// sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventory[] getNewestInventoriesWithoutItemsByInventoryInstanceId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // The serializer maps these values to parameters by position, so this array must list
            // them in the same order as the method signature.
            object[] results = this.Invoke("getNewestInventoriesWithoutItemsByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId});
            // Index 0 is the return value. Ref or out values would follow it, as in setCustomer,
            // where the ref parameter takes index 0 because there is no return value.
            return ((inventory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state, so a completion handler cannot tell concurrent
        /// calls of this operation apart by their state.
        /// </summary>
        public void getNewestInventoriesWithoutItemsByInventoryInstanceIdAsync(user user, string inventoryInstanceId) {
            this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAsync(user, inventoryInstanceId, null);
        }
        
        public void getNewestInventoriesWithoutItemsByInventoryInstanceIdAsync(user user, string inventoryInstanceId, object userState) {
            // The delegate is created on first use and cached in the field, so later calls reuse
            // it instead of allocating a new one each time.
            if ((this.getNewestInventoriesWithoutItemsByInventoryInstanceIdOperationCompleted == null)) {
                this.getNewestInventoriesWithoutItemsByInventoryInstanceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNewestInventoriesWithoutItemsByInventoryInstanceIdOperationCompleted);
            }
            // Returns at once without waiting for the reply. The cached callback runs when the
            // call finishes, through the synchronization context captured when the call started,
            // so a UI-thread caller gets its handler on that thread.
            this.InvokeAsync("getNewestInventoriesWithoutItemsByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId}, this.getNewestInventoriesWithoutItemsByInventoryInstanceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class's InvokeCompletedEventArgs into the args type for this operation,
        /// which gives subscribers a typed view of the result.
        /// </summary>
        private void OngetNewestInventoriesWithoutItemsByInventoryInstanceIdOperationCompleted(object arg) {
            // When nothing is subscribed, the reply and any error it carries are discarded without
            // notice.
            if ((this.getNewestInventoriesWithoutItemsByInventoryInstanceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a subscriber should
                // check Error and Cancelled before using the results.
                this.getNewestInventoriesWithoutItemsByInventoryInstanceIdCompleted(this, new getNewestInventoriesWithoutItemsByInventoryInstanceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // The cast relies on the serializer building a printer array for index 0, as the
            // return attribute on this method directs.
            return ((printer[])(results[0]));
        }
        
        public void getPrinterAsync(user user) {
            // Same as the four-argument form but with no caller state.
            this.getPrinterAsync(user, null);
        }
        
        public void getPrinterAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getPrinterOperationCompleted == null)) {
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            // The single user argument is sent in a one-element array, matching the blocking
            // call's layout.
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once the asynchronous getPrinter call completes and raises getPrinterCompleted only
        /// if a handler is attached.
        /// </summary>
        private void OngetPrinterOperationCompleted(object arg) {
            if ((this.getPrinterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // Index 0 carries the array because this operation has no ref or out parameters.
            return ((productionOrder[])(results[0]));
        }
        
        public void getAllProductionOrderAsync(user user) {
            // Passes null as state, so getAllProductionOrderCompleted cannot match this call to
            // its caller by state.
            this.getAllProductionOrderAsync(user, null);
        }
        
        public void getAllProductionOrderAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllProductionOrderOperationCompleted == null)) {
                this.getAllProductionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderOperationCompleted);
            }
            // The operation name must match the blocking method's name, because the asynchronous
            // path looks up the same method metadata.
            this.InvokeAsync("getAllProductionOrder", new object[] {
                        user}, this.getAllProductionOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllProductionOrderCompleted for a subscriber once the reply, an error or a
        /// cancellation arrives.
        /// </summary>
        private void OngetAllProductionOrderOperationCompleted(object arg) {
            if ((this.getAllProductionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderCompleted(this, new getAllProductionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // User first, code second, mirroring the parameter list so the serializer pairs each
            // value with its element.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Delegates with a null state.
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            // The same two-element argument layout as the blocking call.
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getStoragesByStoragebinCodeCompleted when anyone listens.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // The flag still needs its slot right after stockTransferType, because the array
            // mirrors the full parameter list and not just the elements that go out on the wire.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            return ((stockTransferOrder[])(results[0]));
        }
        
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            // Forwards all three values with a null state, so the Specified rule works the same
            // way here.
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // Pass stockTransferTypeSpecified as true whenever the type should actually filter.
            // With false, the value given for stockTransferType is never sent.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStockTransferOrdersByStockTransferTypeCompleted with the typed args when a
        /// handler exists.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryInstance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryInstance[] getAllInventoryInstances([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllInventoryInstances", new object[] {
                        user});
            // The array comes from index 0 of the results.
            return ((inventoryInstance[])(results[0]));
        }
        
        public void getAllInventoryInstancesAsync(user user) {
            // Delegates with a null state.
            this.getAllInventoryInstancesAsync(user, null);
        }
        
        public void getAllInventoryInstancesAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllInventoryInstancesOperationCompleted == null)) {
                this.getAllInventoryInstancesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllInventoryInstancesOperationCompleted);
            }
            // Only the user argument is sent.
            this.InvokeAsync("getAllInventoryInstances", new object[] {
                        user}, this.getAllInventoryInstancesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to getAllInventoryInstancesCompleted subscribers.
        /// </summary>
        private void OngetAllInventoryInstancesOperationCompleted(object arg) {
            if ((this.getAllInventoryInstancesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllInventoryInstancesCompleted(this, new getAllInventoryInstancesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // The customer goes in by value here. The ref effect comes only from the assignment
            // below.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // With a void return, the returned ref value sits at index 0 of the results.
            customer = ((customer)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes customer by value and never updates the caller's variable.
        /// The server's customer is available only through setCustomerCompletedEventArgs.
        /// </summary>
        public void setCustomerAsync(user user, customer customer) {
            this.setCustomerAsync(user, customer, null);
        }
        
        public void setCustomerAsync(user user, customer customer, object userState) {
            // Caches the completion delegate on first use.
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // Same argument order as the blocking setCustomer.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the reply, including the returned customer in Results, for setCustomerCompleted
        /// subscribers.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The order is user, product, batchNo, as in the signature.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            // Delegates with a null state.
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // Mirrors the three-element argument array of the blocking call.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getStoragesByProductAndBatchNoCompleted when subscribed.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryRecountOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryRecountOrder[] getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime acquisitionTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool acquisitionTimeSpecified) {
            // All four values are packed, the XmlIgnore flag included, because the array has to
            // line up with the parameter list.
            object[] results = this.Invoke("getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTime", new object[] {
                        user,
                        inventoryInstanceId,
                        acquisitionTime,
                        acquisitionTimeSpecified});
            // This matches the other inventory operations.
            return ((inventoryRecountOrder[])(results[0]));
        }
        
        public void getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeAsync(user user, string inventoryInstanceId, System.DateTime acquisitionTime, bool acquisitionTimeSpecified) {
            // Forwards the DateTime and its flag unchanged with a null state.
            this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeAsync(user, inventoryInstanceId, acquisitionTime, acquisitionTimeSpecified, null);
        }
        
        public void getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeAsync(user user, string inventoryInstanceId, System.DateTime acquisitionTime, bool acquisitionTimeSpecified, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeOperationCompleted == null)) {
                this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeOperationCompleted);
            }
            // Same four-value layout as the blocking call. A false flag suppresses the time on the
            // wire here as well.
            this.InvokeAsync("getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTime", new object[] {
                        user,
                        inventoryInstanceId,
                        acquisitionTime,
                        acquisitionTimeSpecified}, this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the recount-orders Completed event with the typed args when a handler is
        /// attached.
        /// </summary>
        private void OngetInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeOperationCompleted(object arg) {
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeCompleted(this, new getInventoryRecountOrdersByInventoryInstanceIdAndAcquisitionTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // The array comes from index 0 of the results.
            return ((cart[])(results[0]));
        }
        
        public void getAllCartsAsync(user user) {
            // Delegates with a null state.
            this.getAllCartsAsync(user, null);
        }
        
        public void getAllCartsAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // Only the user argument is sent.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to getAllCartsCompleted subscribers.
        /// </summary>
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            // Delegates with a null state.
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // Caches the completion delegate on first use.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // The proposal is sent by value, and no data comes back for the caller.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setPurchaseOrderProposalCompleted when a handler is attached.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With no results to expose, plain AsyncCompletedEventArgs is used, so subscribers
                // see only the error, cancellation flag and user state.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // The array comes from index 0 of the results.
            return ((merchandiseCategory[])(results[0]));
        }
        
        public void getAllMerchandiseCategoryAsync(user user) {
            // Delegates with a null state.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // Only the user argument is sent.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getAllMerchandiseCategoryCompleted subscribers.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // The array comes from index 0 of the results.
            return ((productBarcode[])(results[0]));
        }
        
        public void getAllProductBarcodesAsync(user user) {
            // Delegates with a null state.
            this.getAllProductBarcodesAsync(user, null);
        }
        
        public void getAllProductBarcodesAsync(user user, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // Only the user argument is sent.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getAllProductBarcodesCompleted when anyone listens.
        /// </summary>
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

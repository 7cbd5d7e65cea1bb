/*
 * Client-side SOAP calls to an inventory web service, with most remote operations offered as a
 * blocking method plus two event-based asynchronous overloads. A blocking method passes its
 * arguments, in signature order, to Invoke. Invoke serializes them as document/literal wrapped
 * XML, waits for the reply and returns the decoded values, and the method then casts its return
 * value or refreshed ref argument from that array. The asynchronous overloads call InvokeAsync
 * with a per-operation SendOrPostCallback that is built on first use and kept in an instance
 * field. When the call ends, that callback wraps the InvokeCompletedEventArgs in the operation's
 * own event args and raises the matching Completed event. Nothing here checks arguments or catches
 * errors, so faults and transport failures surface as exceptions from the blocking methods or
 * through Error in the completion args.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public void getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter) {
            // Passes null as userState, so the completion args carry no caller token and
            // overlapping calls made through this overload cannot be told apart by the handler.
            this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersAsync(user, inventoryInstanceId, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback delegate is created on the first asynchronous call of this operation
            // and reused for every later call on the same client instance, so the field stays null
            // until then.
            if ((this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted == null)) {
                this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted);
            }
            // Arguments must follow the order of the operation's parameters because InvokeAsync
            // binds them by position; the call returns at once and the reply arrives later through
            // the callback.
            this.InvokeAsync("getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter}, this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous call ends, posted through the synchronization context that
        /// was current when InvokeAsync started, so in a UI application it runs on the thread that
        /// began the call.
        /// </summary>
        private void OngetNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded without notice, including any error or
            // cancellation.
            if ((this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersCompleted != null)) {
                // InvokeAsync hands this callback an InvokeCompletedEventArgs whose Results array
                // has the same layout the blocking Invoke would return.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the
                // operation-specific args, so subscribers check Error before reading any result.
                this.getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersCompleted(this, new getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void registerInventoryDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref inventoryDevice inventoryDevice) {
            // Invoke blocks until the response arrives and throws when the server answers with a
            // SOAP fault or the transport fails, so nothing after this line runs in those cases.
            object[] results = this.Invoke("registerInventoryDevice", new object[] {
                        user,
                        inventoryDevice});
            // The operation has no return value, so the first result is the ref argument echoed
            // back; reassigning it gives the caller the object decoded from the response, not the
            // instance it sent, and other references to the old instance keep the values that were
            // sent.
            inventoryDevice = ((inventoryDevice)(results[0]));
        }
        
        /// <remarks/>
        public void registerInventoryDeviceAsync(user user, inventoryDevice inventoryDevice) {
            // Delegates with a null userState; the server's version of the device reaches only
            // subscribers of registerInventoryDeviceCompleted.
            this.registerInventoryDeviceAsync(user, inventoryDevice, null);
        }
        
        /// <remarks/>
        public void registerInventoryDeviceAsync(user user, inventoryDevice inventoryDevice, object userState) {
            // Created once per client instance and reused, like every other operation's callback
            // field.
            if ((this.registerInventoryDeviceOperationCompleted == null)) {
                this.registerInventoryDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnregisterInventoryDeviceOperationCompleted);
            }
            // Unlike the blocking form, the device is passed by value: the caller's variable is
            // never reassigned, and the server's version is available only through the completed
            // event args.
            this.InvokeAsync("registerInventoryDevice", new object[] {
                        user,
                        inventoryDevice}, this.registerInventoryDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the framework's completion args into registerInventoryDeviceCompletedEventArgs
        /// and raises the event.
        /// </summary>
        private void OnregisterInventoryDeviceOperationCompleted(object arg) {
            if ((this.registerInventoryDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.registerInventoryDeviceCompleted(this, new registerInventoryDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // Invoke binds the array to this method's parameters by position, so user must come
            // before equipmentno or each value would be written into the other's element.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // The single return value sits at index 0, decoded from the element named equipment by
            // the return attribute above.
            return ((equipment)(results[0]));
        }
        
        /// <remarks/>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            // Same as the next overload with a null userState.
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        /// <remarks/>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            // Lazily builds the callback that routes completion to
            // OngetEquipmentByEquipmentNoOperationCompleted.
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            // Returns immediately; the equipment found arrives later inside
            // getEquipmentByEquipmentNoCompletedEventArgs.
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the decoded equipment together with Error and Cancelled, and
                // must check Error before using the result.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setInventoryInstance([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref inventoryInstance inventoryInstance) {
            // Same round trip as registerInventoryDevice: the instance is sent, and the server's
            // version comes back as the only result.
            object[] results = this.Invoke("setInventoryInstance", new object[] {
                        user,
                        inventoryInstance});
            // Overwrites the caller's variable with the decoded response object; the instance that
            // was sent is not updated.
            inventoryInstance = ((inventoryInstance)(results[0]));
        }
        
        /// <remarks/>
        public void setInventoryInstanceAsync(user user, inventoryInstance inventoryInstance) {
            // Passes null as userState, leaving the handler no token to match the reply to this
            // call.
            this.setInventoryInstanceAsync(user, inventoryInstance, null);
        }
        
        /// <remarks/>
        public void setInventoryInstanceAsync(user user, inventoryInstance inventoryInstance, object userState) {
            // The delegate is built once and kept for all later asynchronous setInventoryInstance
            // calls on this client.
            if ((this.setInventoryInstanceOperationCompleted == null)) {
                this.setInventoryInstanceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryInstanceOperationCompleted);
            }
            // The instance is sent by value here, so the server's version reaches the caller only
            // through setInventoryInstanceCompleted.
            this.InvokeAsync("setInventoryInstance", new object[] {
                        user,
                        inventoryInstance}, this.setInventoryInstanceOperationCompleted, userState);
        }
        
        private void OnsetInventoryInstanceOperationCompleted(object arg) {
            if ((this.setInventoryInstanceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the reply in setInventoryInstanceCompletedEventArgs, where the returned
                // instance is available when no error occurred.
                this.setInventoryInstanceCompleted(this, new setInventoryInstanceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // The operation returns neither a value nor a ref argument, so the result array is
            // ignored and success is known only from the absence of an exception.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        /// <remarks/>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem) {
            // Delegates with null userState; completion is reported through
            // setStockTransferItemCompleted only.
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        /// <remarks/>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            // Fire-and-notify call: there is no data to return, only the completion signal.
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferItemCompleted once the asynchronous call has ended, if anyone
        /// subscribed.
        /// </summary>
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // With nothing to return, plain AsyncCompletedEventArgs carries only Error,
                // Cancelled and UserState, so subscribers must inspect Error to learn whether the
                // call failed.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; every package type comes back in one response.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // Each array element is read from a repeated packageType element, as the return
            // attribute declares, and the array is cast from the first result.
            return ((packageType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllPackageTypesAsync(user user) {
            // Same as the two-argument overload below with a null userState.
            this.getAllPackageTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllPackageTypesAsync(user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            // The single-element argument array matches the operation's one parameter.
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded packageType array travels to subscribers inside
                // getAllPackageTypesCompletedEventArgs.
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // arg1Specified sits in the argument array because Invoke needs one value per
            // parameter, but XmlIgnore keeps it off the wire; under the XmlSerializer Specified
            // convention it decides whether arg1 is written at all. For example, passing false
            // sends a request with no arg1 element, whatever date arg1 holds.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // The products come back as repeated products elements, gathered into one array at
            // index 0.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            // arg1Specified must be true for the date to reach the server, exactly as with the
            // blocking method.
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        /// <remarks/>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            // The callback is created on first use and reused for later calls of this operation.
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            // The flag travels with the date in the argument array so the serializer can apply the
            // Specified rule to arg1.
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get the product array decoded from the response, or Error set if the
                // call failed.
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array goes out as repeated storage elements next to the two filters, and
            // the server's answer comes back as the first result.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The caller's array variable is replaced by the decoded array, whose length and
            // content follow the response, not the array that was sent.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // Delegates with a null userState; the array is passed by value.
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Builds the completion callback once and keeps it for later asynchronous calls on
            // this client.
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // Because the array is not passed by reference here, the server's updated storages
            // appear only in checkProductStorageQuantityCompletedEventArgs.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the returned storage array from the completed args instead of
                // from the array they passed in.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The barcode string is sent unchanged; the array return lets one barcode yield
            // several products.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // The products come back as repeated products elements and are cast from the first
            // result.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByBarcodeAsync(user user, string barcode) {
            // Same as the next overload with a null userState.
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        /// <remarks/>
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // Returns at once; matching products are delivered later to
            // getProductByBarcodeCompleted.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded product array and any error are passed on together in
                // getProductByBarcodeCompletedEventArgs.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Arguments follow the signature order user, attachment, imageNumber, mediaUpload;
            // imageNumber is a value type, so it is always written as an element.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The transactionNumber element of the reply becomes the method's string result.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            // Delegates with null userState to the five-argument overload.
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // The same four arguments in the same order as the blocking call, since binding is by
            // position.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        private void OnsetAttachmentOperationCompleted(object arg) {
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned transaction number reaches subscribers through
                // setAttachmentCompletedEventArgs.
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // storagebinCode precedes articleNo, the reverse of the method name; Invoke binds by
            // position, so swapping the two strings would send each value in the other's element.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // The storages come back as repeated storages elements, collected into one array at
            // index 0.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            // Keeps the storagebinCode-then-articleNo order of the blocking method.
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // The argument order must match the blocking method's signature because InvokeAsync
            // binds by position.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The decoded storage array and any error reach subscribers in
                // getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filters are sent along with the user; the @ in the return type only lets the C#
            // keyword serve as a type name, while the wire element stays enum.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each item is read from a repeated enum element and the array is cast from the first
            // result.
            return ((@enum[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Same as the next overload with a null userState.
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            // Returns immediately; the matching items arrive later via getEnumsByFiltersCompleted.
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the @enum array or an error in
                // getEnumsByFiltersCompletedEventArgs.
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The same user and filter pair as getEnumsByFilters, but the reply is read as
            // enumGroup items.
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each group is read from a repeated enumGroup element and cast from the first result.
            return ((enumGroup[])(results[0]));
        }
        
        /// <remarks/>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Passes null as userState to the four-argument overload.
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            // The filters go out in signature order; completion is routed through the cached
            // callback.
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getEnumGroupsByFiltersCompleted with the decoded groups, or with Error
                // set when the call failed.
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Calls operations of a remote SOAP goods-receipt service from the client side. Each operation has
 * a blocking method, which passes its arguments to Invoke and casts the first element of the
 * returned array, and two overloads that start the same operation through InvokeAsync and return
 * at once. The overload without userState forwards null to the full overload. The full overload
 * creates a SendOrPostCallback once, keeps it in a per-operation field and reuses it. When the
 * call ends, the matching On…Completed handler rewraps the outcome and raises that operation's
 * Completed event. Subscribe to the event before starting the call, because the handler drops the
 * outcome when no one is subscribed.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;

    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs through the cached SendOrPostCallback when an async vendor-name purchase order call
        /// finishes. The base protocol passes its completion data as a plain object, so this
        /// handler casts it back.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsFromVendornameOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsFromVendornameCompleted != null)) {
                // The cast assumes the base class always passes an InvokeCompletedEventArgs here.
                // Results holds the deserialized return value, Error holds any failure, and
                // Cancelled and UserState describe the call as the caller started it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Repackages the four values into the operation-specific args type, with this
                // proxy as sender, so subscribers get a typed result instead of the raw object
                // array.
                this.getPurchaseOrdersWithoutItemsFromVendornameCompleted(this, new getPurchaseOrdersWithoutItemsFromVendornameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal, wrapped: the request body is one element named after the method, each
        /// parameter is a child element, and no SOAP type attributes are written. The empty first
        /// argument sends an empty SOAPAction header. Unqualified form means the child elements
        /// carry no namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The string must match this method's name, because the base class uses it to find the
            // serialization metadata built from these attributes. The order of the object array
            // must follow the order of the parameters.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            // A method with one return value and no out parameters gets that value at index 0.
            // Casting a null array reference gives null, not an exception, so callers should allow
            // for a null customer list.
            return ((customer[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same customer query without blocking and without a state token.
        /// </summary>
        public void getAllCustomerAsync(user user) {
            this.getAllCustomerAsync(user, null);
        }
        
        /// <summary>
        /// Use userState to tell concurrent calls apart when they complete. It comes back unchanged
        /// in the event args.
        /// </summary>
        public void getAllCustomerAsync(user user, object userState) {
            // The callback is built only on the first async call and kept in the field, so later
            // calls share one delegate instance.
            if ((this.getAllCustomerOperationCompleted == null)) {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            // Returns as soon as the request is queued. The base class posts the completion to the
            // callback through the synchronization context it captured, so in a UI app the event
            // is raised on the calling thread.
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a subscriber to getAllCustomerCompleted, the result and any error of the call
        /// are dropped silently.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg) {
            if ((this.getAllCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element for the filtered product list is "products". Each matched product
        /// appears as a repeated element of that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Sends four arguments in signature order. A null filter or request object is passed
            // on as it is, and how it is written to the request is left to the XML serializer.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The cast expects the deserializer to produce a product array at index 0. A change to
            // the return type on one side only breaks this cast at runtime.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null state token.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <summary>
        /// Shares the cached completion callback pattern: the field is filled once and reused for
        /// every later filtered-product call.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // The argument order here must match the blocking method exactly, because both use the
            // same operation metadata.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductsByFiltersCompleted only when there are subscribers. The typed args
        /// carry the same result, error and cancel flag that the base class reported.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a plain string array read from repeated "transactionIds" elements. The count
        /// parameter has no Specified companion, so it is always written, even when it is zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // An int argument is boxed into the object array. The serializer writes its decimal
            // text form, so for example 5 becomes the element value "5".
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // A null response array comes through the cast as null, so a caller that iterates the
            // ids must check for that first.
            return ((string[])(results[0]));
        }
        
        public void getTransactionIdsAsync(user user, int count) {
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <summary>
        /// Works like the other async entry points: lazy callback, then InvokeAsync with the user,
        /// count and state token.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion object for the transaction-id call into typed event args and
        /// raises the event when someone listens.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            if ((this.getTransactionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The three bool parameters marked XmlIgnore are not sent as elements of their own. By the
        /// XmlSerializer convention, each one controls whether the element of the same name without
        /// the Specified suffix is written. imageNumber and mediaUpload have no such flag, so they
        /// are always included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Passing false, for example for isDefaultSpecified, leaves isDefault out of the
            // request completely, whatever its value. Only pass true when the server should
            // receive the value.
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
            // The response is a single string read from the "transactionNumber" element. It is
            // returned as is, and can be null if the element is absent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The short async overload passes all nine arguments through unchanged and adds a null
        /// state token.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // The Specified flags travel in the argument array next to their values, in the same
            // positions as the blocking call, so that the serializer can pair each flag with its
            // field.
            this.InvokeAsync("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setStockTransferItemImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferItemImageCompleted with the transaction number result, or with
        /// the error, if any handler is attached.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            if ((this.setStockTransferItemImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a storage array from repeated "storages" elements. Both lookup strings are sent as
        /// given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // If storagebinCode or referenceNo is null, the serializer usually leaves that element
            // out instead of sending an empty one. The server then sees a missing value, not "".
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the bin/reference lookup, with no state token.
        /// </summary>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            // The cached callback is tied to this proxy instance, so each proxy object builds its
            // own callback on its first async storage lookup.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished storage lookup to subscribers of
        /// getStoragesByStoragebinCodeAndReferenceNoCompleted.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response items must be named "purchaseorders", in the plural. The article/EAN lookup
        /// further down expects "purchaseorder", so the two lookups cannot share an element-name
        /// assumption.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Sends the user and the storage string. The parameter is a string here, not the
            // storage type returned by the bin lookup above.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByStorage", new object[] {
                        user,
                        storage});
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the storage-based purchase order lookup in the background, with no state token.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByStorageAsync(user user, string storage) {
            this.getPurchaseOrdersWithoutItemsByStorageAsync(user, storage, null);
        }
        
        public void getPurchaseOrdersWithoutItemsByStorageAsync(user user, string storage, object userState) {
            if ((this.getPurchaseOrdersWithoutItemsByStorageOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByStorageOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByStorage", new object[] {
                        user,
                        storage}, this.getPurchaseOrdersWithoutItemsByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the storage-based purchase order event with the typed array result once the call
        /// has finished.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByStorageOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrdersWithoutItemsByStorageCompleted(this, new getPurchaseOrdersWithoutItemsByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one container, not an array, so a serial number with no match shows up as a null
        /// result, not an empty list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // The cast gives null when the response holds no container element, and callers must
            // handle that.
            return ((container)(results[0]));
        }
        
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <summary>
        /// Same lazy-callback async start as the other operations, with the serial number as the
        /// only lookup argument.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the container result, or the error, to getContainerBySerialNoCompleted
        /// subscribers.
        /// </summary>
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Needs only the user argument. The response is a repeated "parcelType" element list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            // The array comes back in the order the deserializer reads the elements. Nothing here
            // sorts or filters it.
            return ((parcelType[])(results[0]));
        }
        
        public void getAllParcelTypesAsync(user user) {
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <summary>
        /// The first async call creates the parcel-type callback and later calls reuse it.
        /// Concurrent calls are told apart only by their userState.
        /// </summary>
        public void getAllParcelTypesAsync(user user, object userState) {
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the parcel-type results to subscribers and does nothing if none are attached.
        /// </summary>
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both articleNo and ean are sent on every call. Which one the server uses when both are
        /// set, or when both are null, is decided by the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersWithoutItemsByArticleNoOrEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // A null article number with a set EAN, for example, is usually sent with the
            // articleNo element left out.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByArticleNoOrEan", new object[] {
                        user,
                        articleNo,
                        ean});
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards both search keys to the full async overload with a null state token.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByArticleNoOrEanAsync(user user, string articleNo, string ean) {
            this.getPurchaseOrdersWithoutItemsByArticleNoOrEanAsync(user, articleNo, ean, null);
        }
        
        public void getPurchaseOrdersWithoutItemsByArticleNoOrEanAsync(user user, string articleNo, string ean, object userState) {
            if ((this.getPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByArticleNoOrEan", new object[] {
                        user,
                        articleNo,
                        ean}, this.getPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the article/EAN purchase order event with the typed result.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByArticleNoOrEanOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsByArticleNoOrEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrdersWithoutItemsByArticleNoOrEanCompleted(this, new getPurchaseOrdersWithoutItemsByArticleNoOrEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single productionOrder read from the "productionOrder" element, looked up by
        /// order number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // The result is null when the response element is missing, so check it before
            // dereferencing.
            return ((productionOrder)(results[0]));
        }
        
        public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
            this.getProductionOrderByOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Starts the order-number lookup without blocking. The outcome arrives through
        /// getProductionOrderByOrderNoCompleted.
        /// </summary>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
                this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
            }
            this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the production order result and raises the event when it has subscribers.
        /// </summary>
        private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getProductionOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Despite the name, this method blocks until the server replies. The "AsyncEnd" suffix
        /// belongs to the remote operation name, and the non-blocking wrappers add "Async" on top
        /// of it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Sends the whole stockTransfer object graph with the request parameters. The server's
            // stockTransfer in the response is a new deserialized instance, not the object passed
            // in.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of setStockTransferAsyncEnd. Note the doubled suffix that comes from
        /// the operation name.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// Stores its callback in a field separate from every other operation's, so the completion
        /// of this call is never routed to another operation's event.
        /// </summary>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferAsyncEndCompleted with the returned stock transfer, or with the
        /// error, if handlers exist.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes both the calling user object and a separate userId string. Both are sent, and the
        /// response lists "storageLocationTypes" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
            // The userId is passed as given. An empty string and null can reach the server
            // differently, because null is usually left out of the request.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            // Casts the repeated storageLocationTypes elements to an array. A response without
            // them gives null.
            return ((storageLocationType[])(results[0]));
        }
        
        /// <summary>
        /// Starts the storage-location-type lookup without blocking and forwards to the overload
        /// that takes a state token, passing null.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
    }
}

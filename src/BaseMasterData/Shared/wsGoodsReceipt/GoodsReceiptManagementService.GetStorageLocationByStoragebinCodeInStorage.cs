/*
 * Client side of a SOAP web service for goods receipt, storage, order, parcel, message and product
 * data. Each blocking method calls Invoke with the operation name and an object array, then casts
 * the first result. Most operations also have an Async pair and a private completion handler. The
 * short Async overload forwards a null userState; the full one creates the operation's
 * SendOrPostCallback field on first use and passes it to InvokeAsync, which later calls the
 * matching On...Completed handler. That handler raises the public Completed event only if a
 * subscriber exists, packing results, error, cancel flag and user state into event arguments.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System;
    using System.Web.Services;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Schema;


    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the getStorageLocationTypesByUser request without blocking; the outcome arrives
        /// through getStorageLocationTypesByUserCompleted, and userState is handed back unchanged
        /// so the caller can match results to calls.
        /// </summary>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            // The callback delegate is built once and kept in a field, so repeated async calls
            // reuse the same SendOrPostCallback instead of allocating a new one each time.
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            // InvokeAsync serializes the array in order, so user must come before userId to line
            // up with the operation's parameter order.
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync finishes, with arg holding the outcome; with no subscriber the
        /// results are dropped and any Error is never seen by the caller.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                // InvokeAsync passes InvokeCompletedEventArgs to the callback, so this cast relies
                // on the handler being reached only through the InvokeAsync call above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded as they are, so a
                // subscriber must check Error and Cancelled before reading the result from the
                // typed event arguments.
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal wrapped style: the arguments go inside one element named after the
        /// operation in the request namespace, and the empty first argument gives an empty
        /// SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Invoke returns an object array whose first entry is the deserialized return value,
            // read from the storageLocation element named by the return attribute.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // If the response carries no storageLocation element, results[0] is null and so is the
            // returned value.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that forwards a null userState, so the completion event cannot tell
        /// concurrent calls apart.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other Async methods, then one InvokeAsync call with
        /// three arguments in signature order.
        /// </summary>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the raw completion into getStorageLocationByStoragebinCodeInStorageCompleted,
        /// which a subscriber reads for the storageLocation result.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event arguments receive the whole Results array; the storage location
                // is its first entry.
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The storage location is passed by ref: it is sent to the server and replaced by whatever
        /// the server returns.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // The operation returns void, so the ref parameter's outgoing value is the first entry
            // of the results array.
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // Overwrites the caller's variable with the server's copy. A null returned by the
            // server leaves the caller holding null rather than the object they sent.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Takes the storage location by value, because an async call cannot write back into a ref
        /// argument; the updated object comes only through setStorageLocationCompleted.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <summary>
        /// Builds the completion callback on first use, then queues the request with user and
        /// storageLocation in the same order as the blocking call.
        /// </summary>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Uses setStorageLocationCompletedEventArgs rather than the plain async arguments because
        /// this operation hands back a value through its ref parameter.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response holds repeated purchaseorders elements, and XmlSerializer gathers them into
        /// the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getOrdersWithoutItemsFromVendorname([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorname) {
            // The flag still sits in the argument array after client, because Invoke maps the
            // array onto the method parameters by position.
            object[] results = this.Invoke("getOrdersWithoutItemsFromVendorname", new object[] {
                        user,
                        client,
                        clientSpecified,
                        vendorname});
            // A response with no purchaseorders elements may come back as null or as an empty
            // array, so callers should handle both.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState; the same clientSpecified rule applies as in the blocking
        /// call.
        /// </summary>
        public void getOrdersWithoutItemsFromVendornameAsync(user user, int client, bool clientSpecified, string vendorname) {
            this.getOrdersWithoutItemsFromVendornameAsync(user, client, clientSpecified, vendorname, null);
        }
        
        /// <summary>
        /// The four values, the specified flag included, are queued in signature order with the
        /// lazily created callback.
        /// </summary>
        public void getOrdersWithoutItemsFromVendornameAsync(user user, int client, bool clientSpecified, string vendorname, object userState) {
            if ((this.getOrdersWithoutItemsFromVendornameOperationCompleted == null)) {
                this.getOrdersWithoutItemsFromVendornameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetOrdersWithoutItemsFromVendornameOperationCompleted);
            }
            this.InvokeAsync("getOrdersWithoutItemsFromVendorname", new object[] {
                        user,
                        client,
                        clientSpecified,
                        vendorname}, this.getOrdersWithoutItemsFromVendornameOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getOrdersWithoutItemsFromVendornameCompleted only when subscribed, passing the
        /// raw results through for the typed arguments to cast.
        /// </summary>
        private void OngetOrdersWithoutItemsFromVendornameOperationCompleted(object arg) {
            if ((this.getOrdersWithoutItemsFromVendornameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getOrdersWithoutItemsFromVendornameCompleted(this, new getOrdersWithoutItemsFromVendornameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns storages elements from the response as an array, sending a product object and a
        /// storage bin code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The product is serialized whole as an XML element, so every field XmlSerializer
            // writes for the product type goes over the wire.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // Casts the first result to a storage array; an absent element gives null.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with a null userState.
        /// </summary>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <summary>
        /// Creates the completion callback once, then queues user, product and storagebinCode.
        /// </summary>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes results, error, cancel flag and user state to
        /// getStoragesByProductAndStoragebinCodeCompleted subscribers.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response element name here is purchaseorder, unlike purchaseorders for the vendor
        /// lookup, so each method reads only its own element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder[] getPurchaseOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Two arguments in signature order: user, then requestParams.
            object[] results = this.Invoke("getPurchaseOrdersByFilters", new object[] {
                        user,
                        requestParams});
            // Repeated purchaseorder elements are deserialized into the returned array.
            return ((purchaseOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getPurchaseOrdersByFiltersAsync(user user, requestParams requestParams) {
            this.getPurchaseOrdersByFiltersAsync(user, requestParams, null);
        }
        
        /// <summary>
        /// The callback field is filled on first use and reused by later calls.
        /// </summary>
        public void getPurchaseOrdersByFiltersAsync(user user, requestParams requestParams, object userState) {
            if ((this.getPurchaseOrdersByFiltersOperationCompleted == null)) {
                this.getPurchaseOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrdersByFilters", new object[] {
                        user,
                        requestParams}, this.getPurchaseOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the outcome to getPurchaseOrdersByFiltersCompleted subscribers, or drops it when
        /// there are none.
        /// </summary>
        private void OngetPurchaseOrdersByFiltersOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrdersByFiltersCompleted(this, new getPurchaseOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends two storage codes and a free-text customfilter; the response's stockTransferOrders
        /// elements become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // Order matters here because three arguments are strings: swapping storage and
            // targetstorage would still compile but send the values under the wrong elements.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // Cast of the first result; null when no stockTransferOrders elements come back.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState and the same argument order as the blocking call.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then InvokeAsync with user, storage, targetstorage and customfilter
        /// in that order.
        /// </summary>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion for
        /// getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted subscribers.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each array entry is written as its own parcels element; the operation returns nothing,
        /// so the call only reports failure through an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // The results array from Invoke is discarded because the operation has neither a
            // return value nor ref parameters.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <summary>
        /// Creates the callback once and queues user and parcels.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Has no result to pass on, so subscribers learn only about error, cancellation and their
        /// own userState.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            if ((this.updateParcelsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is used because updateParcels returns nothing;
                // Results is not forwarded.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Needs only the user; repeated message elements in the response form the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A single-element argument array, still wrapped in the operation element like the
            // other calls.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // Null when the response holds no message elements.
            return ((message[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllMessageAsync(user user) {
            this.getAllMessageAsync(user, null);
        }
        
        /// <summary>
        /// Lazy callback setup followed by an InvokeAsync carrying only the user.
        /// </summary>
        public void getAllMessageAsync(user user, object userState) {
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllMessageCompleted for subscribers with the raw results to cast.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up one order by its string identifier; the single purchaseorder element in the
        /// response becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getPurchaseOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderId) {
            // user first, then purchaseOrderId, matching the signature.
            object[] results = this.Invoke("getPurchaseOrderById", new object[] {
                        user,
                        purchaseOrderId});
            // Returns null when the server sends no purchaseorder element, so callers must check
            // before use.
            return ((purchaseOrder)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getPurchaseOrderByIdAsync(user user, string purchaseOrderId) {
            this.getPurchaseOrderByIdAsync(user, purchaseOrderId, null);
        }
        
        /// <summary>
        /// Builds the callback on first use and queues the request.
        /// </summary>
        public void getPurchaseOrderByIdAsync(user user, string purchaseOrderId, object userState) {
            if ((this.getPurchaseOrderByIdOperationCompleted == null)) {
                this.getPurchaseOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderByIdOperationCompleted);
            }
            this.InvokeAsync("getPurchaseOrderById", new object[] {
                        user,
                        purchaseOrderId}, this.getPurchaseOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the completion on to getPurchaseOrderByIdCompleted subscribers.
        /// </summary>
        private void OngetPurchaseOrderByIdOperationCompleted(object arg) {
            if ((this.getPurchaseOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrderByIdCompleted(this, new getPurchaseOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one stock transfer item; void and without ref, so nothing comes back apart from an
        /// exception on failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // The results of Invoke are ignored because the operation defines no output.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem) {
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        /// <summary>
        /// Lazy callback creation, then InvokeAsync with user and stocktransferitem.
        /// </summary>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like updateParcels, it reports only error, cancellation and user state.
        /// </summary>
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs because there is no result value to expose.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Needs only the user; repeated packageType elements are collected into the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-argument request wrapped in the operation element.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // Null when the response holds no packageType elements.
            return ((packageType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllPackageTypesAsync(user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        /// <summary>
        /// Creates the completion callback once and queues the call.
        /// </summary>
        public void getAllPackageTypesAsync(user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the completion to getAllPackageTypesCompleted subscribers.
        /// </summary>
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// arg1 is a DateTime with an arg1Specified flag that XmlSerializer uses like
        /// clientSpecified: when it is false the arg1 element is left out, so no time at all can be
        /// told apart from a default DateTime.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // The flag stays in the positional argument array after arg1, matching the method
            // signature.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // Repeated products elements become the array, or null when none come back.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        /// <summary>
        /// Lazy callback setup, then InvokeAsync with arg0, arg1 and arg1Specified in order.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductAfterImporttimeCompleted only if something subscribed.
        /// </summary>
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// A barcode lookup that returns an array, because the response may hold several products
        /// elements for one barcode.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Blocking call with user and barcode in signature order; faults surface as
            // exceptions.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // Null when no products elements come back, so callers should test before indexing.
            return ((product[])(results[0]));
        }
    }
}

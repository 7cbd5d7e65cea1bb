/*
 * Calls remote SOAP operations for production and warehouse data (parcels, messages, equipment,
 * stock transfers, package and parcel types, products, storage, containers, attachments and enum
 * lists) through the base SoapHttpClientProtocol. Each operation has a blocking method that packs
 * its arguments into an object array, passes them to Invoke and casts the first result, plus two
 * asynchronous overloads that go through InvokeAsync. Each asynchronous call returns at once. When
 * the response arrives, a private handler turns the base InvokeCompletedEventArgs into the
 * matching Completed event. A user object is the first argument of every operation, and the array
 * order must match the declared parameter order, because the base class maps the array onto those
 * parameters by position.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Xml.Serialization;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty first argument sends an empty SOAPAction header.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // Blocks until the response arrives, and a SOAP fault comes back as an exception. No
            // result is read, because the operation has no return value. Each parcel is written as
            // its own repeated "parcels" element with no wrapper element, so a null array and an
            // empty array produce the same request.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <summary>
        /// Passes a null userState, so the completion event reports null in UserState.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            this.updateParcelsAsync(user, parcels, null);
        }
        
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            // The callback delegate is created on the first asynchronous call and kept in the
            // field, so later calls reuse the same instance.
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            // Returns without waiting. The userState travels with the call and comes back in the
            // event's UserState, which lets a caller match completions to requests or pass it to
            // CancelAsync.
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class posts the completion back through the SendOrPostCallback set up
        /// in updateParcelsAsync.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so an asynchronous
            // failure goes unnoticed unless a handler is attached.
            if ((this.updateParcelsCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough here because a void operation has no
                // Results to forward, only Error, Cancelled and UserState.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches messages for the given user. The response's repeated "message" elements are read
        /// into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke returns the response values as an object array in which the return value
            // comes first.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // A direct cast, so a response whose first value is not a message array throws
            // InvalidCastException, while a missing value simply yields null.
            return ((message[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that calls the full overload with a null userState.
        /// </summary>
        public void getAllMessageAsync(user user) {
            this.getAllMessageAsync(user, null);
        }
        
        public void getAllMessageAsync(user user, object userState) {
            // The delegate is built lazily on first use and shared by later calls of this
            // operation.
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            // Starts the request and returns immediately. The array comes back later through
            // getAllMessageCompleted rather than as a return value.
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        private void OngetAllMessageOperationCompleted(object arg) {
            // Nothing is raised when no handler is subscribed, so results and errors of the call
            // are discarded.
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, Results is forwarded so the typed event args can
                // expose the returned message array.
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one piece of equipment by its number. The reply's single "equipment" element
        /// becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // Parameter order is user, then equipmentno, matching the declared signature that the
            // serializer maps by position.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // results[0] is the deserialized equipment, or null if the response carried no such
            // element.
            return ((equipment)(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full overload with no userState.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            // Lazy, one-time creation of the completion delegate for this operation.
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            // The equipment arrives later through getEquipmentByEquipmentNoCompleted, and the
            // method itself returns nothing.
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            // Skipped entirely when no one listens for getEquipmentByEquipmentNoCompleted.
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the equipment object for the typed event args.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one stock transfer item for the user and expects no data back. A failure surfaces
        /// as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // The response carries no value, so the result array is ignored.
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
        
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            // Built on first use and reused by later asynchronous calls of this operation.
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            // Completion is reported through setStockTransferItemCompleted.
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            // A missing subscriber means the outcome, including errors, is dropped.
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result payload exists, so only Error, Cancelled and UserState are passed on.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches all package types for the user. The reply's repeated "packageType" elements
        /// become the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // The first entry of the result array holds the deserialized array.
            return ((packageType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllPackageTypesAsync(user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        public void getAllPackageTypesAsync(user user, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            // The result is delivered through getAllPackageTypesCompleted.
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the typed event args can expose the package type array.
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches products related to an import time. arg1Specified follows the XmlSerializer
        /// "Specified" convention: it is never written itself, and when it is false the arg1
        /// element is left out of the request whatever its value. For example, passing any date
        /// with arg1Specified false sends only arg0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // arg1Specified has to stay in the array in third place even though it is not
            // serialized, because the array must line up one-to-one with the declared parameters.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // The reply's "products" elements come back in results[0] as a product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Same parameter rules as the synchronous call, and userState defaults to null.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            // The delegate is created once and reused.
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            // arg1Specified controls whether arg1 is sent, just as in the blocking call.
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            // Without a subscriber the returned products are discarded.
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the typed event args can hand out the product array.
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the storage array along with the two filters and then replaces the caller's array
        /// with the one in the response. The ref parameter is both input and output, each entry is
        /// written as a repeated "storage" element, and null filters are sent as absent elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The current storage array goes out in second position, after user and before the
            // filters.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The returned array replaces the caller's reference, so any reference the caller held
            // to the old array no longer matches the variable after the call.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Takes storage by value rather than by ref, so the caller's variable is never updated;
        /// the updated array must be read from checkProductStorageQuantityCompleted.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // Same argument order as the blocking call: user, storage, queryFilter, customFilter.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            // No handler means the updated storage array is lost.
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the ref value that came back from the service, which the typed
                // event args expose.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up products by barcode. The result is an array read from repeated "products"
        /// elements, so one barcode can yield several products or none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // user and barcode are sent in that order.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // The product array is the first value of the response.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode) {
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            // Created on first use and then reused.
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // The products arrive through getProductByBarcodeCompleted.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            // Skipped when no handler is attached, which discards the result.
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results for the typed event args.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one parcelType read from the response element named "parcelTypes", so renaming
        /// that element name breaks deserialization of the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType getDefaultParcelTypeForContainerTypeId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string containerTypeId) {
            // user and containerTypeId are sent in that order.
            object[] results = this.Invoke("getDefaultParcelTypeForContainerTypeId", new object[] {
                        user,
                        containerTypeId});
            // results[0] is the single parcelType, or null when the element is absent.
            return ((parcelType)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getDefaultParcelTypeForContainerTypeIdAsync(user user, string containerTypeId) {
            this.getDefaultParcelTypeForContainerTypeIdAsync(user, containerTypeId, null);
        }
        
        public void getDefaultParcelTypeForContainerTypeIdAsync(user user, string containerTypeId, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.getDefaultParcelTypeForContainerTypeIdOperationCompleted == null)) {
                this.getDefaultParcelTypeForContainerTypeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDefaultParcelTypeForContainerTypeIdOperationCompleted);
            }
            // The parcel type is delivered later through
            // getDefaultParcelTypeForContainerTypeIdCompleted.
            this.InvokeAsync("getDefaultParcelTypeForContainerTypeId", new object[] {
                        user,
                        containerTypeId}, this.getDefaultParcelTypeForContainerTypeIdOperationCompleted, userState);
        }
        
        private void OngetDefaultParcelTypeForContainerTypeIdOperationCompleted(object arg) {
            // No subscriber means the result is discarded.
            if ((this.getDefaultParcelTypeForContainerTypeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on to the typed event args.
                this.getDefaultParcelTypeForContainerTypeIdCompleted(this, new getDefaultParcelTypeForContainerTypeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the service to create a container of the given type at the given storage bin and
        /// returns the container from the "container" response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container createContainerByContainerTypeId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageBinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string containerTypeId) {
            // The argument order user, storageBinCode, containerTypeId must match the signature,
            // because swapping the two strings would send each under the other's element name.
            object[] results = this.Invoke("createContainerByContainerTypeId", new object[] {
                        user,
                        storageBinCode,
                        containerTypeId});
            // The created container is the first result value.
            return ((container)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createContainerByContainerTypeIdAsync(user user, string storageBinCode, string containerTypeId) {
            this.createContainerByContainerTypeIdAsync(user, storageBinCode, containerTypeId, null);
        }
        
        public void createContainerByContainerTypeIdAsync(user user, string storageBinCode, string containerTypeId, object userState) {
            // Built once per client instance on first asynchronous use.
            if ((this.createContainerByContainerTypeIdOperationCompleted == null)) {
                this.createContainerByContainerTypeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateContainerByContainerTypeIdOperationCompleted);
            }
            // The created container is reported through createContainerByContainerTypeIdCompleted.
            this.InvokeAsync("createContainerByContainerTypeId", new object[] {
                        user,
                        storageBinCode,
                        containerTypeId}, this.createContainerByContainerTypeIdOperationCompleted, userState);
        }
        
        private void OncreateContainerByContainerTypeIdOperationCompleted(object arg) {
            // Without a subscriber the created container is never seen by the caller, although the
            // service request was still made.
            if ((this.createContainerByContainerTypeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results holding the created container.
                this.createContainerByContainerTypeIdCompleted(this, new createContainerByContainerTypeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads an attachment with an image number and media upload data and returns the string
        /// from the "transactionNumber" response element. imageNumber is a value type with no
        /// Specified flag, so it is written on every call, zero included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Arguments are sent as user, attachment, imageNumber, mediaUpload.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The transaction number is cast from the first result and may be null if the response
            // omits it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // The transaction number is delivered through setAttachmentCompleted.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        private void OnsetAttachmentOperationCompleted(object arg) {
            // With no subscriber the transaction number is lost.
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the typed event args can expose the returned string.
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by storage bin code and article number. Note that the C# order is bin
        /// code first and article number second, the reverse of the operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // The order storagebinCode then articleNo matches the signature, and each value is
            // sent under its own parameter name.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // The storage array read from the "storages" elements is the first result.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState and keeps the bin-code-first order.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            // Created on the first asynchronous call and reused afterwards.
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // The storages arrive through getStoragesByArticleNoAndStoragebinCodeCompleted.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            // Skipped when no handler is attached.
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results to the typed event args.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches entries that match the two filters. The @ prefix lets the C# keyword enum be
        /// used as the element type name, and the reply's repeated "enum" elements become the
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // user, queryFilter and customFilter are sent in declared order.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The first result is cast to the @enum array.
            return ((@enum[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Lazy creation of the completion delegate.
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            // The matching entries are delivered later through getEnumsByFiltersCompleted.
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            // If nothing is subscribed, the result and any error are dropped.
            if ((this.getEnumsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is forwarded so the typed event args can hand out the @enum array.
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

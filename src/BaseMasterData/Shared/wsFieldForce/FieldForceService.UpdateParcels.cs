/*
 * Calls a set of remote SOAP operations and returns their replies as typed objects. Each operation
 * sends a user object plus its own arguments. Every synchronous method passes its arguments in an
 * object array to Invoke, which serializes them, sends them over HTTP and returns the reply values
 * as an object array. The first element of that array is then cast to the method's return type.
 * Each Async overload instead calls InvokeAsync with a SendOrPostCallback that is created once and
 * cached; its handler unwraps the InvokeCompletedEventArgs and raises the matching Completed
 * event. The XmlInclude attributes on the class let the serializer read and write BaseEntityBase
 * and baseEntity instances wherever a less specific type is declared.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// This is a document/literal wrapped binding with an empty SOAP action. The arguments
        /// become child elements of an updateParcels wrapper in the request namespace, and
        /// Unqualified writes them without a namespace. The "parcels" name turns each array item
        /// into its own repeated parcels element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // Invoke matches values to parameters by position, so this array must keep the
            // declared parameter order. No reply value is read, so success simply means no
            // exception was thrown, for example a SoapException for a server fault.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <summary>
        /// Passes a null userState, so a handler cannot tell apart several updateParcels calls that
        /// are running at the same time.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <summary>
        /// userState goes out with the request and comes back unchanged in the completion args. It
        /// is the only way to match a completion to its call when several calls are outstanding.
        /// </summary>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            // The callback delegate is built on first use and kept in
            // updateParcelsOperationCompleted, so later calls reuse it instead of allocating a new
            // one.
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            // Returns at once. Errors are not thrown here; they arrive later in the callback's
            // Error value.
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the request started by InvokeAsync finishes. If nothing is subscribed to
        /// updateParcelsCompleted, the outcome is dropped, including any error.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            if ((this.updateParcelsCompleted != null)) {
                // The state object handed to a callback registered through InvokeAsync is an
                // InvokeCompletedEventArgs, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // updateParcels returns nothing, so plain AsyncCompletedEventArgs carries only the
                // error, the cancellation flag and userState, and Results is ignored. For example,
                // a server fault arrives as a non-null Error with Cancelled false.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute collects every message element in the response body into the
        /// returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Reply values come back in order, with the operation's return value first.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // Index 0 holds the reply body; the direct cast relies on the serializer having built
            // a message[] from it.
            return ((message[])(results[0]));
        }
        
        public void getAllMessageAsync(user user) {
            // Forwards with a null userState, which gives up the ability to match this completion
            // to its call.
            this.getAllMessageAsync(user, null);
        }
        
        public void getAllMessageAsync(user user, object userState) {
            // Has its own cached delegate field, so completions of different operations never
            // share a handler.
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            // The request is queued and the method returns; the message array is delivered through
            // getAllMessageCompleted.
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the void operations, this handler keeps the reply values.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed into getAllMessageCompletedEventArgs so subscribers
                // can reach the returned messages as well as Error and Cancelled.
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single equipment rather than an array, read from one equipment element in the
        /// reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // equipmentno is written as an unqualified string element next to the user element.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // The reply's first value is cast directly to equipment.
            return ((equipment)(results[0]));
        }
        
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            // Null userState, as in the other short overloads.
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            // The callback is created lazily and reused, as for the other operations.
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            // The user and the equipment number are sent in the same order as in the synchronous
            // call.
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing unless a handler is attached to getEquipmentByEquipmentNoCompleted.
        /// </summary>
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travel inside getEquipmentByEquipmentNoCompletedEventArgs together with
                // any error.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation: the stockTransferItem is sent and no reply body is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // Success is signalled only by the absence of an exception.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem) {
            // Forwards to the overload that takes userState, passing null.
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            // The callback is cached in setStockTransferItemOperationCompleted after the first
            // asynchronous call.
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            // The server's outcome is reported later through setStockTransferItemCompleted.
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion for setStockTransferItem.
        /// </summary>
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, the cancellation flag and userState are forwarded, because there
                // is no return value.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every packageType element in the reply becomes one entry of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the operation takes no filter.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // The first reply value is cast to packageType[].
            return ((packageType[])(results[0]));
        }
        
        public void getAllPackageTypesAsync(user user) {
            // Null userState.
            this.getAllPackageTypesAsync(user, null);
        }
        
        public void getAllPackageTypesAsync(user user, object userState) {
            // The callback is created once and reused on later calls.
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            // Queues the request; the result reaches getAllPackageTypesCompleted subscribers.
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results so the package types reach the handler.
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters have only positional names (arg0, arg1), and the reply items are read
        /// from elements named products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // arg1Specified is marked XmlIgnore, so it is never written as an element of its own.
            // Under the XmlSerializer Specified convention, it decides whether arg1 is sent at
            // all. For example, arg1Specified false leaves the date out of the request, while true
            // sends the arg1 value.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // The first reply value is cast to product[].
            return ((product[])(results[0]));
        }
        
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            // The flag must be passed here too; without it set to true the date is not
            // transmitted.
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            // The callback is cached after the first use.
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            // All three values go into the asynchronous request, in the same order as in the
            // synchronous call.
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getProductAfterImporttime.
        /// </summary>
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to subscribers through getProductAfterImporttimeCompletedEventArgs.
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The storage array is both sent and received. The ref parameter lets the method hand the
        /// server's version back through the caller's own variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The outgoing storage is the caller's current array, sent together with both filters.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Replaces the caller's reference instead of changing the old array in place. For
            // example, after var a = x and a call with x, x holds the reply array while a still
            // holds the array that was sent. If Invoke throws, this line never runs and storage
            // keeps its previous value.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Takes storage by value because an asynchronous call cannot write back to the caller's
        /// variable after returning. The returned array arrives through the completion event
        /// instead.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback delegate is built on first use and reused afterwards.
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // The array sent is the one passed in; this method does not change it.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is the only route by which the updated storage array reaches asynchronous
        /// callers.
        /// </summary>
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are wrapped in checkProductStorageQuantityCompletedEventArgs for the
                // subscribers.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array, so a barcode lookup can yield several products read from products
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The barcode is sent as an unqualified string element.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // The first reply value is cast to product[].
            return ((product[])(results[0]));
        }
        
        public void getProductByBarcodeAsync(user user, string barcode) {
            // Null userState.
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            // The callback is cached after the first asynchronous call.
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // The user and the barcode are sent in the same order as in the synchronous call.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled reach subscribers through
                // getProductByBarcodeCompletedEventArgs.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the text of the transactionNumber element in the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is an int with no Specified flag, so it is always written, even when it
            // is zero.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The first reply value is cast to string.
            return ((string)(results[0]));
        }
        
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            // Forwards with a null userState.
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            // The callback is created once and reused.
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // Sends all four arguments in the same order as the synchronous call.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        private void OnsetAttachmentOperationCompleted(object arg) {
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The transaction number reaches subscribers through
                // setAttachmentCompletedEventArgs.
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply items are read from lowercase customergroupnames elements, even though the
        /// type is named customerGroupName.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customergroupnames", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerGroupName[] getAllCustomerGroupName([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getAllCustomerGroupName", new object[] {
                        user});
            // The first reply value is cast to customerGroupName[].
            return ((customerGroupName[])(results[0]));
        }
        
        public void getAllCustomerGroupNameAsync(user user) {
            // Null userState.
            this.getAllCustomerGroupNameAsync(user, null);
        }
        
        public void getAllCustomerGroupNameAsync(user user, object userState) {
            // The callback is cached after the first use.
            if ((this.getAllCustomerGroupNameOperationCompleted == null)) {
                this.getAllCustomerGroupNameOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerGroupNameOperationCompleted);
            }
            this.InvokeAsync("getAllCustomerGroupName", new object[] {
                        user}, this.getAllCustomerGroupNameOperationCompleted, userState);
        }
        
        private void OngetAllCustomerGroupNameOperationCompleted(object arg) {
            if ((this.getAllCustomerGroupNameCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go to subscribers through getAllCustomerGroupNameCompletedEventArgs.
                this.getAllCustomerGroupNameCompleted(this, new getAllCustomerGroupNameCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// storagebinCode comes before articleNo, the reverse of the method name. Callers must pass
        /// the bin code first.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // Both arguments are plain strings, so swapping them still compiles and sends a
            // different query.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // The first reply value is cast to storage[].
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            // Keeps the bin-code-first order when forwarding with a null userState.
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            // The callback is created once and reused.
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // The argument order must match the synchronous call's parameter order.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storages reach subscribers through
                // getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filters are sent as unqualified elements next to the user element.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The first reply value is cast to @enum[].
            return ((@enum[])(results[0]));
        }
        
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Null userState.
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is cached after the first use.
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            // The user and both filters are sent in the same order as in the synchronous call.
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results reach subscribers through getEnumsByFiltersCompletedEventArgs.
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A void operation that sends a sales object; no reply body is read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSales([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sales sales) {
            // Only an exception signals failure here.
            this.Invoke("setSales", new object[] {
                        user,
                        sales});
        }
        
        public void setSalesAsync(user user, sales sales) {
            // Forwards with a null userState.
            this.setSalesAsync(user, sales, null);
        }
        
        public void setSalesAsync(user user, sales sales, object userState) {
            // The callback is created once and reused.
            if ((this.setSalesOperationCompleted == null)) {
                this.setSalesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSalesOperationCompleted);
            }
            // The outcome is reported later through setSalesCompleted.
            this.InvokeAsync("setSales", new object[] {
                        user,
                        sales}, this.setSalesOperationCompleted, userState);
        }
        
        private void OnsetSalesOperationCompleted(object arg) {
            if ((this.setSalesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because there is no return value, only the error, the cancellation flag and
                // userState are forwarded.
                this.setSalesCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Every enumGroup element in the reply becomes one entry of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Takes the same user and filter arguments as getEnumsByFilters.
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The first reply value is cast to enumGroup[].
            return ((enumGroup[])(results[0]));
        }

        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards to the overload that takes userState, passing null.
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }
    }
}

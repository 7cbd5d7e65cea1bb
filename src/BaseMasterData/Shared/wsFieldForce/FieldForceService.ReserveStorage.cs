/*
 * Sends field-force requests to a SOAP web service, offering each operation both as a blocking
 * call and as an event-based asynchronous pair. A blocking method packs its arguments, in
 * declaration order, into an object array for Invoke. Invoke looks up the SOAP mapping by the
 * operation name string and returns the response parts, return value first. An Async method
 * creates a per-operation SendOrPostCallback on first use, caches it in a field, and passes the
 * same name and arguments to InvokeAsync. When the call ends, the matching On...OperationCompleted
 * method unpacks the InvokeCompletedEventArgs and raises that operation's Completed event, with
 * typed results only where the operation returns data.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.wsFieldForce {
    [XmlIncludeAttribute(typeof(BaseEntityBase))]
    [XmlIncludeAttribute(typeof(baseEntity))]
    public partial class FieldForceService : SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getEnumGroupsByFilters without blocking and returns at once. userState is not
        /// read here; it comes back unchanged in the completion arguments, so a caller running
        /// several calls can tell them apart or cancel one through CancelAsync with the same
        /// object.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The delegate is built only on the first asynchronous call of this operation and kept
            // in the field, so later calls reuse it instead of allocating a new one.
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            // The name must match a SOAP-attributed method of this class, and the array must
            // follow that method's parameter order, because InvokeAsync serializes the values
            // through that method's mapping. The callback later runs on the synchronization
            // context that was current at this call.
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per asynchronous call, after success, failure or cancellation alike; arg is
        /// always the InvokeCompletedEventArgs that InvokeAsync posts.
        /// </summary>
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            // With no handler attached nothing is raised, so the results and any Error of that
            // call are discarded.
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Results holds the raw response parts for the typed arguments to expose; Error,
                // Cancelled and UserState are copied across unchanged.
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocks until the server answers reserveStorage. In the wrapped literal style, both
        /// arguments become unqualified child elements of one element named after the operation.
        /// Each array item goes out as its own sibling storagereservation element, with no
        /// container element. The operation returns nothing, and a SOAP fault from the server is
        /// raised by Invoke as an exception.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void reserveStorage([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // Values are matched to parameter elements by position, so this order must mirror the
            // signature; the response carries no data, so the returned array is ignored.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }
        
        /// <summary>
        /// Shorthand that starts the same call with a null userState.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            this.reserveStorageAsync(user, storagereservation, null);
        }
        
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            // Each operation has its own callback field, so reserveStorage completions only ever
            // reach OnreserveStorageOperationCompleted and never another operation's handler.
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            // Reuses the reserveStorage name, so the background request is serialized with the
            // same attributes and element names as the blocking call above.
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the caller's captured context once the background reserveStorage request has
        /// finished.
        /// </summary>
        private void OnreserveStorageOperationCompleted(object arg) {
            if ((this.reserveStorageCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // reserveStorage yields no result, so plain AsyncCompletedEventArgs are raised; a
                // handler should check Error and Cancelled before treating the reservation as
                // done.
                this.reserveStorageCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks the server for its version with an empty request and returns the single response
        /// element named version.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // The operation takes no arguments, so an empty array is sent and the wrapper element
            // has no children.
            object[] results = this.Invoke("getVersion", new object[0]);
            // With a return value declared, that value always sits at index 0 of the response
            // parts.
            return ((version)(results[0]));
        }
        
        /// <summary>
        /// Shorthand that starts getVersion with a null userState.
        /// </summary>
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
        public void getVersionAsync(object userState) {
            // The version reaches an asynchronous caller only through getVersionCompleted; the
            // lazily created callback below delivers it.
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // No arguments, so an empty array is passed here too, alongside the cached callback
            // and the caller's userState.
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // getVersionCompletedEventArgs wraps Results so a handler can read the version;
                // check Error and Cancelled first, since Results carries nothing useful after a
                // failure or cancellation.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a sign for the given user and waits; the operation is void, so success means only
        /// that Invoke returned without throwing.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void setSign([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // user comes first and sign second, matching the two parameters of the signature.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        public void setSignAsync(user user, sign sign) {
            // Shorthand that starts setSign with a null userState.
            this.setSignAsync(user, sign, null);
        }
        
        public void setSignAsync(user user, sign sign, object userState) {
            // The callback is created once and then reused by every later setSign started on this
            // instance.
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            // Same name and argument order as the blocking setSign, so both produce the same
            // request.
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // No data comes back from setSign, so only Error, Cancelled and UserState reach
                // the setSignCompleted handler.
                this.setSignCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a package for a device and returns the response element SdfPackageResponse,
        /// whose capitalised name differs from the lowercase type it is read into. device and
        /// custom2 travel as plain string elements.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // Three values in signature order: user, device, custom2.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // The package object is at index 0; the method adds no checks of its own on top of
            // Invoke.
            return ((sdfPackageResponse)(results[0]));
        }
        
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            // Shorthand that starts createPackageForDevice with a null userState.
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            // Lazily creates and caches the completion callback for createPackageForDevice.
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // Passes the same three arguments as the blocking call, in the same order.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The package response is exposed through
                // createPackageForDeviceCompletedEventArgs, built from the raw Results.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every storageLocation element of the response as one array. The return element
        /// name is singular and repeats once per item, so renaming it in the attribute would stop
        /// items from being read.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // user and storage are sent in signature order.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // Index 0 holds the deserialized array of locations.
            return ((storageLocation[])(results[0]));
        }
        
        public void getStorageLocationByStorageAsync(user user, string storage) {
            // Shorthand that starts getStorageLocationByStorage with a null userState.
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // Creates the cached completion callback for this operation the first time it is
            // needed.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // Uses the same name and arguments as the blocking getStorageLocationByStorage.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStorageCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Wraps Results in getStorageLocationByStorageCompletedEventArgs so the handler
                // receives the location array.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a sales order together with a fax number and waits for the void reply; the fax
        /// number is a plain string element after the order.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void setSalesOrderFax2([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] salesOrder salesorder, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string faxnumber) {
            // Order user, salesorder, faxnumber must match the three parameters.
            this.Invoke("setSalesOrderFax2", new object[] {
                        user,
                        salesorder,
                        faxnumber});
        }
        
        public void setSalesOrderFax2Async(user user, salesOrder salesorder, string faxnumber) {
            // Shorthand that starts setSalesOrderFax2 with a null userState.
            this.setSalesOrderFax2Async(user, salesorder, faxnumber, null);
        }
        
        public void setSalesOrderFax2Async(user user, salesOrder salesorder, string faxnumber, object userState) {
            // Builds the completion callback once and keeps it for later setSalesOrderFax2 calls.
            if ((this.setSalesOrderFax2OperationCompleted == null)) {
                this.setSalesOrderFax2OperationCompleted = new SendOrPostCallback(this.OnsetSalesOrderFax2OperationCompleted);
            }
            // The same three values as the blocking call, in the same order.
            this.InvokeAsync("setSalesOrderFax2", new object[] {
                        user,
                        salesorder,
                        faxnumber}, this.setSalesOrderFax2OperationCompleted, userState);
        }
        
        private void OnsetSalesOrderFax2OperationCompleted(object arg) {
            if ((this.setSalesOrderFax2Completed != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // No result is returned, so plain AsyncCompletedEventArgs are raised.
                this.setSalesOrderFax2Completed(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns all clients visible to the user, read from repeated response elements named
        /// clients.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // Index 0 holds the array of clients.
            return ((client[])(results[0]));
        }
        
        public void getAllClientsAsync(user user) {
            // Shorthand that starts getAllClients with a null userState.
            this.getAllClientsAsync(user, null);
        }
        
        public void getAllClientsAsync(user user, object userState) {
            // Lazily creates and caches the getAllClients completion callback.
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            // Single-argument request, mirroring the blocking call.
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The client array reaches the handler through getAllClientsCompletedEventArgs.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Filters storage locations by a storage string and a storageLocationType object sent as a
        /// nested element. The return element here is named storageLocations, unlike the singular
        /// name used by getStorageLocationByStorage, so each operation's attribute must be kept on
        /// its own.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // Three values in signature order: user, storage, storageLocationType.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // Index 0 holds the filtered location array.
            return ((storageLocation[])(results[0]));
        }
        
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            // Shorthand that starts the filtered location lookup with a null userState.
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            // Creates this operation's completion callback once and caches it in its own field.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // Same name and argument order as the blocking lookup above.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The filtered array reaches the handler through
                // getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a message object for the user and waits; there is no return value.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void sendMessage([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // user first, message second, as in the signature.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        public void sendMessageAsync(user user, message message) {
            // Shorthand that starts sendMessage with a null userState.
            this.sendMessageAsync(user, message, null);
        }
        
        public void sendMessageAsync(user user, message message, object userState) {
            // Lazily creates the sendMessage completion callback.
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // Mirrors the blocking call's name and arguments.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        private void OnsendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // Void operation, so only the completion status and userState are reported.
                this.sendMessageCompleted(this, new AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one batchSerial by a product object and a batch or serial number string,
        /// returning the single response element batchSerial.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Values follow the signature: user, product, batchSerialNumber.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // The single batchSerial is read from index 0.
            return ((batchSerial)(results[0]));
        }
        
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            // Shorthand that starts the batch lookup with a null userState.
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // Creates and caches the batch lookup's completion callback on first use.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Same three arguments, in the same order, as the blocking lookup.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The found batchSerial is exposed through
                // getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one stockTransfer by its order id, passed as a string.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // user and the order id, in signature order.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Index 0 holds the stock transfer.
            return ((stockTransfer)(results[0]));
        }
        
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Shorthand that starts the stock transfer lookup with a null userState.
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Lazily creates the completion callback for this lookup.
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // Mirrors the blocking call's name and arguments.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The stock transfer reaches the handler through
                // getStockTransferByStockTransferOrderIdCompletedEventArgs.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads a product image and returns the server's transactionNumber string.
        /// imageTypeSpecified and isDefaultSpecified carry XmlIgnore, so they are never sent as
        /// elements. Instead they tell the serializer whether to include imageType and isDefault at
        /// all.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        [return: XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The flags still take a place in the array, because every parameter needs an entry.
            // When a flag is false its value element is left out of the request entirely. For
            // example, isDefault=false is only sent if isDefaultSpecified is true.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // Index 0 holds the transactionNumber string returned by the server.
            return ((string)(results[0]));
        }
        
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Shorthand that starts the image upload with a null userState.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // Creates and caches the upload's completion callback once.
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // All eight values in signature order, including both Specified flags, so the optional
            // elements are handled exactly as in the blocking call.
            this.InvokeAsync("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setProductImageOperationCompleted, userState);
        }
        
        private void OnsetProductImageOperationCompleted(object arg) {
            if ((this.setProductImageCompleted != null)) {
                InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
                // The transaction number reaches the handler through
                // setProductImageCompletedEventArgs.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a sales order for the user and waits for the void reply.
        /// </summary>
        [SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public void setSalesOrder([XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] salesOrder salesorder) {
            // user first, salesorder second, matching the parameters.
            this.Invoke("setSalesOrder", new object[] {
                        user,
                        salesorder});
        }
        
        public void setSalesOrderAsync(user user, salesOrder salesorder) {
            // Shorthand that starts setSalesOrder with a null userState.
            this.setSalesOrderAsync(user, salesorder, null);
        }
        
        public void setSalesOrderAsync(user user, salesOrder salesorder, object userState) {
            // Creates the setSalesOrder completion callback on the first asynchronous call and
            // reuses it afterwards.
            if ((this.setSalesOrderOperationCompleted == null)) {
                this.setSalesOrderOperationCompleted = new SendOrPostCallback(this.OnsetSalesOrderOperationCompleted);
            }
            // Same name and arguments as the blocking setSalesOrder; the cached callback is
            // invoked when the request ends.
            this.InvokeAsync("setSalesOrder", new object[] {
                        user,
                        salesorder}, this.setSalesOrderOperationCompleted, userState);
        }
    }
}

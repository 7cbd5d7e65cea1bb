/*
 * A SOAP client proxy that maps each inventory-service operation onto the base protocol class.
 * Every operation follows the same pattern. A blocking method packs its arguments into an object
 * array in parameter order, calls Invoke and casts slot 0 of the returned array. An Async pair
 * calls InvokeAsync with a completion callback held in a per-operation delegate field, which is
 * created on first use. The private On…OperationCompleted handler then raises the matching
 * Completed event, if anyone subscribed, with the error, cancel flag, user state and any results.
 */
namespace BaseMasterData.Shared.wsInventory {
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// All operations of this class share this attribute shape. The empty action means no
        /// SOAPAction value is sent, so the server has to tell operations apart by the wrapper
        /// element name alone. The request and response wrappers carry the service namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reserveStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // Invoke finds the attributed method by the name string, so the string must match this
            // method's name. The array must list the arguments in the same order as the
            // parameters. A SOAP fault comes back as a thrown exception, and because the operation
            // returns nothing, the result array is ignored. A three-item storagereservation array
            // goes out as three sibling storagereservation elements after user, with no wrapper
            // element around them.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }
        
        /// <summary>
        /// Forwards with a null userState, so a handler cannot tell this call's completion apart
        /// from other pending calls that also passed null.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            this.reserveStorageAsync(user, storagereservation, null);
        }
        
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            // The callback delegate is built once and then reused by every later async call of
            // this operation, so repeated calls allocate no new delegate.
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            // Returns at once without waiting for the server. The outcome arrives only through the
            // callback field, which the base class calls with InvokeCompletedEventArgs.
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        private void OnreserveStorageOperationCompleted(object arg) {
            // With no subscriber, the outcome is silently dropped, including any error, because
            // nothing else observes it.
            if ((this.reserveStorageCompleted != null)) {
                // The base class passes its completion data as object, so it is cast back to read
                // Error, Cancelled, UserState and Results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation has no result to expose, so the plain AsyncCompletedEventArgs
                // is used. A failure shows up in its Error property instead of being thrown to the
                // caller.
                this.reserveStorageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The inventoryitemlist name on the array parameter makes each item a repeated element
        /// directly inside the request wrapper, unqualified like every other parameter element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countedInventoryItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("inventoryitemlist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventoryItem[] inventoryitemlist) {
            // Same void shape as reserveStorage: a fault throws, and a successful call returns
            // nothing to read.
            this.Invoke("countedInventoryItems", new object[] {
                        user,
                        inventoryitemlist});
        }
        
        /// <summary>
        /// Delegates to the three-argument overload with null userState.
        /// </summary>
        public void countedInventoryItemsAsync(user user, inventoryItem[] inventoryitemlist) {
            this.countedInventoryItemsAsync(user, inventoryitemlist, null);
        }
        
        public void countedInventoryItemsAsync(user user, inventoryItem[] inventoryitemlist, object userState) {
            // Lazy setup of the completion delegate, shared by every async countedInventoryItems
            // call on this instance.
            if ((this.countedInventoryItemsOperationCompleted == null)) {
                this.countedInventoryItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountedInventoryItemsOperationCompleted);
            }
            this.InvokeAsync("countedInventoryItems", new object[] {
                        user,
                        inventoryitemlist}, this.countedInventoryItemsOperationCompleted, userState);
        }
        
        private void OncountedInventoryItemsOperationCompleted(object arg) {
            if ((this.countedInventoryItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the other void operations, only the error, cancel and state data reach the
                // countedInventoryItemsCompleted subscribers.
                this.countedInventoryItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryRecountOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryRecountOrder[] getInventoryRecountOrdersByInventoryInstanceId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // The returned array holds the deserialized return value first, followed by any out
            // values, so this operation yields one slot.
            object[] results = this.Invoke("getInventoryRecountOrdersByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId});
            // The inventoryRecountOrder elements in the response are collected into this array. If
            // the server sends none, the cast yields null rather than an empty array.
            return ((inventoryRecountOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the overload that starts the call.
        /// </summary>
        public void getInventoryRecountOrdersByInventoryInstanceIdAsync(user user, string inventoryInstanceId) {
            this.getInventoryRecountOrdersByInventoryInstanceIdAsync(user, inventoryInstanceId, null);
        }
        
        /// <summary>
        /// Starts the call without blocking, and the array order again matches the parameters of
        /// the blocking method.
        /// </summary>
        public void getInventoryRecountOrdersByInventoryInstanceIdAsync(user user, string inventoryInstanceId, object userState) {
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdOperationCompleted == null)) {
                this.getInventoryRecountOrdersByInventoryInstanceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryRecountOrdersByInventoryInstanceIdOperationCompleted);
            }
            this.InvokeAsync("getInventoryRecountOrdersByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId}, this.getInventoryRecountOrdersByInventoryInstanceIdOperationCompleted, userState);
        }
        
        private void OngetInventoryRecountOrdersByInventoryInstanceIdOperationCompleted(object arg) {
            if ((this.getInventoryRecountOrdersByInventoryInstanceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes invokeArgs.Results through, so the typed
                // event args can expose the recount orders to the handler.
                this.getInventoryRecountOrdersByInventoryInstanceIdCompleted(this, new getInventoryRecountOrdersByInventoryInstanceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// getVersion sends an empty wrapper, since it takes no user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // An empty argument array matches the parameterless method, so the request wrapper
            // carries no child elements.
            object[] results = this.Invoke("getVersion", new object[0]);
            // Slot 0 is the deserialized version element, cast straight to its type.
            return ((version)(results[0]));
        }
        
        public void getVersionAsync() {
            // A null userState is forwarded, as in the other short overloads.
            this.getVersionAsync(null);
        }
        
        public void getVersionAsync(object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                // Creates the getVersion callback once per instance.
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // Passes the same empty argument array as the blocking call, with the shared callback
            // and the caller's state.
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The result array travels inside getVersionCompletedEventArgs, so the version is
                // read from there, not from a return value.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // Sends the user and the sign object as two unqualified elements. Nothing is read
            // back, and a fault throws.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        public void setSignAsync(user user, sign sign) {
            // Short form that passes null state.
            this.setSignAsync(user, sign, null);
        }
        
        public void setSignAsync(user user, sign sign, object userState) {
            if ((this.setSignOperationCompleted == null)) {
                // Lazy creation of the setSign completion delegate.
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only the error, cancel and state data are reported.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // Three arguments are sent as user, device, custom2 in this order, matching the
            // parameter list that the serializer reads by position.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // The response element is named SdfPackageResponse, as set on the return attribute,
            // and its content is cast to sdfPackageResponse.
            return ((sdfPackageResponse)(results[0]));
        }
        
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            // Forwards with null userState.
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                // Built once and reused for every createPackageForDevice async call.
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take Results so the package response reaches the handler.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getInventoryInstanceIsFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out bool isFinished, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool isFinishedSpecified) {
            // Only user and inventoryInstanceId are sent. The two out parameters receive no input
            // values.
            object[] results = this.Invoke("getInventoryInstanceIsFinished", new object[] {
                        user,
                        inventoryInstanceId});
            // The returned array holds the out values in parameter order: slot 0 for isFinished
            // and slot 1 for isFinishedSpecified.
            isFinished = ((bool)(results[0]));
            // isFinishedSpecified is marked XmlIgnore, so it is not an element of its own. Under
            // XmlSerializer's Specified convention it tells whether isFinished was present. If it
            // is false, isFinished is just the default false, which does not mean the instance is
            // unfinished.
            isFinishedSpecified = ((bool)(results[1]));
        }
        
        public void getInventoryInstanceIsFinishedAsync(user user, string inventoryInstanceId) {
            // Forwards with null userState.
            this.getInventoryInstanceIsFinishedAsync(user, inventoryInstanceId, null);
        }
        
        public void getInventoryInstanceIsFinishedAsync(user user, string inventoryInstanceId, object userState) {
            if ((this.getInventoryInstanceIsFinishedOperationCompleted == null)) {
                // Lazy setup of this operation's completion delegate.
                this.getInventoryInstanceIsFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryInstanceIsFinishedOperationCompleted);
            }
            // The async form sends the same two inputs. The out values come back only inside the
            // Results of the event args.
            this.InvokeAsync("getInventoryInstanceIsFinished", new object[] {
                        user,
                        inventoryInstanceId}, this.getInventoryInstanceIsFinishedOperationCompleted, userState);
        }
        
        private void OngetInventoryInstanceIsFinishedOperationCompleted(object arg) {
            if ((this.getInventoryInstanceIsFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Both out values stay packed in invokeArgs.Results, handed over unchanged to
                // getInventoryInstanceIsFinishedCompletedEventArgs.
                this.getInventoryInstanceIsFinishedCompleted(this, new getInventoryInstanceIsFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setInventoryAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventory inventory, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The server operation's own name ends in AsyncBegin. This blocking call still waits
            // for the reply, which is an asyncTask describing the work the server started.
            object[] results = this.Invoke("setInventoryAsyncBegin", new object[] {
                        user,
                        inventory,
                        requestParams});
            // Slot 0 holds the asyncTask element, cast to its type.
            return ((asyncTask)(results[0]));
        }
        
        public void setInventoryAsyncBeginAsync(user user, inventory inventory, requestParams requestParams) {
            // Client-side event-based wrapper of the server's AsyncBegin operation. It passes null
            // state.
            this.setInventoryAsyncBeginAsync(user, inventory, requestParams, null);
        }
        
        public void setInventoryAsyncBeginAsync(user user, inventory inventory, requestParams requestParams, object userState) {
            if ((this.setInventoryAsyncBeginOperationCompleted == null)) {
                // Delegate created on first use and kept for later calls.
                this.setInventoryAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryAsyncBeginOperationCompleted);
            }
            this.InvokeAsync("setInventoryAsyncBegin", new object[] {
                        user,
                        inventory,
                        requestParams}, this.setInventoryAsyncBeginOperationCompleted, userState);
        }
        
        private void OnsetInventoryAsyncBeginOperationCompleted(object arg) {
            if ((this.setInventoryAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The asyncTask result reaches the handler through Results in the typed event
                // args.
                this.setInventoryAsyncBeginCompleted(this, new setInventoryAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Sends the user and the storage string. The reply lists storageLocation elements.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // The repeated storageLocation elements become the array, which is null when none are
            // returned.
            return ((storageLocation[])(results[0]));
        }
        
        public void getStorageLocationByStorageAsync(user user, string storage) {
            // Forwards with null userState.
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                // One shared completion delegate per instance for this operation.
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes into the typed args, where the handler reads the locations.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The argument array has a single entry, matching the one user parameter.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // The response repeats an element named clients, singular per item despite the plural
            // name, and each one becomes a client entry.
            return ((client[])(results[0]));
        }
        
        public void getAllClientsAsync(user user) {
            // Short overload with null state.
            this.getAllClientsAsync(user, null);
        }
        
        public void getAllClientsAsync(user user, object userState) {
            if ((this.getAllClientsOperationCompleted == null)) {
                // Lazily created getAllClients callback.
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the client array from Results.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // The storageLocationType value is serialized as the third element after user and
            // storage, in the same order as the parameters.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // Here the repeated return element is named storageLocations, unlike the
            // storageLocation name used by getStorageLocationByStorage, though both produce
            // storageLocation arrays.
            return ((storageLocation[])(results[0]));
        }
        
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            // Forwards with null userState.
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                // Delegate reused by every async call of this operation on the instance.
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The locations come through Results in the typed event args.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // Sends the user and the message object. The operation is void, so success is simply
            // the absence of a thrown fault.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        public void sendMessageAsync(user user, message message) {
            // Short overload passing null state.
            this.sendMessageAsync(user, message, null);
        }
        
        public void sendMessageAsync(user user, message message, object userState) {
            if ((this.sendMessageOperationCompleted == null)) {
                // Lazy creation of the sendMessage callback.
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        private void OnsendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so the plain completion args carry only the error, cancel flag
                // and state.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // A whole product object is sent, not an identifier, followed by the batch serial
            // number string.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // Slot 0 holds the single batchSerial, which is null if the response has no such
            // element.
            return ((batchSerial)(results[0]));
        }
        
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            // Forwards with null userState.
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // Callback delegate built once per instance.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The batchSerial reaches subscribers through Results in the typed args.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The filters are whole serialized objects placed after inventoryInstanceId in this
        /// order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventorySection", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventorySection[] getInventorySectionsForInventoryInstanceByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Four elements are sent in parameter order. Either filter may be null, in which case
            // the serializer writes no element for it.
            object[] results = this.Invoke("getInventorySectionsForInventoryInstanceByFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter});
            // The repeated inventorySection elements make up the returned array.
            return ((inventorySection[])(results[0]));
        }
        
        public void getInventorySectionsForInventoryInstanceByFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter) {
            // Adds a null userState and forwards to the overload that takes one, keeping the
            // argument order of the blocking method.
            this.getInventorySectionsForInventoryInstanceByFiltersAsync(user, inventoryInstanceId, queryFilter, customFilter, null);
        }
    }
}

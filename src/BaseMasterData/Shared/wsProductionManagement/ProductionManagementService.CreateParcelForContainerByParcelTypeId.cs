/*
 * Calls operations of a remote SOAP web service over HTTP, each through one group of members: a
 * blocking method, two asynchronous overloads and a private completion handler. The blocking
 * method passes its arguments to the inherited Invoke. Invoke sends them as a document/literal
 * wrapped request, waits for the reply and returns the decoded values, with the operation's result
 * in element 0. The asynchronous overloads pass the same operation name and argument array to
 * InvokeAsync, along with a SendOrPostCallback kept in a field. When the reply arrives, that
 * callback runs the matching On...OperationCompleted handler, which raises the public ...Completed
 * event. Callers either block on a single call, or start an async call and subscribe to the event,
 * because the handler drops the reply when nobody is listening.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Sends user, container and parcelTypeId as unqualified child elements of a wrapper
        /// element named after the operation, and reads the reply's unqualified parcel element back
        /// as the return value. Invoke blocks the calling thread until the reply arrives. A SOAP
        /// fault surfaces as a SoapException and a transport failure as a WebException, so neither
        /// comes back as a return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcel", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcel createParcelForContainerByParcelTypeId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string parcelTypeId) {
            // The operation name must stay equal to this method's name, because Invoke looks up
            // the serialization mapping by that name. The array order must follow the parameter
            // list, because values are matched to parameters by position.
            object[] results = this.Invoke("createParcelForContainerByParcelTypeId", new object[] {
                        user,
                        container,
                        parcelTypeId});
            // The cast throws InvalidCastException only if element 0 is not a parcel; a null
            // element passes through as a null return.
            return ((parcel)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState, so the Completed event reports a null UserState, and
        /// this call can't be told apart from other calls started without state.
        /// </summary>
        public void createParcelForContainerByParcelTypeIdAsync(user user, container container, string parcelTypeId) {
            this.createParcelForContainerByParcelTypeIdAsync(user, container, parcelTypeId, null);
        }

        /// <summary>
        /// Starts the request and returns at once without waiting for the reply. The outcome,
        /// including any fault, arrives later through
        /// createParcelForContainerByParcelTypeIdCompleted and is not thrown here.
        /// </summary>
        public void createParcelForContainerByParcelTypeIdAsync(user user, container container, string parcelTypeId, object userState) {
            // The delegate is built on first use and kept in its field, so later async calls on
            // this instance reuse it instead of allocating a new one.
            if ((this.createParcelForContainerByParcelTypeIdOperationCompleted == null)) {
                this.createParcelForContainerByParcelTypeIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelForContainerByParcelTypeIdOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking call, so this
            // request is serialized with that method's attributes. userState comes back unchanged
            // in the event arguments and is the value CancelAsync takes to cancel this call.
            this.InvokeAsync("createParcelForContainerByParcelTypeId", new object[] {
                        user,
                        container,
                        parcelTypeId}, this.createParcelForContainerByParcelTypeIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the framework's InvokeCompletedEventArgs typed as a plain object, so the cast
        /// below relies on InvokeAsync being the only caller.
        /// </summary>
        private void OncreateParcelForContainerByParcelTypeIdOperationCompleted(object arg) {
            // With no subscriber, the reply and any error it carries are discarded without notice.
            if ((this.createParcelForContainerByParcelTypeIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's own event
                // arguments, so the subscriber sees the same outcome the framework reported.
                this.createParcelForContainerByParcelTypeIdCompleted(this, new createParcelForContainerByParcelTypeIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply may hold any number of enumGroup elements directly inside the response
        /// wrapper. The XmlElement name on the return value gathers these repeated elements into
        /// the returned array instead of expecting one enclosing array element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Sends both filter objects as separate sibling elements after user, in parameter
            // order, so swapping queryFilter and customFilter here would put each value into the
            // other's element.
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Element 0 is the whole array built from the repeated enumGroup elements, not a
            // single group.
            return ((enumGroup[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState, as in the other state-less overloads.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Returns at once, and getEnumGroupsByFiltersCompleted reports the array or the error
        /// later.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Builds the callback on first use and reuses it for every later filter query on this
            // instance.
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            // Passes the same argument order as getEnumGroupsByFilters, so both paths produce
            // identical request bodies.
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps the framework's completion data for the filter query.
        /// </summary>
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments keep Results, so the subscriber gets the enumGroup array
                // produced by the same deserialization as the blocking call.
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Declares no result, but Invoke still waits for the service's reply, so faults are still
        /// thrown. The XmlElement name on the array parameter writes each reservation as its own
        /// storagereservation element directly in the request wrapper, with no enclosing array
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reserveStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // Invoke's returned array is ignored because the operation has no return value.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }
        
        /// <summary>
        /// Uses a null userState for the storage reservation call.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            this.reserveStorageAsync(user, storagereservation, null);
        }
        
        /// <summary>
        /// Starts the reservation without blocking, and reserveStorageCompleted reports success or
        /// failure.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            // Creates the reservation callback once per instance.
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            // Passes the reservations array through as a single argument, which is then expanded
            // into repeated storagereservation elements exactly as in the blocking call.
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an operation without a result.
        /// </summary>
        private void OnreserveStorageOperationCompleted(object arg) {
            if ((this.reserveStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations use the plain AsyncCompletedEventArgs, which carries only Error,
                // Cancelled and UserState, so subscribers learn whether the call succeeded but
                // receive no data.
                this.reserveStorageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes no arguments, not even a user, so the request is an empty wrapper element and the
        /// reply's version element becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // An empty array, not null, matches the zero parameters of this operation.
            object[] results = this.Invoke("getVersion", new object[0]);
            // The single result in element 0 is cast to version.
            return ((version)(results[0]));
        }
        
        /// <summary>
        /// State-less overload for the version query.
        /// </summary>
        public void getVersionAsync() {
            this.getVersionAsync(null);
        }
        
        /// <summary>
        /// Returns at once, and getVersionCompleted reports the version later.
        /// </summary>
        public void getVersionAsync(object userState) {
            // Creates the version callback on the first async request and reuses it after that.
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // Sends the same empty argument array as the blocking call.
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the version query.
        /// </summary>
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on, so the subscriber reads the version from the event arguments.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a user and a sign object with no return value, so only a thrown exception shows
        /// that the operation failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // The returned array is ignored because the operation declares no result.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        /// <summary>
        /// Uses a null userState for setSign.
        /// </summary>
        public void setSignAsync(user user, sign sign) {
            this.setSignAsync(user, sign, null);
        }
        
        /// <summary>
        /// Starts setSign without blocking, and failures reach setSignCompleted through Error
        /// instead of being thrown.
        /// </summary>
        public void setSignAsync(user user, sign sign, object userState) {
            // Creates the setSign callback once per instance.
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            // Argument order matches the blocking setSign.
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void setSign operation.
        /// </summary>
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because setSign has no result
                // to pass on.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element name SdfPackageResponse starts with a capital S. XML names are
        /// case-sensitive, so this name must match the service's element exactly, or the return
        /// value will not be read from it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // Sends device and custom2 as plain strings after user, in this order.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // Element 0 is the decoded sdfPackageResponse.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the package request.
        /// </summary>
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <summary>
        /// Returns at once, and createPackageForDeviceCompleted reports the package response later.
        /// </summary>
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            // Creates the package callback on first use.
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // Argument order matches the blocking call, so device and custom2 keep their element
            // names.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the package request.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the package-specific event arguments for the subscriber.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the storage as a plain string and gathers the reply's repeated storageLocation
        /// elements into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Sends user and storage in parameter order.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // Element 0 is the whole storageLocation array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the storage location lookup.
        /// </summary>
        public void getStorageLocationByStorageAsync(user user, string storage) {
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Returns at once, and getStorageLocationByStorageCompleted reports the array later.
        /// </summary>
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // Creates the lookup callback once per instance.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // Uses the same argument order as the blocking lookup.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the storage location lookup.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments keep Results, so the subscriber gets the storageLocation
                // array.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends only the user, and gathers the reply's repeated clients elements into a client
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The single user argument still travels inside an object array, because Invoke always
            // takes the parameters as an array.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // Element 0 is the whole client array.
            return ((client[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the client listing.
        /// </summary>
        public void getAllClientsAsync(user user) {
            this.getAllClientsAsync(user, null);
        }
        
        /// <summary>
        /// Returns at once, and getAllClientsCompleted reports the clients later.
        /// </summary>
        public void getAllClientsAsync(user user, object userState) {
            // Creates the client listing callback on first use.
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            // Sends the user as the only argument, the same as the blocking call.
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the client listing.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the client-specific event arguments.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads repeated storageLocations elements, plural. getStorageLocationByStorage reads
        /// storageLocation instead, although both methods return storageLocation[]. Each name must
        /// match the element that its own operation's reply uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // Sends storage and storageLocationType after user, in parameter order.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // Element 0 is the whole array built from the storageLocations elements.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the filtered location lookup.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        /// <summary>
        /// Returns at once, and the Completed event for this lookup reports the array later.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(user user, string storage, storageLocationType storageLocationType, object userState) {
            // Creates the filtered lookup callback once per instance.
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // Uses the same three arguments in the same order as the blocking call.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the filtered location lookup.
        /// </summary>
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into this operation's own event arguments.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a user and a message object with no return value, so only a thrown exception shows
        /// that the send failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // The returned array is ignored because sendMessage declares no result.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        /// <summary>
        /// Uses a null userState for sendMessage.
        /// </summary>
        public void sendMessageAsync(user user, message message) {
            this.sendMessageAsync(user, message, null);
        }
        
        /// <summary>
        /// Starts sendMessage without blocking, and any fault reaches sendMessageCompleted through
        /// Error.
        /// </summary>
        public void sendMessageAsync(user user, message message, object userState) {
            // Creates the send callback on first use.
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // Argument order matches the blocking sendMessage.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the void sendMessage operation.
        /// </summary>
        private void OnsendMessageOperationCompleted(object arg) {
            if ((this.sendMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded, because there is no result.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one batchSerial by sending a product object together with a batch or serial
        /// number string, and returns the reply's batchSerial element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Sends product before batchSerialNumber, matching the parameter order.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // Element 0 is cast to batchSerial, and a null element comes back as null.
            return ((batchSerial)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the batch lookup.
        /// </summary>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <summary>
        /// Returns at once, and the batch lookup's Completed event reports the result later.
        /// </summary>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // Creates the batch lookup callback once per instance.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Uses the same argument order as the blocking lookup.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the batch lookup.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the batch-specific event arguments.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a stock transfer order id string and returns the reply's stockTransfer element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // Sends user and then stockTransferOrderId.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Element 0 is cast to stockTransfer.
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState for the stock transfer lookup.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Returns at once, and the stock transfer lookup's Completed event reports the result
        /// later.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Creates the stock transfer callback on first use.
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // Uses the same argument order as the blocking lookup.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the stock transfer lookup.
        /// </summary>
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results go into the stock-transfer-specific event arguments.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uploads a product image and returns the reply's transactionNumber element as a string.
        /// The two flag parameters are marked XmlIgnore, so they are never written as elements
        /// themselves. Under the XmlSerializer naming convention, imageTypeSpecified and
        /// isDefaultSpecified control whether the imageType and isDefault elements are written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // All eight values go in parameter order, including both Specified flags. Leaving the
            // flags out or reordering the array would shift every later value onto the wrong
            // parameter.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // Element 0 is the transaction number string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all eight arguments with a null userState.
        /// </summary>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// Starts the image upload without blocking, and the outcome arrives through the Completed
        /// event for setProductImage.
        /// </summary>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // Creates the upload callback once per instance.
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Uses the same eight arguments, in the same order, as the blocking setProductImage,
            // so the Specified flags affect the request exactly as they do there.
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
    }
}

/*
 * Sends document/literal SOAP requests to a remote service through the inherited
 * SoapHttpClientProtocol. Each operation passes a user object first, followed by its own
 * arguments. Most operations come in three forms. The blocking method calls Invoke and casts the
 * first reply value. The Async pair calls InvokeAsync with a lazily created SendOrPostCallback. A
 * private On…Completed method turns the library's InvokeCompletedEventArgs into the operation's
 * own event args and raises the matching Completed event. The Async and callback forms depend on
 * the blocking method of the same name, because InvokeAsync finds the serialization rules from
 * that method's attributes.
 */
namespace BaseMasterData.Shared.wsSurvey {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SurveyServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes only the three service arguments. Results come back
        /// solely through the getStoragesByArticleNoAndStoragebinCodeCompleted event, never as a
        /// return value.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(BaseMasterData.Shared.wsSurvey.user user, string storagebinCode, string articleNo) {
            // Passing null userState means all calls without a state share one key. Two such calls
            // outstanding at once on the same instance make InvokeAsync throw, so give each
            // overlapping call its own userState object.
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        /// <summary>
        /// Starts the request and returns right away. The reply later runs the cached callback,
        /// which is posted through the synchronization context that was current when this method
        /// was called, so handlers in a UI app run on the calling UI thread.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(BaseMasterData.Shared.wsSurvey.user user, string storagebinCode, string articleNo, object userState) {
            // The callback delegate is built once and reused for every later call on this
            // instance. Every outstanding call of this operation reports through the same event,
            // so userState is what tells them apart.
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                // Created on first use and then kept in a field. The null check means the delegate
                // is built once per proxy instance, not once per call.
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // The array order must match the order of the parameters in the wrapped request, not
            // the order in the method name. Here storagebinCode goes before articleNo. The
            // operation string must match the service's operation name exactly.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs through the callback that InvokeAsync was given. It does nothing when no handler is
        /// subscribed, so a result or error that arrives with no subscriber is dropped.
        /// invokeArgs.Results carries the reply values in the order the wrapped response declares
        /// them.
        /// </summary>
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            // The handler list is read before the cast, so with no subscriber the argument is
            // never even inspected.
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                // The library always hands this callback an InvokeCompletedEventArgs, which is why
                // the unchecked cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap the raw Results array. Reading their result when Error is
                // set or the call was cancelled throws, so check those first.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style puts both arguments as child elements of one wrapper
        /// element in the request namespace. Unqualified form places those children in no
        /// namespace. The empty action string sends an empty SOAPAction header, so the body's
        /// wrapper element is what identifies the operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void sendMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] message message) {
            // A SOAP fault or transport failure is thrown here as an exception. There is no return
            // value to check.
            this.Invoke("sendMessage", new object[] {
                        user,
                        message});
        }
        
        /// <summary>
        /// Forwards to the userState overload with null. At most one such null-state sendMessage
        /// call may be pending on this instance at a time.
        /// </summary>
        public void sendMessageAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.message message) {
            this.sendMessageAsync(user, message, null);
        }
        
        /// <summary>
        /// The returned value is void, so the only feedback is the sendMessageCompleted event,
        /// which fires for success, fault and cancellation alike.
        /// </summary>
        public void sendMessageAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.message message, object userState) {
            // Same lazy, once-per-instance callback creation as the other operations.
            if ((this.sendMessageOperationCompleted == null)) {
                this.sendMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsendMessageOperationCompleted);
            }
            // "sendMessage" must name the blocking method on this class. InvokeAsync reads that
            // method's SOAP and XML attributes to build the request.
            this.InvokeAsync("sendMessage", new object[] {
                        user,
                        message}, this.sendMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when sendMessageAsync was called.
        /// </summary>
        private void OnsendMessageOperationCompleted(object arg) {
            // Without a subscriber the completion, including any error, is silently discarded.
            if ((this.sendMessageCompleted != null)) {
                // For a void operation the cast still holds. Only Error, Cancelled and UserState
                // are used from it.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operations report through plain AsyncCompletedEventArgs. Only Error and
                // Cancelled tell success from failure, and the Results array is ignored.
                this.sendMessageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names the reply element storageLocations. Because it is an array
        /// tagged with XmlElement, the items are expected as repeated sibling elements with that
        /// name and no enclosing list element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageAndStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // Blocks the calling thread until the reply is read or the proxy's timeout elapses.
            // Faults and transport errors surface as exceptions thrown from Invoke.
            object[] results = this.Invoke("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType});
            // results[0] is the only element of the wrapped reply. The cast fails if the return
            // element name in the attribute above does not match the reply.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. A second overlapping call through it on the same instance is
        /// rejected by InvokeAsync.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(BaseMasterData.Shared.wsSurvey.user user, string storage, BaseMasterData.Shared.wsSurvey.storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageAndStorageLocationTypeAsync(user, storage, storageLocationType, null);
        }
        
        /// <summary>
        /// The third argument is a storageLocationType object serialized by XmlSerializer, not a
        /// string. Its shape comes from that type's own attributes.
        /// </summary>
        public void getAllStorageLocationByStorageAndStorageLocationTypeAsync(BaseMasterData.Shared.wsSurvey.user user, string storage, BaseMasterData.Shared.wsSurvey.storageLocationType storageLocationType, object userState) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted);
            }
            // The array order matches the blocking method's parameter list: user, storage,
            // storageLocationType. Reordering it would bind values to the wrong elements.
            this.InvokeAsync("getAllStorageLocationByStorageAndStorageLocationType", new object[] {
                        user,
                        storage,
                        storageLocationType}, this.getAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the storage-location-by-type request. Handlers receive this proxy as the
        /// sender.
        /// </summary>
        private void OngetAllStorageLocationByStorageAndStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap Results. Read the result only after Error and Cancelled are
                // checked.
                this.getAllStorageLocationByStorageAndStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-argument operation. Only the user is sent. The reply element is clients, repeated
        /// once per client.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsSurvey.client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsSurvey.user user) {
            // The wrapper holds just the user element. Results has one entry because the operation
            // has a return value and no ref parameters.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // The clients array is returned as deserialized. Every call makes a new round trip,
            // and nothing here caches the result.
            return ((BaseMasterData.Shared.wsSurvey.client[])(results[0]));
        }
        
        /// <summary>
        /// Overloads without userState forward null and inherit the one-outstanding-call limit
        /// described above.
        /// </summary>
        public void getAllClientsAsync(BaseMasterData.Shared.wsSurvey.user user) {
            // Any two overlapping getAllClientsAsync calls through this overload clash, since both
            // use the null state key.
            this.getAllClientsAsync(user, null);
        }
        
        /// <summary>
        /// Passing a distinct userState, for example a new object per request, lets several
        /// getAllClients requests be pending at once, and each can be matched in the handler
        /// through UserState.
        /// </summary>
        public void getAllClientsAsync(BaseMasterData.Shared.wsSurvey.user user, object userState) {
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            // The operation name must equal the blocking method getAllClients on this class.
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getAllClients. It runs once per completed request, whether the request
        /// succeeded, failed or was cancelled.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap Results. Read the result only after Error and Cancelled are
                // checked.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element here is named storageLocation in the singular, unlike the
        /// storageLocations name in the by-type operation. Each operation's attribute must match
        /// its own reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Sends user and storage as the two wrapped child elements and waits for the reply.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // results[0] holds the deserialized repeated storageLocation elements for the single
            // return value.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the by-storage lookup.
        /// </summary>
        public void getStorageLocationByStorageAsync(BaseMasterData.Shared.wsSurvey.user user, string storage) {
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Same pattern as the others: cache the callback, then queue the request under the given
        /// userState.
        /// </summary>
        public void getStorageLocationByStorageAsync(BaseMasterData.Shared.wsSurvey.user user, string storage, object userState) {
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // Arguments are passed in the same order as the blocking getStorageLocationByStorage
            // parameters.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the by-storage lookup.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged to the
                // operation-specific args, which expose the typed array.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element name SdfPackageResponse starts with a capital letter while the C# type
        /// is sdfPackageResponse. Element-name matching is case-sensitive, so the attribute value
        /// has to stay exactly as written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // Three string-like inputs are sent: user, device and custom2. Any of them that is
            // null is omitted from the request because the elements are not marked nillable.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // A missing reply element gives null here, so callers should test the result before
            // reading its fields.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. Only one such call may be pending per instance.
        /// </summary>
        public void createPackageForDeviceAsync(BaseMasterData.Shared.wsSurvey.user user, string device, string custom2) {
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <summary>
        /// Queues createPackageForDevice and returns. The package response is delivered later
        /// through createPackageForDeviceCompleted.
        /// </summary>
        public void createPackageForDeviceAsync(BaseMasterData.Shared.wsSurvey.user user, string device, string custom2, object userState) {
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // The argument order mirrors the blocking method: user, device, custom2.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for package creation.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The package response is exposed through the event args. Reading it after a
                // failed call throws, so check Error and Cancelled first.
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation. The reply carries no values, so success is signalled only by Invoke
        /// returning without an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsSurvey.sign sign) {
            // The results array is discarded because there is nothing to read from a void reply.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        /// <summary>
        /// Null-state overload for setSign.
        /// </summary>
        public void setSignAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.sign sign) {
            this.setSignAsync(user, sign, null);
        }
        
        /// <summary>
        /// Queues the sign upload. Completion is reported through setSignCompleted with plain
        /// AsyncCompletedEventArgs.
        /// </summary>
        public void setSignAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.sign sign, object userState) {
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            // The operation name must match the blocking setSign method so InvokeAsync can find
            // its serialization rules.
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for setSign.
        /// </summary>
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Check Error before treating the sign as stored. The event is raised for failures
                // as well as successes.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is packageType, repeated once per entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsSurvey.packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsSurvey.user user) {
            // Only the user is sent. The method blocks until all package types have been
            // deserialized.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // Same repeated element pattern as the other list calls: zero matches deserialize to
            // null or an empty array.
            return ((BaseMasterData.Shared.wsSurvey.packageType[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for getAllPackageTypes.
        /// </summary>
        public void getAllPackageTypesAsync(BaseMasterData.Shared.wsSurvey.user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        /// <summary>
        /// Caches the callback on first use, then queues the request.
        /// </summary>
        public void getAllPackageTypesAsync(BaseMasterData.Shared.wsSurvey.user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for getAllPackageTypes.
        /// </summary>
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed array is exposed by getAllPackageTypesCompletedEventArgs from the
                // Results it wraps.
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The survey is a ref parameter with no return attribute, so the reply's single value
        /// fills results[0] and is written back into the caller's variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSurvey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BaseMasterData.Shared.wsSurvey.survey survey) {
            // Sends the caller's current survey object, then waits for the service's copy.
            object[] results = this.Invoke("setSurvey", new object[] {
                        user,
                        survey});
            // The parameter is ref because the service sends the survey back. The caller's
            // reference is replaced by the deserialized reply, so changes the server made are
            // visible afterward. Object references held elsewhere still point at the old instance.
            survey = ((BaseMasterData.Shared.wsSurvey.survey)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes survey by value because it cannot write back to the caller's
        /// variable. The sent object itself is left untouched.
        /// </summary>
        public void setSurveyAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.survey survey) {
            this.setSurveyAsync(user, survey, null);
        }
        
        /// <summary>
        /// Queues setSurvey. The returned survey reaches the handler through
        /// setSurveyCompletedEventArgs.
        /// </summary>
        public void setSurveyAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.survey survey, object userState) {
            if ((this.setSurveyOperationCompleted == null)) {
                this.setSurveyOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSurveyOperationCompleted);
            }
            // Sends the same two wrapped elements as the blocking form.
            this.InvokeAsync("setSurvey", new object[] {
                        user,
                        survey}, this.setSurveyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for setSurvey.
        /// </summary>
        private void OnsetSurveyOperationCompleted(object arg) {
            if ((this.setSurveyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned survey arrives in Results, not as a ref value, because the
                // asynchronous form cannot write back to the caller's variable.
                this.setSurveyCompleted(this, new setSurveyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking a stockTransferItem. The parameter name stocktransferitem is in
        /// lower case, and that name becomes the request element name under wrapped style.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // Blocks until the reply or a fault arrives. No value is returned.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        /// <summary>
        /// Null-state overload for setStockTransferItem.
        /// </summary>
        public void setStockTransferItemAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.stockTransferItem stocktransferitem) {
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        /// <summary>
        /// Queues the transfer item. The outcome is reported through setStockTransferItemCompleted.
        /// </summary>
        public void setStockTransferItemAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.stockTransferItem stocktransferitem, object userState) {
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for setStockTransferItem.
        /// </summary>
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with the other void operations, completion does not imply success until Error
                // is checked.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single equipment element rather than an array, so a lookup yields at most one
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsSurvey.equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // The equipment number goes in an element named equipmentno, taken from the parameter
            // name as written.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // If the reply has no equipment element, this cast yields null instead of throwing.
            return ((BaseMasterData.Shared.wsSurvey.equipment)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the equipment lookup.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(BaseMasterData.Shared.wsSurvey.user user, string equipmentno) {
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        /// <summary>
        /// Queues the lookup. The handler gets the equipment through
        /// getEquipmentByEquipmentNoCompletedEventArgs.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(BaseMasterData.Shared.wsSurvey.user user, string equipmentno, object userState) {
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the equipment lookup.
        /// </summary>
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded so the handler can tell this lookup
                // apart from others sharing the event.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named transactionNumber and is mapped to a string, so the caller
        /// receives the value as text.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // imageNumber is a value type, so it is always sent, even when it is zero.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The reply element is named transactionNumber. A null result means the element was
            // absent from the reply.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for setAttachment. The int is boxed into the argument array like the
        /// other values.
        /// </summary>
        public void setAttachmentAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.attachment attachment, int imageNumber, BaseMasterData.Shared.wsSurvey.mediaUpload mediaUpload) {
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        /// <summary>
        /// Queues the upload of the attachment and media. The transaction number arrives through
        /// setAttachmentCompletedEventArgs.
        /// </summary>
        public void setAttachmentAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.attachment attachment, int imageNumber, BaseMasterData.Shared.wsSurvey.mediaUpload mediaUpload, object userState) {
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // Four arguments in the blocking method's order: user, attachment, imageNumber,
            // mediaUpload.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for setAttachment.
        /// </summary>
        private void OnsetAttachmentOperationCompleted(object arg) {
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The transaction number is available from the event args only when Error is null.
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is products, repeated once per matching product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsSurvey.product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Sends user and barcode and blocks until the product list is deserialized.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // One barcode can yield several products. The result may be null or empty when nothing
            // matches.
            return ((BaseMasterData.Shared.wsSurvey.product[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload for the barcode lookup.
        /// </summary>
        public void getProductByBarcodeAsync(BaseMasterData.Shared.wsSurvey.user user, string barcode) {
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        /// <summary>
        /// Queues the barcode lookup. Give each lookup its own userState when scans may overlap.
        /// </summary>
        public void getProductByBarcodeAsync(BaseMasterData.Shared.wsSurvey.user user, string barcode, object userState) {
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the barcode lookup.
        /// </summary>
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product array is available from the event args only when Error is null and
                // the call was not cancelled.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The storage array is ref and tagged XmlElement("storage"), so each item is sent as a
        /// repeated storage element. The reply is read back from elements of that same name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // user, storage, queryFilter and customFilter form the wrapped request. Only storage
            // comes back, so results[0] is the returned array.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The caller's array is swapped for the one the server returns, with quantities
            // presumably filled in. Its length or order may differ from what was sent, so index
            // positions from the request array must not be assumed afterward.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload. The array is passed by value and is not replaced here.
        /// </summary>
        public void checkProductStorageQuantityAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.storage[] storage, BaseMasterData.Shared.wsSurvey.queryFilter queryFilter, BaseMasterData.Shared.wsSurvey.customFilter customFilter) {
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Queues the quantity check with the given filters. The returned storage array reaches the
        /// handler through checkProductStorageQuantityCompletedEventArgs.
        /// </summary>
        public void checkProductStorageQuantityAsync(BaseMasterData.Shared.wsSurvey.user user, BaseMasterData.Shared.wsSurvey.storage[] storage, BaseMasterData.Shared.wsSurvey.queryFilter queryFilter, BaseMasterData.Shared.wsSurvey.customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // The argument order must match the blocking method, with the storage array second.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback for the quantity check. It runs once per pending request on the captured
        /// context.
        /// </summary>
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The updated storage array is read from the completed event's Results. The array
                // passed to the Async call is not modified.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

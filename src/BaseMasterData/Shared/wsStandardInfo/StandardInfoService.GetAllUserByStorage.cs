/*
 * Calls the operations of a SOAP web service through the SoapHttpClientProtocol base, and turns
 * off warning 1591 so that public members need no XML doc comments. Every operation follows the
 * same pattern. A blocking method passes its arguments to Invoke in parameter order and casts the
 * first result. An Async pair starts InvokeAsync and returns at once: the short overload forwards
 * a null userState to the long one, which creates the operation's SendOrPostCallback field on
 * first use and passes it to InvokeAsync. When a call finishes, the matching
 * On...OperationCompleted method unwraps the InvokeCompletedEventArgs and raises that operation's
 * Completed event with typed arguments, so handlers must be attached before the call ends to see
 * its outcome.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsStandardInfo {
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    
    
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Raises the event only when someone has subscribed. Without a subscriber the result or
        /// error of the call is dropped.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg) {
            if ((this.suggestStorageLocationForProductCompleted != null)) {
                // The argument is always the InvokeCompletedEventArgs that InvokeAsync passes to
                // the callback, so this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as received, so the
                // subscriber gets back the same userState object the call was started with and
                // must check Error before using any result.
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped: the operation name is the wrapper element. The parameters are
        /// serialized as its children in declaration order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // The array order must match the method's parameter order. Invoke maps the values to
            // the request elements by position, so reordering either one sends values under the
            // wrong element names.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // The return value is always the first result. If the response has no matching
            // elements, this can be null rather than an empty array, so callers should check
            // before indexing.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so the Completed event for this call carries null in
        /// UserState and cannot be matched to a particular call by its state.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage) {
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Overloads that take a userState let the caller tell several pending calls apart in the
        /// completed event. A non-null userState must not be reused while an earlier call with the
        /// same state is still pending.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // The callback delegate is created once and then reused for every later call of this
            // operation.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                // The delegate is bound to this instance's handler, so completions of this
                // operation raise events on the same client object that started the call.
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // Returns at once. The result arrives through getAllUserByStorageCompleted, which is
            // posted through the callback to the context current when the call was started.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllUserByStorageCompleted only when a handler is attached; otherwise the
        /// returned users or the error are discarded here.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg) {
            if ((this.getAllUserByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Cancelled is passed along as well, so a handler should check it together with
                // Error before it reads the user array.
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up products by the ean string with the same wrapped document/literal binding. The
        /// response items arrive as elements named products and are collected into one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // user comes first and ean second, which matches the child order the wrapper element
            // expects.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // Even a single match comes back as an array, here of length one, so callers index
            // into the result rather than treating it as one product.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Starts the EAN lookup with no userState, which leaves UserState null in
        /// getProductByEanCompleted.
        /// </summary>
        public void getProductByEanAsync(user user, string ean) {
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Several lookups for different EANs can be pending at once if each has its own userState;
        /// the handler then uses that state to tell which lookup a result belongs to.
        /// </summary>
        public void getProductByEanAsync(user user, string ean, object userState) {
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // This array must use the same order as the blocking getProductByEan, because
            // InvokeAsync also serializes the arguments by position.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in getProductByEanCompletedEventArgs; if no handler is subscribed,
        /// nothing else happens with the outcome.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg) {
            if ((this.getProductByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// An operation with no parameters; its answer is read from a single unqualified
        /// versioninfo element and returned as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            // This operation takes no parameters, so it sends an empty argument array; the wrapper
            // element stays empty.
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // Casting to string does not throw when the result slot is null, so a missing
            // versioninfo element reaches the caller as null rather than as an exception.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState. Because there are no request parameters, this state is the
        /// only thing that could tell two pending calls apart.
        /// </summary>
        public void getVersionInfoAsync() {
            this.getVersionInfoAsync(null);
        }
        
        /// <summary>
        /// Takes only a userState, so the asynchronous call sends the same empty wrapper as the
        /// blocking getVersionInfo.
        /// </summary>
        public void getVersionInfoAsync(object userState) {
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // An empty array is passed, not null, so the argument list still matches the
            // operation's zero parameters.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        private void OngetVersionInfoOperationCompleted(object arg) {
            // Raises getVersionInfoCompleted with the version string packed into Results; with no
            // handler attached, the answer is dropped.
            if ((this.getVersionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the size grids for the given user. The request has only the user element, and
        /// each response item is read from a productSizeGrids element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element argument array, because the operation declares only the user
            // parameter.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // The array holds one productSizeGrid for each productSizeGrids element, in the order
            // the response lists them.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <summary>
        /// Forwards null as userState to the overload below.
        /// </summary>
        public void getAllProductSizeGridAsync(user user) {
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <summary>
        /// Each call is started with the current user object; the result arrives later through
        /// getAllProductSizeGridCompleted.
        /// </summary>
        public void getAllProductSizeGridAsync(user user, object userState) {
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // As in the blocking form, user is the only entry.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        private void OngetAllProductSizeGridOperationCompleted(object arg) {
            // Passes the finished call on as getAllProductSizeGridCompletedEventArgs, or does
            // nothing if no handler is attached.
            if ((this.getAllProductSizeGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads a version element, unlike getVersionInfo, which reads versioninfo. These are two
        /// separate operations, and their element names must not be swapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // No request parameters, so the wrapper element is sent empty, as in getVersionInfo.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // The string is returned as received, without parsing, so any comparison of versions
            // is left to the caller.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getGlobalVersionAsync() {
            this.getGlobalVersionAsync(null);
        }
        
        /// <summary>
        /// Creates the callback on the first asynchronous call, then reuses it for every later
        /// getGlobalVersion call.
        /// </summary>
        public void getGlobalVersionAsync(object userState) {
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // Passes the empty argument array, so this request matches the one sent by the
            // blocking method.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        private void OngetGlobalVersionOperationCompleted(object arg) {
            // Raises getGlobalVersionCompleted only if a handler is attached, and wraps Results,
            // Error, Cancelled and UserState for it.
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends user and, when its flag is set, afterImporttime. The answer is read from an
        /// unqualified count element as a long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttime and afterImporttimeSpecified are passed together. The flag tells the
            // serializer whether the date element is written at all, so a false flag sends no
            // date, whatever afterImporttime holds.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count is unboxed straight to long. This only works while the response carries a
            // value for it.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Callers must keep the date and its flag consistent. Setting a date without setting the
        /// flag to true leaves it out of the request.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards the date and its flag unchanged and adds a null userState.
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Example: afterImporttime set to any date with afterImporttimeSpecified false produces
        /// the same request as default(DateTime) with false, because the date element is left out
        /// in both cases.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Three entries in parameter order, with the flag in the third slot right after the
            // date it controls.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        private void OncountAllEquipmentOperationCompleted(object arg) {
            // Raises countAllEquipmentCompleted with the boxed count in Results; the handler reads
            // Error first, since a failed call carries no count.
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the customers for the given accountexecutive string. Each item comes from an
        /// element named customer, in the singular, where most operations here use a plural element
        /// name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // user and accountexecutive are sent in this order as children of the wrapper element.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Every customer element in the response becomes one entry of this array.
            return ((customer[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// The callback field is created once here and shared by all later asynchronous customer
        /// lookups on this client.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // Same argument order as the blocking method; the two arrays must change together.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            // Raises getCustomerForAccountExecutiveCompleted for an attached handler; otherwise
            // the customers or the error are dropped.
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Has no return attribute because the operation has no response value. Only the request
        /// wrapper with user and deviceSystemInfo is defined.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            // This operation returns nothing. A failure shows up only as an exception from Invoke.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <summary>
        /// Starts the call and returns at once. Success or failure is reported only through
        /// setDeviceSystemInfoCompleted.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // user and deviceSystemInfo are serialized in this order.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// There is no result to carry, so the plain AsyncCompletedEventArgs is used. Only Error,
        /// Cancelled and UserState reach the subscriber.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler can treat a null Error and a false Cancelled as the only sign that the
                // call finished without a fault, because no result is delivered.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the storage location proposals for the user; the request carries only the user
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // Each storageLocationProposals element in the response becomes one array entry.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user) {
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        /// <summary>
        /// The callback is created on the first asynchronous call and reused afterwards.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // The single-entry argument array matches the blocking form.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            // Raises getAllStorageLocationProposalsCompleted with the proposals in Results when a
            // handler is attached.
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Counts merchandise categories. Its response also uses an element named count, so the two
        /// count operations differ only in their operation name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Same parameter pattern as countAllEquipment: the date element is sent only when
            // afterImporttimeSpecified is true.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing needs the boxed value to be a long exactly, which the long return type
            // keeps true.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards the date and its flag unchanged, with a null userState.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// As with countAllEquipmentAsync, the caller has to set afterImporttimeSpecified to true
        /// for the date to be sent.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The flag stays in the third slot, right after the date it controls.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            // Raises countAllMerchandiseCategoryCompleted when a handler is attached, and passes
            // the raw results and error through.
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up container types by a storagebinCode string; each item in the response is read
        /// from a containerTypes element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // storagebinCode is passed through unchanged, so any trimming or normalising must
            // happen before this call.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Every containerTypes element becomes one array entry.
            return ((containerType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking; the container types arrive through
        /// getContainerTypesByStoragebinCodeCompleted.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // user then storagebinCode, the same order as the blocking method.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            // Wraps the outcome in getContainerTypesByStoragebinCodeCompletedEventArgs for an
            // attached handler.
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches the shipping types for the user; user is the only request element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The response elements are named shippingtype in lower case. The return attribute
            // must keep this exact spelling, or the items are not recognised and the result comes
            // back empty or null.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // Each shippingtype element becomes one shippingType entry.
            return ((shippingType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getShippingTypesAsync(user user) {
            this.getShippingTypesAsync(user, null);
        }
        
        /// <summary>
        /// Creates the callback on first use and starts the call; the result arrives through
        /// getShippingTypesCompleted.
        /// </summary>
        public void getShippingTypesAsync(user user, object userState) {
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // The single-entry argument array matches the blocking getShippingTypes.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        private void OngetShippingTypesOperationCompleted(object arg) {
            // Raises getShippingTypesCompleted only when a handler is attached.
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same request shape as getCustomerForAccountExecutive, but a different operation name and
        /// a productlistings return element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // user and accountexecutive are sent in this order.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Each productlistings element becomes one productListing entry.
            return ((productListing[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Starts the listing request without blocking; the listings are delivered through
        /// getProductListingForAccountExecutiveCompleted.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // The argument order must stay in step with the blocking method.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            // Raises getProductListingForAccountExecutiveCompleted with Results, Error, Cancelled
            // and UserState when a handler is attached.
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is named articleNo yet is read as a whole product. Renaming the
        /// attribute or changing the return type has to follow the service's schema.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The product passed in is serialized as sent. The returned product is a separate
            // object from the response, so read any values the server fills in from the return
            // value.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // Casting null to product does not throw, so a response with no articleNo element
            // returns null rather than an empty product.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState.
        /// </summary>
        public void createNewProductAsync(user user, product product) {
            this.createNewProductAsync(user, product, null);
        }
        
        /// <summary>
        /// As with the other async calls, errors are not thrown here. They are reported in the
        /// completed event's Error.
        /// </summary>
        public void createNewProductAsync(user user, product product, object userState) {
            // The first asynchronous create sets up the callback, and later ones reuse it.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // user and product go into the request in this order. The created product is delivered
            // through the completed event, not returned from this method.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591

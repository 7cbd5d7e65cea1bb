/*
 * Part of a SOAP client proxy that calls production and warehouse master-data operations on a
 * remote web service, using the SoapHttpClientProtocol base class. Most operations come as a
 * blocking method plus two async overloads. The blocking method passes its arguments to Invoke and
 * casts the first result to the declared return type. The async overloads hand the same arguments
 * to InvokeAsync together with a SendOrPostCallback that is created once per instance and stored
 * in a field. When the call finishes, that callback wraps the InvokeCompletedEventArgs into an
 * operation-specific event argument and raises the matching Completed event, but only if someone
 * has subscribed to it.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the async product size grid call; InvokeAsync posts it after the
        /// response, error or cancellation arrives.
        /// </summary>
        void OngetAllProductSizeGridOperationCompleted(object arg) {
            // With no subscriber the result is dropped, and so is any error it carries, because
            // nothing else observes the async outcome.
            if ((this.getAllProductSizeGridCompleted != null)) {
                // The object posted back by InvokeAsync is an InvokeCompletedEventArgs, so this
                // cast depends on being called only through the stored SendOrPostCallback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed event argument
                // so subscribers can read a typed result and match the call by its userState.
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public string getGlobalVersion() {
            // Invoke looks up the SOAP metadata by this method name, so the string must match the
            // C# method name exactly. No parameters are sent, only the empty request wrapper
            // element.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            // Element 0 of the result array is the value read from the response element named
            // "version" in the return attribute.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync() {
            // Forwards with a null userState, so the Completed event cannot tell this call apart
            // from other calls that also pass null.
            this.getGlobalVersionAsync(null);
        }
        
        /// <remarks/>
        public void getGlobalVersionAsync(object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls reuse the same instance.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the raw completion
                // argument into the typed event.
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // InvokeAsync returns at once. The callback is posted later through the AsyncOperation
            // that InvokeAsync creates, which normally means the caller's synchronization context,
            // such as the UI thread.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async global version request ends, whether it succeeds, faults or is
        /// cancelled.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg) {
            // Without a subscriber there is nowhere to report the version or an error, so the
            // handler does nothing.
            if ((this.getGlobalVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument gets the full Results array. The version string sits at index
                // 0, as in the blocking method.
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The array order must match the declared parameter order, because Invoke maps values
            // to parameters by position. The bool is not written as its own element (XmlIgnore).
            // Following the XmlSerializer Specified convention, it decides whether afterImporttime
            // is sent: with false, the date element is left out, whatever DateTime value was
            // passed.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count comes back as a boxed long, so this unboxing cast needs exactly long. A
            // value read from the "count" element fits here without truncation.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Same call with a null userState. The Specified flag still controls whether the date
            // is sent.
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Created lazily so that instances which never use the async path never allocate this
            // delegate.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Passes the same three-value array as the blocking call, so the date and its
            // Specified flag behave the same in both paths.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the async equipment count. The typed argument receives the results array, with
        /// the count at index 0.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg) {
            // Skipped entirely when no handler is attached to countAllEquipmentCompleted.
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are forwarded unchanged, so a subscriber must check them
                // before trusting the result.
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] string accountexecutive) {
            // Sends the user context and the accountexecutive string as two qualified elements in
            // the parameter namespace.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The response holds repeated "customer" elements, which the serializer collects into
            // this array before the cast.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            // Convenience overload that leaves userState null.
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // The delegate for this operation is stored in its own field, separate from every
            // other operation's field.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // The arguments are packed in the same order as in the synchronous method, which
            // Invoke and InvokeAsync both depend on.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for the async customer lookup.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the customer array result along with error, cancellation and userState for
                // subscribers.
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] deviceSystemInfo deviceSystemInfo) {
            // The result array is ignored because the operation returns nothing. The call still
            // blocks until the response arrives, and a SOAP fault is thrown as an exception here.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
        
        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo) {
            // Passes null as userState to the full overload.
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <remarks/>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState) {
            // Lazily creates the completion delegate for the device system info update.
            if ((this.setDeviceSystemInfoOperationCompleted == null)) {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // Sends the user and deviceSystemInfo objects. On completion only the outcome is
            // reported, never a value.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void device-info operation.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg) {
            if ((this.setDeviceSystemInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the base AsyncCompletedEventArgs because there is no result to carry, only
                // Error, Cancelled and UserState.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user) {
            // Only the user element is sent; the service decides which proposals to return.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // Index 0 holds the array built from the "storageLocationProposals" elements.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user) {
            // Overload without a state object; userState becomes null.
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // Delegate creation happens only on the first async proposals request per instance.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // The argument array has a single element, the user, matching the one parameter of the
            // blocking method.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion into getAllStorageLocationProposalsCompleted notifications.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument receives Results, so subscribers can read the proposals array
                // once the call succeeds.
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Same shape as the equipment count. For example, with afterImporttimeSpecified false
            // the request holds only the user element, and the date is ignored.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the long value read from the "count" element.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards to the four-argument overload with a null userState.
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Lazily initializes the merchandise category callback field.
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The async request uses the same argument layout as the blocking call, including the
            // Specified flag at position 2.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async merchandise category count.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the typed count event argument from the invoke results and status.
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] string storagebinCode) {
            // Sends the user and storagebinCode. An empty code is still sent as an element; the
            // service decides what it matches.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The "containerTypes" response elements are read into a containerType array.
            return ((containerType[])(results[0]));
        }
        
        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Null userState variant of the storage-bin container type request.
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Creates the container-type-by-bin callback once and keeps it for reuse.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // Queues the request; the call returns before any response is read.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContainerTypesByStoragebinCodeCompleted when it has subscribers.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the container type array along with the call status to the typed
                // argument.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user) {
            // Single-argument request; only the user context goes to the service.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // The result is read from repeated "shippingtype" elements (all lowercase, as the
            // return attribute declares).
            return ((shippingType[])(results[0]));
        }
        
        /// <remarks/>
        public void getShippingTypesAsync(user user) {
            // Forwards with null userState.
            this.getShippingTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getShippingTypesAsync(user user, object userState) {
            // The shipping type callback is created on first use only.
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // Posts the async request with the stored callback and the caller's userState.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async shipping type list.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results to the typed shipping type event argument.
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] string accountexecutive) {
            // Same argument pair as the customer lookup, user plus accountexecutive, sent to a
            // different operation.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Reads the "productlistings" elements into a productListing array.
            return ((productListing[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            // Overload that supplies a null userState.
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Lazily creates and caches the product listing callback.
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // Starts the async product listing request with the caller's state object.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports the end of the product listing request to subscribers.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the listing results together with any error or cancellation.
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] product product) {
            // Sends the user and the product to create, each as a qualified element in the
            // parameter namespace.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // The reply is read from the response element named "articleNo" but is deserialized
            // and returned as a whole product object, not a bare number.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void createNewProductAsync(user user, product product) {
            // Null userState overload for product creation.
            this.createNewProductAsync(user, product, null);
        }
        
        /// <remarks/>
        public void createNewProductAsync(user user, product product, object userState) {
            // The product creation callback is created on the first async create call.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // The caller's product object is passed in the argument array and serialized when the
            // request is written.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for async product creation.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed argument carries the returned product in Results.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProductionOrderStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] productionOrderStatus productionOrderStatus) {
            // Unlike the other operations in this file, these parameter attributes give no
            // Namespace, so the elements take the default namespace instead of the one the other
            // operations name explicitly. Nothing is returned.
            this.Invoke("setProductionOrderStatus", new object[] {
                        user,
                        productionOrderStatus});
        }
        
        /// <remarks/>
        public void setProductionOrderStatusAsync(user user, productionOrderStatus productionOrderStatus) {
            // Passes null userState to the full status update overload.
            this.setProductionOrderStatusAsync(user, productionOrderStatus, null);
        }
        
        /// <remarks/>
        public void setProductionOrderStatusAsync(user user, productionOrderStatus productionOrderStatus, object userState) {
            // Lazily sets up the status update callback.
            if ((this.setProductionOrderStatusOperationCompleted == null)) {
                this.setProductionOrderStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductionOrderStatusOperationCompleted);
            }
            // Sends the user and the productionOrderStatus object asynchronously.
            this.InvokeAsync("setProductionOrderStatus", new object[] {
                        user,
                        productionOrderStatus}, this.setProductionOrderStatusOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the void status update.
        /// </summary>
        private void OnsetProductionOrderStatusOperationCompleted(object arg) {
            if ((this.setProductionOrderStatusCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the outcome is reported, using the plain AsyncCompletedEventArgs, because
                // the operation has no return value.
                this.setProductionOrderStatusCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user) {
            // Requests every storage section visible to the given user.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // Reads the "storagesections" elements into a storageSection array.
            return ((storageSection[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageSectionAsync(user user) {
            // Forwards with a null userState.
            this.getAllStorageSectionAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageSectionAsync(user user, object userState) {
            // The storage section callback is created once per proxy instance.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Sends the single user argument with the stored callback.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async storage section list.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the section array results and the call status to subscribers.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] product product) {
            // The product is sent as the lookup argument. The response uses the same element name
            // as getAllStorageLocationProposals.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Returns the proposals read for that product as an array.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            // Null userState overload for the per-product proposal lookup.
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Lazily creates the per-product proposals callback.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // Starts the async request with the user and product in declared order.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for per-product proposals.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the proposal array and status for
                // getStorageLocationProposalsByProductCompleted.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.example/")] user user) {
            // Lists all container types. The response element here is the singular
            // "containerType", unlike the plural name used by the storage-bin lookup.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            // Casts the deserialized result at index 0 to a containerType array.
            return ((containerType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllContainerTypesAsync(user user) {
            // Forwards to the two-argument overload with a null userState.
            this.getAllContainerTypesAsync(user, null);
        }
    }
}

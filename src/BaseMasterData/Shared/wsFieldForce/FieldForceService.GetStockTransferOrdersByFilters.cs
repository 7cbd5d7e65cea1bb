#pragma warning disable 1591

namespace BaseMasterData.Shared.wsFieldForce {
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The empty string is the SOAPAction that is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.customFilter customFilter) {
            // Invoke finds this method's SOAP metadata by the name given here. The string must
            // equal the C# method name, so renaming the method without changing this string breaks
            // the call.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // results[0] holds the deserialized return element. The cast must match the type named
            // in the return attribute above.
            return ((BaseMasterData.Shared.wsFieldForce.stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes null as userState, so completions from calls made through it cannot
        /// be told apart by state.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, BaseMasterData.Shared.wsFieldForce.customFilter customFilter) {
            // Forwarding to the four-argument overload keeps a single code path. The request sent
            // is identical, and only the state handed back with the completion differs.
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged in the completed event. When several requests to this
        /// operation run at once, give each one a distinct userState so the results can be told
        /// apart.
        /// </summary>
        public void getStockTransferOrdersByFiltersAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, BaseMasterData.Shared.wsFieldForce.customFilter customFilter, object userState) {
            // The callback delegate is created on first use and then reused by every later async
            // call to this operation, so it is not allocated again for each request.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null)) {
                // The cached delegate is bound to this proxy instance's handler. Every completion
                // of this operation on this object therefore routes through
                // OngetStockTransferOrdersByFiltersOperationCompleted, whichever overload started
                // it.
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // The completion is posted back through the synchronization context that was current
            // when this call was made. Handlers therefore run on the caller's context, for example
            // the UI thread, rather than on a network thread.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished async request of this operation, after InvokeAsync posts the
        /// outcome. It is private and is reached only through the delegate held in
        /// getStockTransferOrdersByFiltersOperationCompleted.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg) {
            // If no handler is attached when the call finishes, the result is discarded, including
            // any error or cancellation, and nothing reaches the caller.
            if ((this.getStockTransferOrdersByFiltersCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast matches
                // the object that arrives through the cached delegate.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error and Cancelled are all forwarded together. A handler should look
                // at Error and Cancelled before it reads the result.
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped style puts the parameters inside one element named after the operation, in
        /// RequestNamespace. Literal use writes them by their XML schema types, with no SOAP
        /// encoding. The reply is read from an all-lowercase "storagelocations" element, and XML
        /// names are case-sensitive, so this spelling must match the server exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user) {
            // Blocks the calling thread until the reply arrives or the call fails. A SOAP fault
            // surfaces as a SoapException and a transport failure as a WebException; in either
            // case no cast is attempted.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // Each repeated storagelocations element in the reply becomes one entry of the
            // returned array.
            return ((BaseMasterData.Shared.wsFieldForce.storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Equivalent to the overload below with a null userState, so completions started here
        /// cannot be correlated by state.
        /// </summary>
        public void getAllStorageLocationAsync(BaseMasterData.Shared.wsFieldForce.user user) {
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <summary>
        /// Returns at once. The storage locations arrive later in getAllStorageLocationCompleted,
        /// not as a return value.
        /// </summary>
        public void getAllStorageLocationAsync(BaseMasterData.Shared.wsFieldForce.user user, object userState) {
            // Checking for null on each call means the delegate is built once per proxy instance
            // and shared by every later getAllStorageLocation request.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // InvokeAsync looks up the SOAP attributes on the blocking method by this exact
            // string. It must equal getAllStorageLocation, just as the string passed to Invoke
            // must.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished request's outcome and converts it into the typed
        /// getAllStorageLocationCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetAllStorageLocationOperationCompleted(object arg) {
            // Subscribers must attach before the request finishes. Attaching later does not replay
            // an earlier result, because nothing here stores it.
            if ((this.getAllStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy, so one handler shared by several
                // proxies can tell them apart by sender.
                this.getAllStorageLocationCompleted(this, new getAllStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameter attributes set no element name, so the XML element names default to the
        /// parameter names. The request therefore carries elements literally named arg0 and arg1,
        /// and renaming either parameter changes what goes on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string arg1) {
            // arg0 is the user and arg1 the document number string, in that order, matching the
            // signature.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1});
            // This operation returns a single stockTransferOrder, not an array, unlike
            // getStockTransferOrdersByFilters.
            return ((BaseMasterData.Shared.wsFieldForce.stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState and forwards the document number string unchanged.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(BaseMasterData.Shared.wsFieldForce.user arg0, string arg1) {
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The single stockTransferOrder later arrives through
        /// getStockTransferOrderByDocumentNoCompleted.
        /// </summary>
        public void getStockTransferOrderByDocumentNoAsync(BaseMasterData.Shared.wsFieldForce.user arg0, string arg1, object userState) {
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null)) {
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // The arguments keep the same order as the blocking call, arg0 then arg1, because both
            // paths share one set of SOAP metadata.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                        arg0,
                        arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into getStockTransferOrderByDocumentNoCompletedEventArgs,
        /// carrying along the userState supplied when the request started.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByDocumentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled travel with the results, so a failed lookup is reported here
                // rather than thrown at the caller of the async method.
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply holds one element named settings, deserialized into a single settings object.
        /// The key travels in an element named key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string key) {
            // key is sent exactly as given, and the single settings element in the response is
            // returned.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                        user,
                        key});
            // No conversion happens beyond this cast; the deserialized settings object is returned
            // as is.
            return ((BaseMasterData.Shared.wsFieldForce.settings)(results[0]));
        }
        
        /// <summary>
        /// Uses null as userState; key is forwarded unchanged.
        /// </summary>
        public void getSettingByKeyAsync(BaseMasterData.Shared.wsFieldForce.user user, string key) {
            this.getSettingByKeyAsync(user, key, null);
        }
        
        /// <summary>
        /// The settings object is delivered through getSettingByKeyCompleted once the reply
        /// arrives.
        /// </summary>
        public void getSettingByKeyAsync(BaseMasterData.Shared.wsFieldForce.user user, string key, object userState) {
            if ((this.getSettingByKeyOperationCompleted == null)) {
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // user and key are placed in the same order as in the blocking getSettingByKey, so
            // both calls produce the same request.
            this.InvokeAsync("getSettingByKey", new object[] {
                        user,
                        key}, this.getSettingByKeyOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getSettingByKeyCompleted with the outcome, and does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg) {
            if ((this.getSettingByKeyCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return attribute because the method returns void. The ref parameter makes
        /// pricechange both a request element and a reply element, so the server's copy comes back
        /// in the same variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPriceChange([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref BaseMasterData.Shared.wsFieldForce.priceChange pricechange, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.requestParams requestParams) {
            // pricechange is sent with its current contents. With a void return, the only value in
            // the reply is the ref parameter, which is why it sits at results[0].
            object[] results = this.Invoke("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams});
            // This write-back happens only after Invoke returns normally. If the call throws, the
            // caller's pricechange keeps the value it had before the call.
            pricechange = ((BaseMasterData.Shared.wsFieldForce.priceChange)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. The caller's pricechange object is only sent, never
        /// replaced.
        /// </summary>
        public void setPriceChangeAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.priceChange pricechange, BaseMasterData.Shared.wsFieldForce.requestParams requestParams) {
            this.setPriceChangeAsync(user, pricechange, requestParams, null);
        }
        
        /// <summary>
        /// Unlike the blocking setPriceChange, this overload cannot write back through a ref
        /// parameter. The updated priceChange only reaches the caller through
        /// setPriceChangeCompleted, so a caller that needs the server's version must subscribe
        /// before calling.
        /// </summary>
        public void setPriceChangeAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.priceChange pricechange, BaseMasterData.Shared.wsFieldForce.requestParams requestParams, object userState) {
            // The delegate is created once per instance and reused by every later
            // setPriceChangeAsync call.
            if ((this.setPriceChangeOperationCompleted == null)) {
                this.setPriceChangeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPriceChangeOperationCompleted);
            }
            // Because this form has no ref, the object passed in is serialized as it stands when
            // the request is built.
            this.InvokeAsync("setPriceChange", new object[] {
                        user,
                        pricechange,
                        requestParams}, this.setPriceChangeOperationCompleted, userState);
        }
        
        /// <summary>
        /// The server's returned priceChange is carried in invokeArgs.Results, and subscribers
        /// reach it only through setPriceChangeCompletedEventArgs.
        /// </summary>
        private void OnsetPriceChangeOperationCompleted(object arg) {
            if ((this.setPriceChangeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers receive the same userState passed to setPriceChangeAsync, which lets
                // them match a returned priceChange to the request that sent it.
                this.setPriceChangeCompleted(this, new setPriceChangeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation reads its reply from "storageLocations" with a capital L, unlike the
        /// lowercase name used by getAllStorageLocation. Each attribute must keep its own spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.storageLocationType storageLocationType) {
            // storageLocationType is serialized as an element of that name inside the wrapped
            // request.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // Returns one storageLocation for each storageLocations element in the reply.
            return ((BaseMasterData.Shared.wsFieldForce.storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Null userState form that shares the path of the overload below.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.storageLocationType storageLocationType) {
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <summary>
        /// The result array is delivered through
        /// getAllStorageLocationByStorageLocationTypeCompleted.
        /// </summary>
        public void getAllStorageLocationByStorageLocationTypeAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.storageLocationType storageLocationType, object userState) {
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            // The argument order must match the blocking method's parameter list, user then
            // storageLocationType.
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed completion args for this operation from the outcome object InvokeAsync
        /// posted.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one freight carrier by its string id. The reply element is singular, so a
        /// single object is returned, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // freightCarrierId is sent as a string, and a single freightCarrier element is
            // expected back.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // The cast must stay in step with the declared return type, freightCarrier.
            return ((BaseMasterData.Shared.wsFieldForce.freightCarrier)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getFreightCarrierByIdAsync(BaseMasterData.Shared.wsFieldForce.user user, string freightCarrierId) {
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <summary>
        /// The freightCarrier result is delivered through getFreightCarrierByIdCompleted.
        /// </summary>
        public void getFreightCarrierByIdAsync(BaseMasterData.Shared.wsFieldForce.user user, string freightCarrierId, object userState) {
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // The operation name passed here must match the blocking getFreightCarrierById, or the
            // metadata lookup fails.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards Results, Error, Cancelled and UserState together to
        /// getFreightCarrierByIdCompleted.
        /// </summary>
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            if ((this.getFreightCarrierByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlIgnore makes creationdateSpecified part of the call signature without sending it as
        /// its own element. Under XmlSerializer's Specified convention it controls whether
        /// creationdate is written. For example, creationdateSpecified = false omits the
        /// creationdate element whatever date is passed, while true sends that date.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.message[] getMessageAfterDate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime creationdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool creationdateSpecified) {
            // The array order must match the parameter list: user, creationdate,
            // creationdateSpecified. If two entries are swapped, the values end up bound to the
            // wrong parameters.
            object[] results = this.Invoke("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified});
            // Each repeated message element becomes one array entry.
            return ((BaseMasterData.Shared.wsFieldForce.message[])(results[0]));
        }
        
        /// <summary>
        /// creationdate and creationdateSpecified go together. A caller that wants the date filter
        /// applied must pass true.
        /// </summary>
        public void getMessageAfterDateAsync(BaseMasterData.Shared.wsFieldForce.user user, System.DateTime creationdate, bool creationdateSpecified) {
            this.getMessageAfterDateAsync(user, creationdate, creationdateSpecified, null);
        }
        
        /// <summary>
        /// The message array arrives through getMessageAfterDateCompleted.
        /// </summary>
        public void getMessageAfterDateAsync(BaseMasterData.Shared.wsFieldForce.user user, System.DateTime creationdate, bool creationdateSpecified, object userState) {
            if ((this.getMessageAfterDateOperationCompleted == null)) {
                this.getMessageAfterDateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetMessageAfterDateOperationCompleted);
            }
            // The flag is included in the array so that the Specified rule applies on the async
            // path as well.
            this.InvokeAsync("getMessageAfterDate", new object[] {
                        user,
                        creationdate,
                        creationdateSpecified}, this.getMessageAfterDateOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the outcome into getMessageAfterDateCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetMessageAfterDateOperationCompleted(object arg) {
            if ((this.getMessageAfterDateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getMessageAfterDateCompleted(this, new getMessageAfterDateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply element is singular "storageLocation" even though an array is returned. Each
        /// repeated storageLocation element becomes one entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.customFilter customFilter) {
            // This call takes the same user, queryFilter and customFilter as
            // getStockTransferOrdersByFilters, but its response element name differs, so the two
            // operations are not interchangeable.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Returns the deserialized array for the filtered query.
            return ((BaseMasterData.Shared.wsFieldForce.storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStorageLocationsByFiltersAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, BaseMasterData.Shared.wsFieldForce.customFilter customFilter) {
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The filtered storage locations arrive through getStorageLocationsByFiltersCompleted.
        /// </summary>
        public void getStorageLocationsByFiltersAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.queryFilter queryFilter, BaseMasterData.Shared.wsFieldForce.customFilter customFilter, object userState) {
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // The argument order matches the blocking call: user, queryFilter, customFilter.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationsByFiltersCompleted only if a handler is attached at the moment
        /// the request finishes.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply is read from a lowercase "vendingmachines" element, and the name must match
        /// the server's casing exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("vendingmachines", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.vendingMachine[] getAllVendingMachine([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getAllVendingMachine", new object[] {
                        user});
            // Each vendingmachines element becomes one vendingMachine in the array.
            return ((BaseMasterData.Shared.wsFieldForce.vendingMachine[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllVendingMachineAsync(BaseMasterData.Shared.wsFieldForce.user user) {
            this.getAllVendingMachineAsync(user, null);
        }
        
        /// <summary>
        /// The machines are delivered through getAllVendingMachineCompleted.
        /// </summary>
        public void getAllVendingMachineAsync(BaseMasterData.Shared.wsFieldForce.user user, object userState) {
            if ((this.getAllVendingMachineOperationCompleted == null)) {
                this.getAllVendingMachineOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllVendingMachineOperationCompleted);
            }
            this.InvokeAsync("getAllVendingMachine", new object[] {
                        user}, this.getAllVendingMachineOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into getAllVendingMachineCompletedEventArgs.
        /// </summary>
        private void OngetAllVendingMachineOperationCompleted(object arg) {
            if ((this.getAllVendingMachineCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllVendingMachineCompleted(this, new getAllVendingMachineCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The customer and product objects are serialized whole, as elements named customer and
        /// product, and the history entries come back from "customerproducthistory" elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customerproducthistory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.customerProductHistory[] getCustomerProductHistory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.customer customer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.product product) {
            // The array must stay in the order user, customer, product to match the parameter
            // list.
            object[] results = this.Invoke("getCustomerProductHistory", new object[] {
                        user,
                        customer,
                        product});
            // The cast must stay in step with the declared array type.
            return ((BaseMasterData.Shared.wsFieldForce.customerProductHistory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getCustomerProductHistoryAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.customer customer, BaseMasterData.Shared.wsFieldForce.product product) {
            this.getCustomerProductHistoryAsync(user, customer, product, null);
        }
        
        /// <summary>
        /// The history array arrives through getCustomerProductHistoryCompleted.
        /// </summary>
        public void getCustomerProductHistoryAsync(BaseMasterData.Shared.wsFieldForce.user user, BaseMasterData.Shared.wsFieldForce.customer customer, BaseMasterData.Shared.wsFieldForce.product product, object userState) {
            if ((this.getCustomerProductHistoryOperationCompleted == null)) {
                this.getCustomerProductHistoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerProductHistoryOperationCompleted);
            }
            this.InvokeAsync("getCustomerProductHistory", new object[] {
                        user,
                        customer,
                        product}, this.getCustomerProductHistoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome, including Error and Cancelled, to
        /// getCustomerProductHistoryCompleted.
        /// </summary>
        private void OngetCustomerProductHistoryOperationCompleted(object arg) {
            if ((this.getCustomerProductHistoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerProductHistoryCompleted(this, new getCustomerProductHistoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// afterImporttimeSpecified follows the same XmlIgnore and Specified rule as
        /// creationdateSpecified. When it is false, no afterImporttime element is sent, so the date
        /// argument has no effect on the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Four entries are passed to match the four parameters, including the Specified flag.
            object[] results = this.Invoke("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing to long works only when results[0] holds a boxed long. The return type and
            // this cast must change together if the service's count type ever changes.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// For example, passing afterImporttimeSpecified = false sends only user and
        /// accountexecutive, whatever afterImporttime holds.
        /// </summary>
        public void countCustomerForAccountExecutiveAsync(BaseMasterData.Shared.wsFieldForce.user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countCustomerForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// The count arrives through countCustomerForAccountExecutiveCompleted rather than as a
        /// return value.
        /// </summary>
        public void countCustomerForAccountExecutiveAsync(BaseMasterData.Shared.wsFieldForce.user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countCustomerForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerForAccountExecutiveOperationCompleted);
            }
            // The four entries must line up with the blocking method's four parameters, flag
            // included.
            this.InvokeAsync("countCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion into countCustomerForAccountExecutiveCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OncountCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countCustomerForAccountExecutiveCompleted(this, new countCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Reads the reply from the same "stockTransferOrders" element name used by
        /// getStockTransferOrdersByFilters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public BaseMasterData.Shared.wsFieldForce.stockTransferOrder[] getStockTransferOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] BaseMasterData.Shared.wsFieldForce.user user) {
            // Only the user is sent. The response is read from the same "stockTransferOrders"
            // element name that getStockTransferOrdersByFilters uses.
            object[] results = this.Invoke("getStockTransferOrderWithoutItems", new object[] {
                        user});
            // Returns the orders exactly as the service sent them.
            return ((BaseMasterData.Shared.wsFieldForce.stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(BaseMasterData.Shared.wsFieldForce.user user) {
            this.getStockTransferOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// The completion delegate follows the same lazy-create rule as the other operations and is
        /// reused once it has been set.
        /// </summary>
        public void getStockTransferOrderWithoutItemsAsync(BaseMasterData.Shared.wsFieldForce.user user, object userState) {
            if ((this.getStockTransferOrderWithoutItemsOperationCompleted == null)) {
                // The delegate is bound to this instance, so completions return to the same proxy
                // object.
                this.getStockTransferOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderWithoutItemsOperationCompleted);
            }
            // Returns immediately. The outcome arrives later through the cached delegate, together
            // with the userState passed here.
            this.InvokeAsync("getStockTransferOrderWithoutItems", new object[] {
                        user}, this.getStockTransferOrderWithoutItemsOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591

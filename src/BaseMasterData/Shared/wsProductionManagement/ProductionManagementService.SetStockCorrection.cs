/*
 * Wraps a remote production and stock SOAP service so callers can look up storages and stores,
 * book stock corrections and transfers, create parcel items, log in and count users. Each
 * operation has a blocking method that packs its arguments into an object array for Invoke and
 * casts element 0 of the reply. Each also has a pair of event-based overloads that go through
 * InvokeAsync and report back through a SendOrPostCallback cached in a field. That callback's
 * handler turns the base class's InvokeCompletedEventArgs into the matching Completed event. Every
 * operation takes a user as its first argument, and CancelAsync stops a pending call by the
 * userState it was started with.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Wrapped literal style sends the arguments as unqualified child elements inside one
        /// element named after the operation, in the request namespace. The empty SOAP action
        /// leaves the server to route the request by that element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // Invoke finds this method's SOAP metadata through the operation name string, so the
            // string, the method name and the order of the array must all match the parameter
            // list. There is no return value, so the result array is dropped, and a SOAP fault
            // from the server surfaces here as an exception.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        /// <summary>
        /// Shortcut overload that starts the call with a null userState, so the Completed event
        /// later carries null as its UserState.
        /// </summary>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <summary>
        /// Returns at once; the outcome arrives later through setStockCorrectionCompleted. The base
        /// class keys pending calls by userState, so starting a second call while one with the same
        /// state is still outstanding fails; pass a distinct object for each concurrent call.
        /// </summary>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            // The callback delegate is built on first use and reused by every later call on this
            // client instance.
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context when the call starts, so
            // the completion callback is posted back to that context (for example a UI thread)
            // rather than run on the network thread.
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the call ends by success, fault or cancellation; faults and cancellation reach
        /// the event through its Error and Cancelled fields instead of as thrown exceptions.
        /// </summary>
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error, is dropped without notice.
            if ((this.setStockCorrectionCompleted != null)) {
                // InvokeAsync hands its completion callback an InvokeCompletedEventArgs, so this
                // cast holds for calls started by the method above.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is enough because this operation has no result
                // to carry.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute tells the serializer that the reply lists each storage as a
        /// repeated storages element, which is gathered into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filters go through unchanged; a null filter is left out of the request, and the
            // server decides how to treat the missing element.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // results holds the return value first and any out values after it; this operation has
            // only the return value, cast back to storage[].
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Same three arguments in the same order as the blocking call, since InvokeAsync maps them
        /// to the request by position just as Invoke does.
        /// </summary>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unlike the stock correction handler, this one builds typed event args, because the
        /// operation returns data.
        /// </summary>
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed on so the typed args can expose the storages
                // once the call has finished.
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks storages up by a single EAN string sent as the ean element; matches come back
        /// under the same storages element name as the filter query.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // Element 0 of results is the deserialized storage array for the given EAN.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByEanAsync(user user, string ean) {
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// The EAN string is captured in the argument array when the call starts, so later changes
        /// to the caller's variable cannot affect the pending request.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }
        
        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the storage array for the typed args; after an error or
                // cancellation it holds no usable storages.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Ten parameters, but only eight become request elements. The two Specified flags carry
        /// XmlIgnore: they are not sent themselves, but tell the serializer whether customInt1 and
        /// customInt2 appear in the request at all.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelItem createParcelItemByProductionItemSerialNoAndCustom([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel parcel, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productionItemSerialNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int customInt1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool customInt1Specified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int customInt2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool customInt2Specified) {
            // Each flag must stay directly after its value in this array, because Invoke matches
            // array slots to the parameter list by position. For example, customInt1 = 0 with
            // customInt1Specified = false sends no customInt1 element, while the same 0 with the
            // flag true sends an explicit 0.
            object[] results = this.Invoke("createParcelItemByProductionItemSerialNoAndCustom", new object[] {
                        user,
                        container,
                        parcel,
                        productionItemSerialNo,
                        custom1,
                        custom2,
                        customInt1,
                        customInt1Specified,
                        customInt2,
                        customInt2Specified});
            // The reply element parcelItem becomes the returned object; the container and parcel
            // passed in are not changed by this call.
            return ((parcelItem)(results[0]));
        }
        
        /// <summary>
        /// Forwards all ten arguments unchanged and adds a null userState.
        /// </summary>
        public void createParcelItemByProductionItemSerialNoAndCustomAsync(user user, container container, parcel parcel, string productionItemSerialNo, string custom1, string custom2, int customInt1, bool customInt1Specified, int customInt2, bool customInt2Specified) {
            this.createParcelItemByProductionItemSerialNoAndCustomAsync(user, container, parcel, productionItemSerialNo, custom1, custom2, customInt1, customInt1Specified, customInt2, customInt2Specified, null);
        }
        
        /// <summary>
        /// Takes the same Specified flags as the blocking method. Leaving a flag false means its
        /// int value never reaches the server, whatever number is passed.
        /// </summary>
        public void createParcelItemByProductionItemSerialNoAndCustomAsync(user user, container container, parcel parcel, string productionItemSerialNo, string custom1, string custom2, int customInt1, bool customInt1Specified, int customInt2, bool customInt2Specified, object userState) {
            if ((this.createParcelItemByProductionItemSerialNoAndCustomOperationCompleted == null)) {
                this.createParcelItemByProductionItemSerialNoAndCustomOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelItemByProductionItemSerialNoAndCustomOperationCompleted);
            }
            // The argument order here must stay identical to the blocking method's array, flags
            // included.
            this.InvokeAsync("createParcelItemByProductionItemSerialNoAndCustom", new object[] {
                        user,
                        container,
                        parcel,
                        productionItemSerialNo,
                        custom1,
                        custom2,
                        customInt1,
                        customInt1Specified,
                        customInt2,
                        customInt2Specified}, this.createParcelItemByProductionItemSerialNoAndCustomOperationCompleted, userState);
        }
        
        private void OncreateParcelItemByProductionItemSerialNoAndCustomOperationCompleted(object arg) {
            if ((this.createParcelItemByProductionItemSerialNoAndCustomCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds the parcelItem reply for the typed args to expose.
                this.createParcelItemByProductionItemSerialNoAndCustomCompleted(this, new createParcelItemByProductionItemSerialNoAndCustomCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the user as the only argument and reads the reply from an element named loginuser
        /// rather than user, which is why the return attribute names it explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("login", new object[] {
                        user});
            // The returned user is a new object built from the reply; the user passed in is not
            // updated by the call.
            return ((user)(results[0]));
        }
        
        public void loginAsync(user user) {
            this.loginAsync(user, null);
        }
        
        /// <summary>
        /// The user is placed in the argument array at call time; the logged-in user comes back
        /// only through loginCompleted.
        /// </summary>
        public void loginAsync(user user, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the returned user for the typed args.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// DateTime is a value type and cannot be null, so the XmlIgnore afterImporttimeSpecified
        /// flag decides whether afterImporttime is sent. With the flag false, the request carries
        /// only the user element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The flag stays in the array right after its value so positions still match the
            // parameter list, even though the flag itself is never written to the request.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The reply's count element is unboxed to long; the unboxing needs the boxed value to
            // be exactly a long, which matches the long return type declared on this method.
            return ((long)(results[0]));
        }
        
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Forwarding the flag matters here too. A default DateTime with the flag true would be
        /// sent as the real date 0001-01-01 instead of being left out.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }
        
        private void OncountAllUserOperationCompleted(object arg) {
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the boxed count for the typed args.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the article number string as the articleNumber element and reads the matches from
        /// repeated storages elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Element 0 is the storage array for that article number.
            return ((storage[])(results[0]));
        }
        
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <summary>
        /// The callback field is set once per client instance; the article number string goes into
        /// the request exactly as given.
        /// </summary>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }
        
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the storage array for the typed args.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Although the server operation's name ends in AsyncBegin, this method still blocks until
        /// the reply arrives and then returns the asyncTask element as an object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Element 0 is the asyncTask from the reply; the stock transfer and request parameters
            // passed in are not changed.
            return ((asyncTask)(results[0]));
        }
        
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// The doubled Async in this name adds the client-side event pattern on top of a server
        /// operation whose own name already ends in AsyncBegin; both apply independently.
        /// </summary>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }
        
        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the asyncTask for the typed args.
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and reads repeated stores elements into a store array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // Element 0 is the store array returned by the server.
            return ((store[])(results[0]));
        }
        
        public void getAllStoresAsync(user user) {
            this.getAllStoresAsync(user, null);
        }
        
        /// <summary>
        /// Only the user goes into the argument array; stores come back through
        /// getAllStoresCompleted.
        /// </summary>
        public void getAllStoresAsync(user user, object userState) {
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }
        
        private void OngetAllStoresOperationCompleted(object arg) {
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the store array for the typed args.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks storages up by a batch number string sent as the batchNo element; matches arrive
        /// as repeated storages elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            // Element 0 is the storage array for that batch number.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        /// <summary>
        /// Same lazy callback setup as the other operations, followed by a single call to
        /// InvokeAsync with the batch number.
        /// </summary>
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }
        
        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the storage array for the typed args.
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The base method is protected. Redeclaring it public with new lets callers cancel a
        /// pending call by passing the userState that started it, and that call's Completed event
        /// then reports it as cancelled.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Decides from the URL text alone, without contacting anything, whether it names the host
        /// localhost on port 1024 or above.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            // Null and empty both mean there is no URL, so they return false before Uri parsing
            // would throw on them.
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // A relative or malformed string still throws UriFormatException here rather than
            // returning false.
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                // Both conditions held: a localhost host name and a port of 1024 or higher.
                return true;
            }
            // Any other host, or a port below 1024, falls through to false.
            return false;
        }
    }
}

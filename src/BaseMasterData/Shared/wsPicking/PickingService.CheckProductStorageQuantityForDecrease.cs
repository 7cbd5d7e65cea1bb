/*
 * Calls picking, storage, user and product operations on a remote SOAP web service by way of the
 * base protocol's Invoke and InvokeAsync. Each operation has a blocking method, which sends its
 * arguments in an object array and casts the first result element back to its type. Each also has
 * two async overloads that share one SendOrPostCallback field per operation, created on first use.
 * When an async call finishes, the base class passes that callback an InvokeCompletedEventArgs,
 * and the matching On...Completed handler wraps it in operation-specific event args and raises the
 * matching Completed event. The name string given to Invoke or InvokeAsync links each call to the
 * attributed blocking method of that name, and that method's attributes decide the XML sent over
 * the wire.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion relay for the getAllProductColorGrid async call. The base class hands it the
        /// InvokeCompletedEventArgs boxed as object. It raises getAllProductColorGridCompleted only
        /// when a handler is attached, so with no subscriber the result and any error are dropped
        /// without notice.
        /// </summary>
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                // Results holds the deserialized response parts and Error holds any exception from
                // the call. Async failures land here instead of being thrown. Cancelled is set
                // when the call was cancelled, and UserState is the object the caller gave to the
                // async overload.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four values go into the event args, so subscribers can check Error and
                // Cancelled before they touch the result.
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Invoke blocks until the reply arrives. It serializes the four arguments inside a
            // wrapped element named after the method, with child elements in unqualified form, and
            // a SOAP fault comes back as an exception thrown from here. The array order must match
            // the parameter list, because the serializer maps array slots to parameters by
            // position.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The method returns void and storage is a ref parameter, so the first response
            // element is the storage array the service sends back. It replaces the caller's
            // variable with a newly deserialized array rather than changing the array that was
            // passed in. A null reply leaves the caller holding null.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // Convenience overload that passes a null userState, so calls made through it all
            // carry the same UserState in their completion events.
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback delegate is built on the first async call and cached in a field, so
            // later calls on this instance reuse it instead of allocating a new one each time.
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                // The delegate targets the handler below, so the base class calls that handler
                // with the completion data for this operation.
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // InvokeAsync returns at once, and the callback runs when a reply or an error arrives.
            // Unlike the blocking version, storage is passed by value here, so the array the
            // service returns is never written to the caller's variable. It is available only as
            // the first entry of the completion Results.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }

        /// <summary>
        /// Raises checkProductStorageQuantityForDecreaseCompleted. The Results array it wraps has
        /// the same layout as the blocking call's, so its first slot is the returned storage array.
        /// </summary>
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built fresh for each completion and carry the caller's
                // UserState unchanged. A caller can pass the same object to CancelAsync on the
                // base class to cancel the call.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("concurrentFinished", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isPicklistConcurrentFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist picklist) {
            // Sends the user and picklist as two wrapped child elements. The return attribute
            // names the response element concurrentFinished, which the serializer reads to produce
            // the single result.
            object[] results = this.Invoke("isPicklistConcurrentFinished", new object[] {
                        user,
                        picklist});
            // The first result is a boxed bool taken from the concurrentFinished element and
            // unboxed here.
            return ((bool)(results[0]));
        }
        
        /// <remarks/>
        public void isPicklistConcurrentFinishedAsync(user user, picklist picklist) {
            // Forwards with a null userState, so completions from this overload cannot be told
            // apart by UserState.
            this.isPicklistConcurrentFinishedAsync(user, picklist, null);
        }
        
        /// <remarks/>
        public void isPicklistConcurrentFinishedAsync(user user, picklist picklist, object userState) {
            // The completion delegate is created only when the field is still null, so every async
            // isPicklistConcurrentFinished call after the first one shares it.
            if ((this.isPicklistConcurrentFinishedOperationCompleted == null)) {
                this.isPicklistConcurrentFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisPicklistConcurrentFinishedOperationCompleted);
            }
            // The operation name string must match the blocking method's name. The base class uses
            // that name to find the attributes that shape the request.
            this.InvokeAsync("isPicklistConcurrentFinished", new object[] {
                        user,
                        picklist}, this.isPicklistConcurrentFinishedOperationCompleted, userState);
        }

        /// <summary>
        /// Raises isPicklistConcurrentFinishedCompleted if subscribed. The boxed bool stays inside
        /// Results for the event args to expose.
        /// </summary>
        private void OnisPicklistConcurrentFinishedOperationCompleted(object arg) {
            if ((this.isPicklistConcurrentFinishedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.isPicklistConcurrentFinishedCompleted(this, new isPicklistConcurrentFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Looks up storages by an EAN string. The ean value is sent as is, with no check on
            // its format or on null before the request goes out.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // The result is read from the response element named storages. A null reply passes
            // through the array cast as null.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean) {
            // Null-userState shortcut to the full async overload below.
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <remarks/>
        public void getStoragesByEanAsync(user user, string ean, object userState) {
            // The callback for this operation is built once and kept for later getStoragesByEan
            // calls on the same instance.
            if ((this.getStoragesByEanOperationCompleted == null)) {
                this.getStoragesByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByEanOperationCompleted);
            }
            // Sends user and ean in the same order as the blocking method's parameters. The result
            // arrives later in the completion Results, not as a return value.
            this.InvokeAsync("getStoragesByEan", new object[] {
                        user,
                        ean}, this.getStoragesByEanOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the EAN lookup outcome to getStoragesByEanCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OngetStoragesByEanOperationCompleted(object arg) {
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified follows the serializer's Specified convention for
            // afterImporttime. When it is false, the date element is left out of the request, so
            // any DateTime value passed, including default(DateTime), is not sent. When it is
            // true, afterImporttime is serialized. The flag itself is marked XmlIgnore, so it
            // never shows up as an element of its own.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count comes back in the response element named count as a boxed long and is
            // unboxed here.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Passes both the date and its Specified flag through unchanged, so the same omission
            // rule applies to async calls.
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllUserOperationCompleted == null)) {
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // All three arguments go into the array, including the flag, because the serializer
            // needs the flag to decide whether to write afterImporttime.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }

        /// <summary>
        /// Raises countAllUserCompleted with the wrapped Results, whose first slot holds the boxed
        /// long count.
        /// </summary>
        private void OncountAllUserOperationCompleted(object arg) {
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Looks up storages by article number. This is a separate remote operation from
            // getStoragesByArticleNumber, and the two are told apart only by the name string each
            // passes to Invoke.
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Reads the storages response element and casts it to a storage array, the same way
            // the EAN and serial-number lookups do.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            // Null-userState shortcut for the article-number storage lookup.
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            // Lazily creates and caches the completion delegate for getStorageArticleNumber.
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // The articleNumber value goes out unchanged as the second wrapped child element.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards completion data to getStorageArticleNumberCompleted when a handler is attached.
        /// </summary>
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistReturn", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist setPicklist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist picklist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Sends the picklist together with a requestParams object to the service. Unlike the
            // ref storage call, this one does not change the caller's picklist.
            object[] results = this.Invoke("setPicklist", new object[] {
                        user,
                        picklist,
                        requestParams});
            // The picklist returned from the picklistReturn element is a newly deserialized
            // object, separate from the one passed in. Callers that need the service's version
            // must use this return value.
            return ((picklist)(results[0]));
        }
        
        /// <remarks/>
        public void setPicklistAsync(user user, picklist picklist, requestParams requestParams) {
            // Null-userState overload for setPicklist. Its result reaches callers only through
            // setPicklistCompleted.
            this.setPicklistAsync(user, picklist, requestParams, null);
        }
        
        /// <remarks/>
        public void setPicklistAsync(user user, picklist picklist, requestParams requestParams, object userState) {
            if ((this.setPicklistOperationCompleted == null)) {
                this.setPicklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistOperationCompleted);
            }
            // The picklist and requestParams are serialized when the request is sent. The returned
            // picklist shows up only in the completion Results.
            this.InvokeAsync("setPicklist", new object[] {
                        user,
                        picklist,
                        requestParams}, this.setPicklistOperationCompleted, userState);
        }

        /// <summary>
        /// Raises setPicklistCompleted. The first Results slot is the returned picklist.
        /// </summary>
        private void OnsetPicklistOperationCompleted(object arg) {
            if ((this.setPicklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPicklistCompleted(this, new setPicklistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Takes only the user argument and returns every store the service reports, read from
            // the stores response element.
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // Casts the first result to a store array. An empty or missing list depends on what
            // the service sends.
            return ((store[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user) {
            // Null-userState shortcut for fetching stores.
            this.getAllStoresAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStoresAsync(user user, object userState) {
            // Cached completion delegate for getAllStores, created on the first async request.
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // Sends a one-element argument array, matching the blocking method's single parameter.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the stores result to getAllStoresCompleted when a handler is attached.
        /// </summary>
        private void OngetAllStoresOperationCompleted(object arg) {
            if ((this.getAllStoresCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // Fetches an attachement by its string id. The reply is read from the element named
            // attachementinfo, not from one named after the return type.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // Casts the first response part to attachement. A null element gives a null reference.
            return ((attachement)(results[0]));
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid) {
            // Null-userState overload for the attachement lookup.
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The attachementid string goes out unchanged as the second child of the wrapped
            // request.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAttachementCompleted with the wrapped completion data.
        /// </summary>
        private void OngetAttachementOperationCompleted(object arg) {
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getDistinctStorageFromPicklistOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // This reply is read from an element named storages, like several storage lookups
            // here, but it is deserialized as plain strings rather than storage objects.
            object[] results = this.Invoke("getDistinctStorageFromPicklistOrder", new object[] {
                        user});
            // Casts the first result to a string array, so callers get text values with none of
            // the storage fields.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getDistinctStorageFromPicklistOrderAsync(user user) {
            // Null-userState shortcut for the distinct storage request.
            this.getDistinctStorageFromPicklistOrderAsync(user, null);
        }
        
        /// <remarks/>
        public void getDistinctStorageFromPicklistOrderAsync(user user, object userState) {
            // Builds the completion delegate once per instance for this operation.
            if ((this.getDistinctStorageFromPicklistOrderOperationCompleted == null)) {
                this.getDistinctStorageFromPicklistOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetDistinctStorageFromPicklistOrderOperationCompleted);
            }
            // The only argument is the user, so the request has a single child element.
            this.InvokeAsync("getDistinctStorageFromPicklistOrder", new object[] {
                        user}, this.getDistinctStorageFromPicklistOrderOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the string-array result to getDistinctStorageFromPicklistOrderCompleted when a
        /// handler is attached.
        /// </summary>
        private void OngetDistinctStorageFromPicklistOrderOperationCompleted(object arg) {
            if ((this.getDistinctStorageFromPicklistOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getDistinctStorageFromPicklistOrderCompleted(this, new getDistinctStorageFromPicklistOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Same signature and response element as getStorageArticleNumber but a different
            // remote operation name, so the two can return different storage sets for the same
            // article number.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // Returns the storages element cast to a storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            // Null-userState shortcut for this article-number lookup.
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // Lazily created completion delegate, kept separately from the one used by
            // getStorageArticleNumber.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // The name string here must be getStoragesByArticleNumber. Passing the other
            // article-number name would route the call to the other operation.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getStoragesByArticleNumberCompleted with the wrapped completion data.
        /// </summary>
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // Looks up storages by serial number and reads the storages element from the reply.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // Casts the first response part to a storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            // Null-userState overload for the serial-number lookup.
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            // Completion delegate for the serial-number lookup, created once and reused.
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            // Passes serialNo unchanged, in second position to match the blocking method.
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }

        /// <summary>
        /// Relays the serial-number result to getStoragesBySerialNoCompleted if subscribed.
        /// </summary>
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user argument is sent as the request's user element, and the reply is read as an
            // array of user objects from the users element.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            // Casts the first result to a user array.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user) {
            // Null-userState shortcut for listing users.
            this.getAllUserAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user, object userState) {
            // Cached completion delegate for getAllUser.
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            // Single-argument async request for the user list.
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAllUserCompleted with the wrapped results.
        /// </summary>
        private void OngetAllUserOperationCompleted(object arg) {
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // Looks up products by a trading-unit EAN string. The reply is read from the products
            // element, so more than one product can come back for one code.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            // Casts the first result to a product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            // Null-userState shortcut for the trading-unit product lookup.
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit, object userState) {
            // Completion delegate for the trading-unit product lookup, created only on first use.
            if ((this.getProductsByEanTradingUnitOperationCompleted == null)) {
                this.getProductsByEanTradingUnitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnitOperationCompleted);
            }
            // Sends user and eanTradingUnit in parameter order.
            this.InvokeAsync("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit}, this.getProductsByEanTradingUnitOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the product lookup outcome to getProductsByEanTradingUnitCompleted when a
        /// handler is attached.
        /// </summary>
        private void OngetProductsByEanTradingUnitOperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnitCompleted(this, new getProductsByEanTradingUnitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagelocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests all storage locations with only the user argument. The reply is read from
            // the storagelocations element.
            object[] results = this.Invoke("getAllStorageLocation", new object[] {
                        user});
            // Casts the first result to a storageLocation array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user) {
            // Null-userState shortcut for listing storage locations.
            this.getAllStorageLocationAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationAsync(user user, object userState) {
            // Lazily builds the completion delegate for this operation. The delegate points at an
            // OngetAllStorageLocationOperationCompleted handler, which must exist for this line to
            // compile.
            if ((this.getAllStorageLocationOperationCompleted == null)) {
                this.getAllStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationOperationCompleted);
            }
            // Starts the storage location request without blocking. The result arrives through the
            // cached callback on the base class's completion path.
            this.InvokeAsync("getAllStorageLocation", new object[] {
                        user}, this.getAllStorageLocationOperationCompleted, userState);
        }
    }
}

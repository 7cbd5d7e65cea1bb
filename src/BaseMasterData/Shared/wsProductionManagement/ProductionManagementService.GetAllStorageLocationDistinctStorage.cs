/*
 * Wraps a set of remote SOAP operations so callers can invoke them either blocking or through an
 * event-based asynchronous pattern. Each operation follows the same three-step path: a synchronous
 * method packs its arguments into an object array and calls Invoke, an Async method starts
 * InvokeAsync with a cached completion callback, and a private handler turns the raw completion
 * into a typed event. Both Invoke and InvokeAsync find the operation by the method name string, so
 * that string, the method name and the argument order must stay in step. The XmlInclude attributes
 * let the serializer handle BaseEntityBase and baseEntity instances where a base-typed value is
 * expected.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Runs when an asynchronous product image call finishes, receiving the completion data
        /// that InvokeAsync passes in through the cached SendOrPostCallback.
        /// </summary>
        private void OnsetProductImageOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, so an async call made with no handler
            // attached finishes without any notice.
            if ((this.setProductImageCompleted != null)) {
                // The callback signature only offers object, but InvokeAsync always hands this
                // handler an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so a
                // failed call reaches the subscriber as a populated Error and is not thrown here.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The string must match this method's own name, because Invoke uses it to find the
            // SOAP metadata declared in the attributes above; the array holds the single user
            // argument in declared order.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // The return value is the first result slot. Because XmlElement sits on an array
            // return, each location arrives as a repeated storageLocations element with no
            // wrapping element around them.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            // Passes null as the user state, so completion events from this overload cannot be
            // told apart by state when several calls overlap.
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            // The callback delegate is built on the first async call and then reused for every
            // later call of this operation.
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // Returns at once; the result later arrives through the cached callback and then the
            // completion event, not from this method.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the raw completion of the storage location query into the typed event that carries
        /// the string array.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            // Without a subscriber the fetched locations are silently discarded.
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the whole Results array to the typed args, and the returned strings sit
                // in its first slot.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void removeParcelItemFromContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcelItem parcelItem) {
            // The method is void, so Invoke's result array is ignored; success is known only
            // because no exception is thrown, and a SOAP fault surfaces as an exception here.
            this.Invoke("removeParcelItemFromContainer", new object[] {
                        user,
                        container,
                        parcelItem});
        }
        
        /// <remarks/>
        public void removeParcelItemFromContainerAsync(user user, container container, parcelItem parcelItem) {
            // Forwards with a null user state, which is then handed back unchanged in the
            // completion event.
            this.removeParcelItemFromContainerAsync(user, container, parcelItem, null);
        }
        
        /// <remarks/>
        public void removeParcelItemFromContainerAsync(user user, container container, parcelItem parcelItem, object userState) {
            // Caches the completion delegate for this operation so later calls do not allocate a
            // new one.
            if ((this.removeParcelItemFromContainerOperationCompleted == null)) {
                this.removeParcelItemFromContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnremoveParcelItemFromContainerOperationCompleted);
            }
            // The three arguments must keep the order user, container, parcelItem, matching the
            // parameter order of the synchronous method.
            this.InvokeAsync("removeParcelItemFromContainer", new object[] {
                        user,
                        container,
                        parcelItem}, this.removeParcelItemFromContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the removal completion; since the operation returns nothing, no result is taken
        /// from the completion data.
        /// </summary>
        private void OnremoveParcelItemFromContainerOperationCompleted(object arg) {
            if ((this.removeParcelItemFromContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, which carries only error, cancellation
                // and state, unlike the typed args of the value-returning operations.
                this.removeParcelItemFromContainerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // The Specified flags travel in the array next to their values. Because they are
            // marked XmlIgnore they are not sent as elements; by the serializer's Specified
            // convention, firstResultSpecified set to false leaves out the firstResult element
            // whatever its value, so firstResult 20 with the flag false sends no firstResult at
            // all.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // Each product comes back as a repeated products element, and the first result slot
            // holds the whole product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            // All six search arguments, Specified flags included, are forwarded unchanged with a
            // null user state.
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            // Lazily builds the callback that InvokeAsync will use to deliver the text search
            // results.
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // Keeps the same six-slot order as the synchronous call; moving a flag away from its
            // value would pair the wrong Specified setting with a parameter.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the article text search.
        /// </summary>
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw results into the typed product search event args, which hold the
                // array in the first slot.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Sends the user together with both filter objects, in the declared order user,
            // queryFilter, customFilter.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The matching customers are read from the first result slot as a flattened sequence
            // of customers elements.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Uses a null user state, so callers that need to tell overlapping requests apart
            // should use the other overload.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The completion delegate for the customer filter query is created once and then
            // reused.
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // Starts the customer query without blocking, and the result is later delivered
            // through getCustomersByFiltersCompleted.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the customer filter results to subscribers.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards errors and cancellation inside the event args instead of throwing them
                // on the completing thread.
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // Because reminder is passed by ref, the object sent is the caller's current instance,
            // and the response then replaces it.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // After the call the caller's variable points to the object the server sent back, not
            // to the instance it passed in, so changes the server made are visible only through
            // the new reference.
            reminder = ((reminder)(results[0]));
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder) {
            // The async form takes reminder by value, so the updated reminder is only available
            // from the completion event, never through the argument.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            // Builds the completion delegate for setReminder the first time an async call is made.
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // The reminder sent here is the caller's instance, and nothing writes the response
            // back into it.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the asynchronous reminder update.
        /// </summary>
        private void OnsetReminderOperationCompleted(object arg) {
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned reminder travels in Results, so subscribers read it from the typed
                // args rather than from the object they passed in.
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user, and Invoke blocks until the color grid list arrives.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // Color grids arrive as repeated productColorGrids elements and are cast from the
            // first result slot.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user) {
            // Forwards with a null user state.
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user, object userState) {
            // Ensures the shared completion delegate for this operation exists before the call is
            // started.
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // Begins the color grid fetch asynchronously, reporting through the cached callback.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the outcome of the color grid fetch.
        /// </summary>
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the raw completion into the color grid event args, with the grids in the
                // first result slot.
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // Sends the product, bin code and batch number as separate elements, in the order
            // user, product, storagebinCode, batchNo.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // Returns a single storage object rather than an array, so when the response holds no
            // storage element the cast yields null.
            return ((storage)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Passes along all four lookup arguments with a null user state.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            // Creates the callback for this storage lookup only once.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // The four arguments must match the synchronous method's parameter order, since the
            // same metadata is used for both paths.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the storage lookup by product, bin and batch.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single storage result is carried inside Results for the typed args to read.
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public production setProduction([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] production arg1) {
            // The parameter names become the element names on the wire, so the request carries
            // arg0 and arg1, and renaming these parameters would change the message the service
            // receives.
            object[] results = this.Invoke("setProduction", new object[] {
                        arg0,
                        arg1});
            // Unlike the other operations, the result element is named return, and it is cast back
            // to a production from the first slot.
            return ((production)(results[0]));
        }
        
        /// <remarks/>
        public void setProductionAsync(user arg0, production arg1) {
            // Forwards arg0 and arg1 unchanged with a null user state.
            this.setProductionAsync(arg0, arg1, null);
        }
        
        /// <remarks/>
        public void setProductionAsync(user arg0, production arg1, object userState) {
            // The completion delegate for setProduction is created on the first async use.
            if ((this.setProductionOperationCompleted == null)) {
                this.setProductionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductionOperationCompleted);
            }
            // Sends the production asynchronously, and the saved production is later delivered
            // through setProductionCompleted.
            this.InvokeAsync("setProduction", new object[] {
                        arg0,
                        arg1}, this.setProductionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reports completion of the asynchronous production save.
        /// </summary>
        private void OnsetProductionOperationCompleted(object arg) {
            if ((this.setProductionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The production returned by the service reaches subscribers through the typed
                // args, not through the object that was passed in.
                this.setProductionCompleted(this, new setProductionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array goes out by ref, with each item sent as a repeated storage
            // element, together with both filters in the order user, storage, queryFilter,
            // customFilter.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The response array replaces the caller's array reference, so a caller holding the
            // old array separately still sees the original items.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // The async form takes the array by value, so any revised storage list comes only
            // through the completion event.
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Lazily creates the completion callback for the quantity check.
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The caller's array is sent as it stands and is never replaced on this path.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the storage quantity check.
        /// </summary>
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Any storage array the service returns is carried in Results for the typed args.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelItem getParcelItemByProductionItemSerialNoInContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productionItemSerialNo) {
            // Looks up by container and production item serial number, sent in the order user,
            // container, productionItemSerialNo.
            object[] results = this.Invoke("getParcelItemByProductionItemSerialNoInContainer", new object[] {
                        user,
                        container,
                        productionItemSerialNo});
            // Returns a single parcelItem from the first slot, which is null when the response
            // holds no parcelItem element.
            return ((parcelItem)(results[0]));
        }
        
        /// <remarks/>
        public void getParcelItemByProductionItemSerialNoInContainerAsync(user user, container container, string productionItemSerialNo) {
            // Forwards the container and serial number with a null user state.
            this.getParcelItemByProductionItemSerialNoInContainerAsync(user, container, productionItemSerialNo, null);
        }
        
        /// <remarks/>
        public void getParcelItemByProductionItemSerialNoInContainerAsync(user user, container container, string productionItemSerialNo, object userState) {
            // Caches the callback for the parcel item lookup.
            if ((this.getParcelItemByProductionItemSerialNoInContainerOperationCompleted == null)) {
                this.getParcelItemByProductionItemSerialNoInContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelItemByProductionItemSerialNoInContainerOperationCompleted);
            }
            // Starts the lookup without blocking, reporting through the cached callback.
            this.InvokeAsync("getParcelItemByProductionItemSerialNoInContainer", new object[] {
                        user,
                        container,
                        productionItemSerialNo}, this.getParcelItemByProductionItemSerialNoInContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the outcome of the parcel item lookup.
        /// </summary>
        private void OngetParcelItemByProductionItemSerialNoInContainerOperationCompleted(object arg) {
            if ((this.getParcelItemByProductionItemSerialNoInContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion into the parcel item event args, passing errors through
                // instead of throwing them.
                this.getParcelItemByProductionItemSerialNoInContainerCompleted(this, new getParcelItemByProductionItemSerialNoInContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProductionImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] productionImage productionImage) {
            // Nothing is read from the response, so success is only the absence of an exception
            // from Invoke.
            this.Invoke("setProductionImage", new object[] {
                        user,
                        productionImage});
        }
        
        /// <remarks/>
        public void setProductionImageAsync(user user, productionImage productionImage) {
            // Forwards the image upload with a null user state.
            this.setProductionImageAsync(user, productionImage, null);
        }
        
        /// <remarks/>
        public void setProductionImageAsync(user user, productionImage productionImage, object userState) {
            // The completion delegate for the image upload is built once and then reused.
            if ((this.setProductionImageOperationCompleted == null)) {
                this.setProductionImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductionImageOperationCompleted);
            }
            // Sends the user and image asynchronously, in the same order as the synchronous
            // method.
            this.InvokeAsync("setProductionImage", new object[] {
                        user,
                        productionImage}, this.setProductionImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the asynchronous production image upload.
        /// </summary>
        private void OnsetProductionImageOperationCompleted(object arg) {
            if ((this.setProductionImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Since the operation returns nothing, only error, cancellation and user state are
                // passed on, using the untyped AsyncCompletedEventArgs.
                this.setProductionImageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The calling user is sent separately from the store number and both filters, and the
            // response lists users.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // The listed users arrive as repeated users elements and are cast from the first
            // result slot.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            // Passes the store number and both filters on with a null user state.
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the callback for the user listing on the first asynchronous call.
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            // The four-slot order must match the synchronous method, because both paths use the
            // same operation metadata.
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion of the user listing by store number and filters.
        /// </summary>
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the full Results array so the typed args can expose the user array held
                // in its first slot.
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

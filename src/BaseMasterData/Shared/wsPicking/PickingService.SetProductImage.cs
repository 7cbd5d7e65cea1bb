/*
 * Client proxy for a SOAP picking service. Each remote operation has three parts: a blocking
 * method that sends its arguments through Invoke and casts the first returned value; a pair of
 * event-based async methods that queue the same request through InvokeAsync; and a private handler
 * that turns the raw completion data into the operation's own event args and raises its Completed
 * event. Each async operation keeps one SendOrPostCallback field, which is created on first use
 * and then reused. The XmlInclude attributes on the class let the serializer handle BaseEntityBase
 * and baseEntity objects where only a base type is declared in a message.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The string passed to Invoke must equal this method's own name, because the base
            // class finds the SOAP attributes and parameter list by that name. The array must keep
            // the parameter order, because values are bound by position. The two Specified flags
            // go in the array but, being XmlIgnore, are never written as elements. Under the
            // XmlSerializer Specified convention they decide whether imageType and isDefault are
            // sent at all. For example, imageType 3 with imageTypeSpecified false leaves imageType
            // out of the request.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // results[0] holds the transactionNumber response element as a string. A SOAP fault
            // never reaches this line, because Invoke throws instead.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Passes null as userState, so this call cannot be singled out later for cancellation
            // or told apart from other null-state calls in the Completed handler.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // The delegate is built only on the first async call; every later call reuses the same
            // callback object stored in this field.
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Returns at once without waiting for the server. The reply comes back through the
            // callback, which is posted to the synchronization context captured when the call
            // began. A UI caller therefore gets setProductImageCompleted on its own thread.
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
        
        /// <summary>
        /// Runs once for each finished async setProductImage call. arg is the
        /// InvokeCompletedEventArgs the base class built, holding the results array, any error, the
        /// cancelled flag and the caller's userState.
        /// </summary>
        private void OnsetProductImageOperationCompleted(object arg) {
            // With no subscriber attached, the result and any error are dropped without notice.
            if ((this.setProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled pass through unchanged, so subscribers must check them
                // before they trust the result.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filter objects are serialized as given. A null filter is left out of the
            // request as an absent element, not sent as an empty one.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The reply element is named customers. The serializer has already built a customer
            // array from it, so this cast only narrows the object.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Short overload without userState; it has the same null-state limits as the other
            // short overloads.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the completion delegate once per proxy instance. Later getCustomersByFilters
            // calls reuse it.
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // The arguments keep the same order as the blocking getCustomersByFilters, because the
            // base class binds them to that method's parameters by position.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data into getCustomersByFiltersCompletedEventArgs, so
        /// handlers get a typed wrapper around the results array.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // userState is handed back unchanged, so a caller with several requests in flight
                // can tell which one finished.
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // reminder is sent as a request element and, because it is a ref parameter, also comes
            // back as a response element.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // Replaces the caller's variable with the reminder the server returned, so any fields
            // the server filled in or changed become visible. The object that was passed in is
            // replaced, not updated in place.
            reminder = ((reminder)(results[0]));
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder) {
            // The async form cannot take ref. The updated reminder is available only through
            // setReminderCompletedEventArgs in the Completed handler.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            // Lazily creates the callback, just as the other operations do; after that the field
            // is never null again.
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // Only the outgoing reminder is queued here. The server's version arrives later in the
            // results array passed to the handler.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setReminderCompleted with the full results array, which carries the returned
        /// reminder in its first slot.
        /// </summary>
        private void OnsetReminderOperationCompleted(object arg) {
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The whole product object is sent, not just a key. storagebinCode and batchNo travel
            // as plain string elements.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // The reply is a single storage element, not an array, for this product, bin and batch
            // combination.
            return ((storage)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Forwards with a null userState.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            // Builds the completion delegate on first use and stores it for reuse.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // The four arguments keep the order of the blocking method's parameters: user,
            // product, storagebinCode, batchNo.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the raw results in
        /// getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs before raising the
        /// event.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The user object comes first, as in every operation here, followed by storeNo and the
            // two filter objects.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // The reply element is named users and is read as an array of user objects.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState.
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Lazily creates the delegate, as elsewhere in the class.
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            // Queues the request with the callback set above. The blocking overload is not used.
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the captured synchronization context and raises
        /// getAllUserByStoreNoAndFiltersCompleted only when a subscriber exists.
        /// </summary>
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // No return value is read, because the response carries no result. Only an exception
            // from Invoke signals failure.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            // Forwards with a null userState.
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <remarks/>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            // Creates the completion callback once; every later setStockCorrection async call
            // reuses it.
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            // The request holds just the user and the stock correction; nothing comes back apart
            // from success or failure.
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for a void operation, so it has no results array to pass on.
        /// </summary>
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses the plain AsyncCompletedEventArgs, because the operation returns nothing.
                // Subscribers learn only of success, error or cancellation.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItemsByArticleNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // The reply element is named picklistorders, all lower case, and the return attribute
            // must match that name exactly for deserialization to find it.
            object[] results = this.Invoke("getPicklistOrdersWithoutItemsByArticleNo", new object[] {
                        user,
                        articleNo});
            // The cast works because the serializer has already built a picklistOrder array from
            // the picklistorders elements.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByArticleNoAsync(user user, string articleNo) {
            // Forwards with a null userState.
            this.getPicklistOrdersWithoutItemsByArticleNoAsync(user, articleNo, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithoutItemsByArticleNoAsync(user user, string articleNo, object userState) {
            // Lazily creates and keeps the delegate for this operation.
            if ((this.getPicklistOrdersWithoutItemsByArticleNoOperationCompleted == null)) {
                this.getPicklistOrdersWithoutItemsByArticleNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsByArticleNoOperationCompleted);
            }
            // Sends the same two values as the blocking method: user, then articleNo.
            this.InvokeAsync("getPicklistOrdersWithoutItemsByArticleNo", new object[] {
                        user,
                        articleNo}, this.getPicklistOrdersWithoutItemsByArticleNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Packs the results into getPicklistOrdersWithoutItemsByArticleNoCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsByArticleNoOperationCompleted(object arg) {
            if ((this.getPicklistOrdersWithoutItemsByArticleNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPicklistOrdersWithoutItemsByArticleNoCompleted(this, new getPicklistOrdersWithoutItemsByArticleNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Uses the same queryFilter and customFilter pair as the customer and user queries,
            // but the reply is read as storages.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The reply element is named storages and is read as an array of storage objects.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState.
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the completion delegate on first use.
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            // Starts the non-blocking request, which ends in
            // OngetStoragesByFiltersOperationCompleted.
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStoragesByFiltersCompleted with typed args if a handler is attached.
        /// </summary>
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user object and receives a user back under the loginuser element.
            object[] results = this.Invoke("login", new object[] {
                        user});
            // The returned user is a new object built from the response and is separate from the
            // one passed in.
            return ((user)(results[0]));
        }
        
        /// <remarks/>
        public void loginAsync(user user) {
            // Forwards with a null userState.
            this.loginAsync(user, null);
        }
        
        /// <remarks/>
        public void loginAsync(user user, object userState) {
            // Lazily builds the login callback and keeps it for later calls.
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            // Only the user object is sent. The result arrives through loginCompleted.
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the raw completion data for the login operation.
        /// </summary>
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the logged-in user from loginCompletedEventArgs after checking
                // Error and Cancelled.
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setPicklistAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklist picklist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Despite AsyncBegin in its name, this call blocks until the server replies. What it
            // returns is an asyncTask value, not a finished picklist.
            object[] results = this.Invoke("setPicklistAsyncBegin", new object[] {
                        user,
                        picklist,
                        requestParams});
            // The reply element is named asyncTask.
            return ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void setPicklistAsyncBeginAsync(user user, picklist picklist, requestParams requestParams) {
            // The client adds its own Async suffix on top of the operation name, giving
            // setPicklistAsyncBeginAsync, the non-blocking form of setPicklistAsyncBegin.
            this.setPicklistAsyncBeginAsync(user, picklist, requestParams, null);
        }
        
        /// <remarks/>
        public void setPicklistAsyncBeginAsync(user user, picklist picklist, requestParams requestParams, object userState) {
            // Creates the delegate once for this operation.
            if ((this.setPicklistAsyncBeginOperationCompleted == null)) {
                this.setPicklistAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistAsyncBeginOperationCompleted);
            }
            // Queues user, picklist and requestParams in the blocking method's order.
            this.InvokeAsync("setPicklistAsyncBegin", new object[] {
                        user,
                        picklist,
                        requestParams}, this.setPicklistAsyncBeginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setPicklistAsyncBeginCompleted, whose args wrap the returned asyncTask.
        /// </summary>
        private void OnsetPicklistAsyncBeginOperationCompleted(object arg) {
            if ((this.setPicklistAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPicklistAsyncBeginCompleted(this, new setPicklistAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The request element for the transfer is named stocktransfer, taken from the
            // parameter name, so renaming that parameter would change what is sent.
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Reads the asyncTask the server returns.
            return ((asyncTask)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with a null userState.
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // Lazily creates the completion delegate.
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            // Queues the request in the same three-argument order as the blocking method.
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the results in setStockTransferAsyncBeginCompletedEventArgs.
        /// </summary>
        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // batchNo is sent as a plain string element, with no product attached, unlike
            // getStorageByProductAndStoragebinCodeAndBatchNo.
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            // May hold several storage objects, where the product-and-bin lookup returns only one.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            // Forwards with a null userState.
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            // Creates the delegate on the first async call.
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            // Starts the request; completion is reported through
            // OngetStoragesByBatchNoOperationCompleted.
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last operation handler; it follows the same null-subscriber check as the others.
        /// </summary>
        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the typed args and the original userState to
                // getStoragesByBatchNoCompleted.
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            // Makes the base class's protected CancelAsync public. The base matches userState
            // against pending InvokeAsync calls, so only a call started with that same state
            // object is cancelled. Calls made through the short overloads were registered with
            // null.
            base.CancelAsync(userState);
        }
    }
}

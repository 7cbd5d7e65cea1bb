/*
 * Wraps remote SOAP operations for product images, batch and serial lookups, stock checks, color
 * grids, storage, customers, reminders, product search, storage locations and freight carriers as
 * methods on one client proxy. Each operation has the same three parts. A blocking method calls
 * Invoke and casts the first entry of the returned object array. Two Async overloads call
 * InvokeAsync with a callback delegate created on first use. A private completion handler wraps
 * the protocol's InvokeCompletedEventArgs in a typed argument and raises that operation's event.
 * All requests use document/literal wrapped encoding with unqualified parameter elements.
 */
namespace BaseMasterData.Shared.wsSurvey {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    
    
    public partial class SurveyServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The order of this array must match the order of the method's parameters. The
            // protocol maps values to the SOAP elements by position, and the string must equal
            // this method's name, because that is how the attribute metadata above is found.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // If the names do not match, the value does not bind and the method returns null
            // instead of failing.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // A null userState is passed on. A non-null userState must be unique among the calls
            // still pending on this instance, and the protocol rejects a second call that reuses
            // one.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // The callback delegate is created once, on first use, and then reused for every later
            // call of this operation on this proxy instance.
            if ((this.setProductImageOperationCompleted == null)) {
                // The delegate is bound to this instance's own handler, so every asynchronous
                // outcome of this operation comes back through OnsetProductImageOperationCompleted
                // on the proxy that started the call.
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Unlike Invoke, an error here is not thrown to the caller. It arrives later through
            // the Error property of the completed event arguments.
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
        /// This runs through the synchronization context captured when InvokeAsync was called,
        /// which on Android is usually the UI thread. It only runs there if the call started on
        /// such a thread.
        /// </summary>
        private void OnsetProductImageOperationCompleted(object arg) {
            // With no subscriber, the result is dropped silently, and so is any error. Attach a
            // handler before starting a call whose outcome matters.
            if ((this.setProductImageCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs as the state object,
                // so this cast matches what the protocol delivers for every call started through
                // setProductImageAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on unchanged. A handler
                // serving several concurrent uploads can tell them apart only by the userState
                // supplied to the five-argument overload.
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // A batch or serial number the server does not know can come back as an empty reply.
            // The cast then yields null rather than throwing, so callers must check for null.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // The operation has a return value and no ref parameters, so results holds exactly one
            // entry, the decoded batchSerial. A SOAP fault is thrown by Invoke before this cast
            // runs.
            return ((batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            // With a null userState, completions of overlapping lookups cannot be told apart in
            // the event. Use the four-argument overload when several lookups may be pending at
            // once.
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // The null test takes no lock. Two threads making the first call together may each
            // assign a delegate, but both target the same handler, so either one routes the result
            // the same way.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                // The field is typed SendOrPostCallback because InvokeAsync posts the completion
                // through the captured synchronization context, not through a direct call.
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Only the returned batchSerial comes back from this call. The product and the number
            // are sent but not updated.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished asynchronous lookup. It turns the protocol's generic
        /// completion arguments into the typed argument carried by this operation's event.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            // Each subscribed handler receives the same argument object, in subscription order,
            // because the event is invoked as one multicast delegate.
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                // The cast relies on InvokeAsync always posting InvokeCompletedEventArgs for this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same kind of object array the blocking method indexes, so the
                // returned batchSerial sits at index zero. An unknown number still completes
                // normally with a null entry.
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array goes out and comes back as a ref argument. The server's version
            // replaces the caller's array, so the caller cannot rely on holding the same instance
            // or the same length afterwards.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // results[0] holds the returned storage array, because this method returns void. If
            // the reply contains no storage elements, the caller's reference becomes null.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // In the Async overloads storage is not passed by ref. The server's updated array
            // arrives only through the completed event's results, and the caller's own variable
            // keeps its original array.
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is created on the first asynchronous stock check and reused for all
            // later ones on this instance.
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                // The handler is bound to this proxy, so completions cannot reach a different
                // proxy's subscribers.
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The storage argument is sent as a sequence of repeated "storage" elements. Its
            // length sets how many entries are checked in one request.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised after the server has answered or failed. Until then the caller's original storage
        /// array is the only one it holds.
        /// </summary>
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            // No subscriber means the returned storage array is never seen by anyone, because
            // nothing else keeps the results.
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                // Same cast as the other handlers, valid because InvokeAsync posted this object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns void, so Results carries the server's storage array at
                // index zero. That is the same slot the blocking method assigns back to its ref
                // argument.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // An empty grid list can deserialize as null rather than as a zero-length array, so
            // callers should treat null as "none".
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // Each grid arrives as a repeated productColorGrids element, and the serializer
            // collects them into this one array in reply order.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user) {
            // Loads the full grid list with no way to tell overlapping calls apart, because
            // userState is null.
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user, object userState) {
            // The callback is created lazily here, as for every other operation in this proxy.
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                // Bound to OngetAllProductColorGridOperationCompleted, which raises
                // getAllProductColorGridCompleted.
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // The user is the only argument sent, so every grid the server returns for that user
            // comes back in one reply, with no filter or paging.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into the typed argument for the color grid event.
        /// </summary>
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            // Nothing is raised without a subscriber, and the grid array is released with the
            // argument object.
            if ((this.getAllProductColorGridCompleted != null)) {
                // The cast is valid because InvokeAsync posted an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array at Results index zero is the same one the blocking method would
                // return, possibly null for an empty list.
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // A bin code and batch number that match nothing can yield null rather than an
            // exception.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // A matching reply carries one storage element. It becomes a new storage instance that
            // shares nothing with any object the caller already holds.
            return ((storage)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Passes a null userState. Both string keys are forwarded as given.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            // The callback for this lookup is created once per proxy instance.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                // Routes completions to
                // OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted on this
                // instance.
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // storagebinCode and batchNo are plain strings with no IsNullable setting, so a null
            // for either leaves that element out of the request instead of sending it empty.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the generic completion of a storage lookup into its typed event argument.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            // With no handler attached, a found or missing storage entry is discarded alike.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                // Valid because the protocol posts InvokeCompletedEventArgs to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A lookup that matched nothing completes without Error, and its null result sits
                // at Results index zero.
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are sent as given. A null filter is left out of the
            // request, and what the server then returns is up to the server.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Customers arrive as repeated customers elements and are collected in reply order.
            // The filters are only serialized, and nothing from the reply is written back into
            // them.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards both filters and a null userState to the full overload.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The null test makes the first asynchronous customer query create the callback. Later
            // queries reuse it.
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                // Bound to this proxy's handler for getCustomersByFiltersCompleted.
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // The same filter objects may be reused for later calls, because these Async overloads
            // do not take them by ref and the reply is not copied into them.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the customer query event once for each completed asynchronous call.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            // A query with no subscriber finishes without any visible effect.
            if ((this.getCustomersByFiltersCompleted != null)) {
                // The cast matches the object InvokeAsync posts to this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The customers array sits at Results index zero. UserState is the value given to
                // the four-argument overload, or null.
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // The reminder is sent and then replaced by the server's copy through the ref
            // argument. The server's values overwrite whatever the caller passed in.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // results[0] is the returned reminder, because the method returns void. A reply
            // without a reminder element sets the caller's variable to null.
            reminder = ((reminder)(results[0]));
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder) {
            // Unlike blocking setReminder, this does not replace the caller's reminder reference.
            // The server's copy can be reached only through the completed event's results.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            // The reminder callback is created on the first asynchronous save.
            if ((this.setReminderOperationCompleted == null)) {
                // Bound to OnsetReminderOperationCompleted on this instance.
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // The reminder is serialized as it stands when the request is written. The caller's
            // object is never updated from the reply.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the outcome of an asynchronous reminder save to the typed event.
        /// </summary>
        private void OnsetReminderOperationCompleted(object arg) {
            // Without a subscriber, a failed save goes unnoticed because its Error exists only in
            // this argument.
            if ((this.setReminderCompleted != null)) {
                // Valid because InvokeAsync posted an InvokeCompletedEventArgs here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation returns void, so Results index zero holds the returned reminder,
                // as in the ref assignment of the blocking method.
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // Paging takes effect only when the matching Specified flag is true. For example,
            // firstResult 40 and maxResults 20 with both flags true request rows from offset 40,
            // up to 20 of them. With maxResultsSpecified false, the 20 is never sent.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // Results come back as repeated "products" elements. If no element matches, the result
            // can be null rather than an empty array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            // Both Specified flags are forwarded as given. Passing false for one leaves that
            // paging bound out of the request, whatever its int value.
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            // The product search callback is created once and reused for every page requested
            // through this proxy.
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                // Bound to OngetProductsByArticleTextLikeOperationCompleted on this instance.
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // The flags travel alongside their values. For a second page of 20 with an offset of
            // 20, pass firstResult 20, maxResults 20 and true for both flags.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the product search event for each finished page request.
        /// </summary>
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            // Each page's completion is dropped if nobody is subscribed at that moment.
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                // The cast matches what the protocol posts for this callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Overlapping page requests can complete in any order. Passing each page's offset
                // as userState tells the handler which page it received.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // This operation's reply element is the singular "storageLocation", while the next
            // operation uses "storageLocations". Each name must match its own server schema or the
            // result will not bind.
            object[] results = this.Invoke("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Locations arrive as repeated storageLocation elements and are collected into one
            // array in reply order.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards both filters with a null userState.
            this.getStorageLocationsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getStorageLocationsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback for filtered location queries is created once per proxy instance.
            if ((this.getStorageLocationsByFiltersOperationCompleted == null)) {
                // Kept separate from the callback of getAllStorageLocationByStorageLocationType,
                // so the two location queries raise different events.
                this.getStorageLocationsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationsByFiltersOperationCompleted);
            }
            // Only the filters and user are sent. Paging, if any, depends on what the filter
            // objects carry.
            this.InvokeAsync("getStorageLocationsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStorageLocationsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationsByFiltersCompleted for each finished filtered query.
        /// </summary>
        private void OngetStorageLocationsByFiltersOperationCompleted(object arg) {
            // A completion with no subscriber is discarded.
            if ((this.getStorageLocationsByFiltersCompleted != null)) {
                // Valid because InvokeAsync posted this argument type.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storageLocation array sits at Results index zero, just as the blocking
                // method reads it.
                this.getStorageLocationsByFiltersCompleted(this, new getStorageLocationsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getAllStorageLocationByStorageLocationType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocationType storageLocationType) {
            // The storage location type is the only filter sent here. Every location of that type
            // comes back in one reply, with no paging.
            object[] results = this.Invoke("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType});
            // The reply element here is the plural storageLocations. The serializer collects each
            // repeated element into this array.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType) {
            // Forwards the type filter with a null userState.
            this.getAllStorageLocationByStorageLocationTypeAsync(user, storageLocationType, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationByStorageLocationTypeAsync(user user, storageLocationType storageLocationType, object userState) {
            // The callback for type-based location queries is created on first use.
            if ((this.getAllStorageLocationByStorageLocationTypeOperationCompleted == null)) {
                // Routes completions to the handler for
                // getAllStorageLocationByStorageLocationTypeCompleted, separate from the filtered
                // query's event.
                this.getAllStorageLocationByStorageLocationTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationByStorageLocationTypeOperationCompleted);
            }
            // The storageLocationType object is only serialized for the request and is not updated
            // from the reply.
            this.InvokeAsync("getAllStorageLocationByStorageLocationType", new object[] {
                        user,
                        storageLocationType}, this.getAllStorageLocationByStorageLocationTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event for a finished type-based location query.
        /// </summary>
        private void OngetAllStorageLocationByStorageLocationTypeOperationCompleted(object arg) {
            // Without a subscriber, the location list is dropped.
            if ((this.getAllStorageLocationByStorageLocationTypeCompleted != null)) {
                // The cast relies on the argument type InvokeAsync posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array at Results index zero may be large, because this query returns every
                // location of the type in one reply.
                this.getAllStorageLocationByStorageLocationTypeCompleted(this, new getAllStorageLocationByStorageLocationTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.solutions.seldanix.de/", ResponseNamespace="http://survey.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier getFreightCarrierById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string freightCarrierId) {
            // An unknown carrier id can return null instead of throwing an exception.
            object[] results = this.Invoke("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId});
            // One freightCarrier element is expected. A SOAP fault from the server is thrown by
            // Invoke, so a null here means the reply simply carried no carrier.
            return ((freightCarrier)(results[0]));
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId) {
            // Forwards the carrier id with a null userState.
            this.getFreightCarrierByIdAsync(user, freightCarrierId, null);
        }
        
        /// <remarks/>
        public void getFreightCarrierByIdAsync(user user, string freightCarrierId, object userState) {
            // The carrier lookup callback is created on the first asynchronous call and reused
            // afterwards.
            if ((this.getFreightCarrierByIdOperationCompleted == null)) {
                // Bound to OngetFreightCarrierByIdOperationCompleted on this proxy instance.
                this.getFreightCarrierByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierByIdOperationCompleted);
            }
            // The id is sent as a string element. A null id leaves the element out of the request.
            this.InvokeAsync("getFreightCarrierById", new object[] {
                        user,
                        freightCarrierId}, this.getFreightCarrierByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed event when an asynchronous carrier lookup finishes.
        /// </summary>
        private void OngetFreightCarrierByIdOperationCompleted(object arg) {
            // No subscriber means both a found carrier and a failure are discarded.
            if ((this.getFreightCarrierByIdCompleted != null)) {
                // Valid because InvokeAsync always posts InvokeCompletedEventArgs to this
                // callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The carrier, or null for an unknown id, is at Results index zero, and the
                // caller's userState travels with it unchanged.
                this.getFreightCarrierByIdCompleted(this, new getFreightCarrierByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

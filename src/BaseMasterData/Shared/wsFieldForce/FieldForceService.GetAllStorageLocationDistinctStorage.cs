/*
 * Client-side SOAP proxy calls for a field-force service, covering storage locations, products,
 * customers, reminders, colour grids, stock lookups and corrections, counts and users. Each remote
 * operation has a blocking form and a pair of async forms. The blocking form hands its arguments
 * to Invoke as a positional array and casts element 0 of the reply. The async forms pass the same
 * array to InvokeAsync with a SendOrPostCallback that is cached per operation. When the call
 * finishes, that callback turns the raw outcome into event args and raises the operation's
 * Completed event, so subscribers must be attached before or during the call.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The operation returns no data, so the plain AsyncCompletedEventArgs carries only the
        /// error, the cancel flag and the caller's state.
        /// </summary>
        private void OnsetSalesOrderOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error, because nothing else
            // reads invokeArgs.
            if ((this.setSalesOrderCompleted != null)) {
                // Results is not read here, because the plain event args built below take no
                // result array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on the synchronization context captured when InvokeAsync
                // started, so a UI subscriber can touch controls directly. Cancelled is true when
                // the call was stopped through CancelAsync with the same userState.
                this.setSalesOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call blocks the thread until the reply arrives or the protocol's Timeout elapses.
        /// Wrapped style puts the user element inside a request element named after the operation
        /// in RequestNamespace, and Unqualified leaves that user element outside the namespace. A
        /// SOAP fault is thrown as SoapException, and a transport failure as WebException.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The array order must match the parameter order above, because Invoke serializes the
            // values by position against this method's signature.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // The response holds one part, the "storageLocations" elements, so results[0] is the
            // whole string array.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so the Completed handler cannot tell this call
        /// from others made the same way.
        /// </summary>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <summary>
        /// The callback is created on the first async call and reused after that. Every async call
        /// of this operation reports through the same handler, and each call is told apart only by
        /// userState.
        /// </summary>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // InvokeAsync returns at once. The result, or the error, arrives later through the
            // completed event, never as a return value or a thrown exception.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            // The event field is read when the call finishes, not when it starts. A handler added
            // after the async call began but before it ended still gets the result.
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                // The cast holds because InvokeAsync always hands this callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array that the blocking form reads results[0] from,
                // so the string array sits at index 0.
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This is a paged text search. Because the XmlIgnore flags follow the serializer's
        /// value-plus-Specified pairing, firstResult and maxResults are written only when their
        /// flags are true. For example, firstResult 20 with firstResultSpecified true and
        /// maxResultsSpecified false sends firstResult=20 and no maxResults element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // The two bool flags stay in the array even though they are not serialized. Dropping
            // them would shift every later position and break the match with the signature.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // The reply's repeated products elements are read back as one product array at index
            // 0.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Overlapping calls made through it cannot be told
        /// apart in the completed event.
        /// </summary>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        /// <summary>
        /// Takes the same six values as the blocking form, in the same order. userState is never
        /// put into the SOAP message and comes back only in the completed event.
        /// </summary>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            // The delegate is bound to this instance's handler, so each proxy object raises its
            // own events even when several proxies exist.
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // Each flag must still be paired with its value. Passing true for maxResultsSpecified
            // while maxResults is still 0 sends an explicit 0 instead of leaving the limit out.
            this.InvokeAsync("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified}, this.getProductsByArticleTextLikeOperationCompleted, userState);
        }
        
        private void OngetProductsByArticleTextLikeOperationCompleted(object arg) {
            if ((this.getProductsByArticleTextLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The handler runs once for each finished call, so overlapping searches each raise
                // the event, and only userState shows which request a product array answers.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two filter objects are sent as separate elements after the user element. If either
        /// is null, the serializer leaves its element out instead of sending an empty one.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            return ((customer[])(results[0]));
        }
        
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// userState stays on the client side. It is attached to the pending call, handed back in
        /// the completed event, and lets CancelAsync with the same object stop this call.
        /// </summary>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler passes all four fields through like the others, with the customer array
        /// carried in Results for getCustomersByFiltersCompletedEventArgs.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reminder is sent in the request. Because it is ref in a wrapped operation, it is
        /// also read from the reply, and the service's reminder replaces the one passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // Only the ref parameter comes back in the reply. The user is sent but never returned,
            // so results holds the reminder alone.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // This replaces the caller's reference. If the service returns no reminder element,
            // the variable may end up null.
            reminder = ((reminder)(results[0]));
        }
        
        public void setReminderAsync(user user, reminder reminder) {
            // Without a userState, a caller running two reminder updates at once cannot match each
            // setReminderCompleted event to its reminder.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <summary>
        /// The async form cannot update the caller's reminder variable. The returned reminder is
        /// delivered only through setReminderCompleted.
        /// </summary>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        private void OnsetReminderOperationCompleted(object arg) {
            // If setReminderCompleted has no subscriber, the request was still sent, and only its
            // outcome and any error are lost on the client.
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only the user is sent, so the request carries no filter. The repeated productColorGrids
        /// elements in the reply become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            return ((productColorGrid[])(results[0]));
        }
        
        public void getAllProductColorGridAsync(user user) {
            this.getAllProductColorGridAsync(user, null);
        }
        
        public void getAllProductColorGridAsync(user user, object userState) {
            // The callback field is checked for this operation only, so starting one operation
            // never creates another operation's delegate.
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The colour grid array stays inside Results until
                // getAllProductColorGridCompletedEventArgs exposes it.
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single storage record by a product object and two strings. The whole product
        /// object is serialized, not just a key. A null storagebinCode or batchNo is left out of
        /// the request instead of being sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // A single storage object is returned, not an array. If the response has no storage
            // element, the result is null.
            return ((storage)(results[0]));
        }
        
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <summary>
        /// The four operation values must keep the blocking form's order, because InvokeAsync
        /// matches the array by position just as Invoke does.
        /// </summary>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As in the blocking form, the storage inside Results may be null when the reply
                // has no storage element.
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This call round-trips a storage array, with each entry written as a repeated storage
        /// element and no wrapper. The only output is the ref array, so the method returns void.
        /// For example, passing three entries sends three storage elements, and however many
        /// storage elements the reply holds become the caller's new array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are sent but not returned. Only storage is ref, so only
            // storage appears in results.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Any change the caller made to the old array after building the request is lost,
            // because the variable now points to the server's array.
            storage = ((storage[])(results[0]));
        }
        
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// In async form the replaced storage array is delivered through the completed event args,
        /// and the caller's array stays as it was.
        /// </summary>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The reply's storage array arrives in Results at index 0, just as in the blocking
                // form.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count instead of records. lastOrderdate is written only when
        /// lastOrderdateSpecified is true. If the flag is false, even a date that is set is left
        /// out, and the service receives no date element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countCustomerProductHistoryForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime lastOrderdate, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool lastOrderdateSpecified) {
            // The order is user, accountexecutive, lastOrderdate, then the flag. The flag must
            // stay right after the value it controls.
            object[] results = this.Invoke("countCustomerProductHistoryForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        lastOrderdate,
                        lastOrderdateSpecified});
            // The count comes back as a boxed long and is unboxed here. The element must be
            // present for the cast to succeed.
            return ((long)(results[0]));
        }
        
        public void countCustomerProductHistoryForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime lastOrderdate, bool lastOrderdateSpecified) {
            this.countCustomerProductHistoryForAccountExecutiveAsync(user, accountexecutive, lastOrderdate, lastOrderdateSpecified, null);
        }
        
        /// <summary>
        /// Same four values, in the same order, as the blocking form. The flag still decides
        /// whether lastOrderdate is written.
        /// </summary>
        public void countCustomerProductHistoryForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime lastOrderdate, bool lastOrderdateSpecified, object userState) {
            if ((this.countCustomerProductHistoryForAccountExecutiveOperationCompleted == null)) {
                this.countCustomerProductHistoryForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountCustomerProductHistoryForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("countCustomerProductHistoryForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        lastOrderdate,
                        lastOrderdateSpecified}, this.countCustomerProductHistoryForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OncountCustomerProductHistoryForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countCustomerProductHistoryForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count stays boxed inside Results. This handler unboxes nothing, so a missing
                // count element cannot fail here.
                this.countCustomerProductHistoryForAccountExecutiveCompleted(this, new countCustomerProductHistoryForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The leading user parameter, sent first by every operation here, is separate from the
        /// returned users. The same type fills both roles.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // storeNo sits between user and the filters. A null storeNo is left out of the
            // request.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            return ((user[])(results[0]));
        }
        
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// userState is also the key that CancelAsync uses. Passing a separate object for each
        /// request lets one lookup be cancelled without touching the others.
        /// </summary>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user array reaches subscribers only through Results in the typed event args.
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Nothing comes back from this operation, so success shows only as the absence of an
        /// exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // The result of Invoke is discarded because the response carries no data.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            // With a null userState, the completion of one stock correction looks the same as
            // another's in the event.
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation has no result, so the plain AsyncCompletedEventArgs is used, as in
        /// OnsetSalesOrderOperationCompleted.
        /// </summary>
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is the only field that shows whether the correction failed, because there
                // is no result to check.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the storages selected by the two filters. It uses the same storages element name
        /// as getStoragesByEan, so both replies are read the same way.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The filters are passed through unchanged. How they are combined is decided by the
            // service.
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As in the other handlers, the storage array is not touched here. Error and
                // Cancelled travel alongside Results for the subscriber to check.
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by a single ean string and returns an array, so several storage
        /// entries can match one code. The string is sent as given, with no trimming or check here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// getStoragesByEanAsync follows the same pattern as the other async methods, with a null
        /// userState.
        /// </summary>
        public void getStoragesByEanAsync(user user, string ean) {
            this.getStoragesByEanAsync(user, ean, null);
        }
        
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
                // Like the other handlers, this one forwards all four fields and leaves reading
                // the storage array to getStoragesByEanCompletedEventArgs.
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

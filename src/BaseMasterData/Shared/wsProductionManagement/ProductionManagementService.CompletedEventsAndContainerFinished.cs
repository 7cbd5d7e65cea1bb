/*
 * Wraps the operations of a remote production-management SOAP service as client methods, each with
 * a blocking form and an event-based asynchronous form. The blocking method packs its arguments
 * into an object array in parameter order, passes it to Invoke, and casts the first entry of the
 * returned array to the declared result type. Each Async method without a userState forwards null
 * to its full overload. That overload creates its SendOrPostCallback field on first use and passes
 * it to InvokeAsync. When the call ends, the callback wraps the InvokeCompletedEventArgs in the
 * operation's completed-event args and raises the matching event if it has a subscriber. The
 * attributes bind every parameter and return value to an unqualified XML element name, and these
 * names must match the server's messages exactly.
 */
namespace BaseMasterData.Shared.wsProductionManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// These completion events follow the same pattern as the callbacks further down, which
        /// raise an event only when it has a subscriber. Attach a handler before starting the
        /// matching Async call, or its result and any error are lost.
        /// </summary>
        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;
        
        public event sendMessageCompletedEventHandler sendMessageCompleted;
        
        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;
        
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        
        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;
        
        public event removeParcelItemFromContainerCompletedEventHandler removeParcelItemFromContainerCompleted;
        
        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;
        
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        
        public event setReminderCompletedEventHandler setReminderCompleted;
        
        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;
        
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        
        public event setProductionCompletedEventHandler setProductionCompleted;
        
        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;
        
        public event getParcelItemByProductionItemSerialNoInContainerCompletedEventHandler getParcelItemByProductionItemSerialNoInContainerCompleted;
        
        public event setProductionImageCompletedEventHandler setProductionImageCompleted;
        
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        
        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;
        
        public event createParcelItemByProductionItemSerialNoAndCustomCompletedEventHandler createParcelItemByProductionItemSerialNoAndCustomCompleted;
        
        public event loginCompletedEventHandler loginCompleted;
        
        public event countAllUserCompletedEventHandler countAllUserCompleted;
        
        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;
        
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;
        
        public event getAllStoresCompletedEventHandler getAllStoresCompleted;
        
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        /// <summary>
        /// This is a one-way style call with no return element. Any server fault surfaces as an
        /// exception from Invoke, and it is the only way a caller learns that finishing the
        /// container failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void containerFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container) {
            // Invoke blocks the calling thread until the response arrives or the request fails. It
            // returns an object array, which is discarded here because the wrapped response for
            // this operation carries no return value.
            this.Invoke("containerFinished", new object[] {
                        user,
                        container});
        }
        
        /// <summary>
        /// This overload starts the call with a null userState. If several calls are made this way
        /// at once, their completions reach containerFinishedCompleted with nothing to tell them
        /// apart.
        /// </summary>
        public void containerFinishedAsync(user user, container container) {
            this.containerFinishedAsync(user, container, null);
        }
        
        /// <summary>
        /// The callback delegate is created lazily on first use and then reused for every later
        /// call. Concurrent calls share it and are told apart only by userState.
        /// </summary>
        public void containerFinishedAsync(user user, container container, object userState) {
            if ((this.containerFinishedOperationCompleted == null)) {
                this.containerFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OncontainerFinishedOperationCompleted);
            }
            // When no handler is attached to containerFinishedCompleted, the call still goes out,
            // but its outcome, including errors, is dropped.
            this.InvokeAsync("containerFinished", new object[] {
                        user,
                        container}, this.containerFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// The void operation reports through plain AsyncCompletedEventArgs with no Results, so
        /// handlers can inspect only Error, Cancelled and UserState.
        /// </summary>
        private void OncontainerFinishedOperationCompleted(object arg) {
            // Copying the event into a local before testing it is not done here. A handler removed
            // on another thread between the check and the call could leave a null delegate.
            if ((this.containerFinishedCompleted != null)) {
                // InvokeAsync creates the AsyncOperation that posts this callback through the
                // synchronization context captured when the call started. In a UI application the
                // handler therefore runs on the thread that began the call and can update controls
                // directly.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error holds whatever the blocking containerFinished would have thrown, such as a
                // SOAP fault or a transport exception. Cancelled is true when the call was
                // cancelled through CancelAsync with this call's userState.
                this.containerFinishedCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// afterImporttimeSpecified is marked XmlIgnore, so it never goes out as its own element;
        /// it only tells the serializer whether to write afterImporttime. For example,
        /// countAllComments(u, someTime, false) sends only the user element, while passing true
        /// also sends afterImporttime. The reply's value is read from a child element named count
        /// and parsed as a long, so text that does not parse as a long fails deserialization inside
        /// Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is passed positionally so the serializer can pair it with
            // afterImporttime. Removing it or reordering the array would shift every later
            // argument onto the wrong parameter.
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This unboxes results[0] directly to long. A null or missing "count" element makes
            // the cast throw instead of yielding zero.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// The count does not come back as a return value here. It arrives later in the
        /// countAllCommentsCompleted event, and only if a handler is attached by then.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// afterImporttimeSpecified travels in the same argument array, so the asynchronous call
        /// follows the same send-or-omit rule for afterImporttime as the blocking call.
        /// </summary>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllCommentsOperationCompleted == null)) {
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // InvokeAsync returns before any reply exists. A server-side failure of this call can
            // therefore show up only as Error in the completed event, never as an exception thrown
            // from this line.
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Results is passed unread into the event args. A failed or cancelled call still raises
        /// the event, and handlers must check Error before reading the result, since that access
        /// throws when Error is set.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg) {
            // With no subscriber the count is dropped. Nothing keeps it for later reading, so the
            // only way to obtain it again is to repeat the call.
            if ((this.countAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is the same object array the blocking path gets back from Invoke, so the
                // count is at index 0 of the array held in the event args.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name "attachementinfo" differs from the type name attachement.
        /// Renaming either one breaks the mapping to the server's response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // Both arguments are written as child elements of a getAttachement wrapper element. A
            // null attachementid is left out of the request rather than sent as an empty element,
            // so the server sees no id at all.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // A missing response element yields null here rather than an exception, so callers
            // must handle a null attachement.
            return ((attachement)(results[0]));
        }
        
        /// <summary>
        /// This form gives no userState, so the caller cannot match concurrent attachment replies
        /// to the ids that requested them. Use the overload below when several ids are fetched in
        /// parallel.
        /// </summary>
        public void getAttachementAsync(user user, string attachementid) {
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <summary>
        /// The userState given here is handed back unchanged in the completed args. Passing the
        /// attachementid as userState, for example, lets one handler tell which request each
        /// attachement answers.
        /// </summary>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            if ((this.getAttachementOperationCompleted == null)) {
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The arguments go into the array in the same order as in the blocking getAttachement,
            // so both paths produce the same request body.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }
        
        private void OngetAttachementOperationCompleted(object arg) {
            // Only attached handlers receive the attachement. Without them, the deserialized
            // object is discarded once this callback returns.
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getAttachementCompletedEventArgs receives the raw Results array, from which the
                // attachement is read at index 0. It is built even when Error is set, in which
                // case Results carries no usable value.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array return is bound to repeated "productcustomerprices" elements. When there are
        /// zero elements the deserialized array can be null rather than empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent. The reply may hold any number of
            // productcustomerprices elements, and all of them are collected into the one array
            // below.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // The array keeps the order of the productcustomerprices elements in the response, so
            // any ordering the server applies comes through to the caller.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <summary>
        /// This form starts the price download without a userState. The array arrives later through
        /// getAllProductCustomerPriceCompleted.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user) {
            this.getAllProductCustomerPriceAsync(user, null);
        }
        
        /// <summary>
        /// The callback field is shared by every call of this operation on this client instance, so
        /// the userState passed here is the only per-call marker that comes back to the handler.
        /// </summary>
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // The single-element argument array matches the one-parameter blocking method. Adding
            // a parameter means changing both arrays and the attributed signature together.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed args wrap the Results array, whose first entry is the
                // productCustomerPrice array or null when the reply held no price elements.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element "freightCarrier" repeats once per carrier, and each repetition
        /// becomes one element of the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request carries only the user. Every carrier returned arrives in this single
            // response, with no paging parameters.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            // As with the other array returns, a reply containing no freightCarrier elements can
            // leave this null, so check it for null before reading Length.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Starts the carrier download with a null userState. The result is read from
        /// getAllFreightCarrierCompleted once the reply is processed.
        /// </summary>
        public void getAllFreightCarrierAsync(user user) {
            this.getAllFreightCarrierAsync(user, null);
        }
        
        public void getAllFreightCarrierAsync(user user, object userState) {
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            // The same callback instance serves every getAllFreightCarrier call on this client.
            // Overlapping calls complete independently and in any order.
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        
        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args are built from Results even for a cancelled call. Handlers should
                // test Cancelled and Error before reading the carriers.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// custom1 is sent as a plain string element. The reply's containerTypes elements, zero or
        /// more, become the returned array, and a null custom1 is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByCustom1([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom1) {
            // The order user then custom1 in this array mirrors the parameter list, which is how
            // the serializer pairs each value with its element name.
            object[] results = this.Invoke("getContainerTypesByCustom1", new object[] {
                        user,
                        custom1});
            // The cast to containerType[] relies on the return attribute naming containerTypes. A
            // reply that uses a different element name yields no entries rather than an error.
            return ((containerType[])(results[0]));
        }
        
        /// <summary>
        /// The overload without userState delegates with null, so handlers cannot tell apart
        /// replies for different custom1 values.
        /// </summary>
        public void getContainerTypesByCustom1Async(user user, string custom1) {
            this.getContainerTypesByCustom1Async(user, custom1, null);
        }
        
        public void getContainerTypesByCustom1Async(user user, string custom1, object userState) {
            if ((this.getContainerTypesByCustom1OperationCompleted == null)) {
                this.getContainerTypesByCustom1OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByCustom1OperationCompleted);
            }
            // The same custom1 string is sent as in the blocking call. The matching containerType
            // array comes back through getContainerTypesByCustom1Completed.
            this.InvokeAsync("getContainerTypesByCustom1", new object[] {
                        user,
                        custom1}, this.getContainerTypesByCustom1OperationCompleted, userState);
        }
        
        private void OngetContainerTypesByCustom1OperationCompleted(object arg) {
            if ((this.getContainerTypesByCustom1Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results[0] inside the args holds the containerType array, or null when the reply
                // contained no containerTypes elements.
                this.getContainerTypesByCustom1Completed(this, new getContainerTypesByCustom1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The four arguments must stay in this order: user, container, parcel, serial number. The
        /// array at the next Invoke is matched to the parameters by position.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelItem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelItem createParcelItemByProductionItemSerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] container container, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel parcel, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productionItemSerialNo) {
            // This creates a server-side record. Retrying after a timeout may add a duplicate
            // parcel item, because the client has no means to tell whether the first attempt was
            // applied.
            object[] results = this.Invoke("createParcelItemByProductionItemSerialNo", new object[] {
                        user,
                        container,
                        parcel,
                        productionItemSerialNo});
            // The new parcelItem comes from the server's response, so any fields the server fills
            // in are present only on this returned object and not on the arguments passed in.
            return ((parcelItem)(results[0]));
        }
        
        /// <summary>
        /// This overload forwards a null userState. A caller creating several parcel items at once
        /// then cannot match each completion to its serial number.
        /// </summary>
        public void createParcelItemByProductionItemSerialNoAsync(user user, container container, parcel parcel, string productionItemSerialNo) {
            this.createParcelItemByProductionItemSerialNoAsync(user, container, parcel, productionItemSerialNo, null);
        }
        
        /// <summary>
        /// The null-check then assignment pattern here is not synchronized. Two threads making
        /// their first call at the same time may each create a delegate, but both delegates point
        /// at the same handler.
        /// </summary>
        public void createParcelItemByProductionItemSerialNoAsync(user user, container container, parcel parcel, string productionItemSerialNo, object userState) {
            if ((this.createParcelItemByProductionItemSerialNoOperationCompleted == null)) {
                this.createParcelItemByProductionItemSerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateParcelItemByProductionItemSerialNoOperationCompleted);
            }
            // The array order must match the blocking call: user, container, parcel,
            // productionItemSerialNo. Completion reports only Error and Results, so a timed-out
            // asynchronous attempt leaves the same doubt about whether the item was created.
            this.InvokeAsync("createParcelItemByProductionItemSerialNo", new object[] {
                        user,
                        container,
                        parcel,
                        productionItemSerialNo}, this.createParcelItemByProductionItemSerialNoOperationCompleted, userState);
        }
        
        private void OncreateParcelItemByProductionItemSerialNoOperationCompleted(object arg) {
            // With no handler attached, the created parcelItem returned by the server is dropped.
            // The record still exists on the server side.
            if ((this.createParcelItemByProductionItemSerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The new parcelItem sits at index 0 of Results and carries the fields the server
                // filled in. It is not copied onto the container or parcel arguments.
                this.createParcelItemByProductionItemSerialNoCompleted(this, new createParcelItemByProductionItemSerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// getAllProducts takes no filter and returns every product in a single response, so the
        /// response size grows with the catalogue.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The whole product list is then deserialized into one array
            // before Invoke returns, which holds the calling thread for the full transfer.
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // The array stays in memory for as long as the caller keeps a reference to it. A reply
            // without products elements can leave it null.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Using the asynchronous form keeps a UI thread responsive while the full catalogue is
        /// fetched. The products arrive through getAllProductsCompleted.
        /// </summary>
        public void getAllProductsAsync(user user) {
            this.getAllProductsAsync(user, null);
        }
        
        public void getAllProductsAsync(user user, object userState) {
            if ((this.getAllProductsOperationCompleted == null)) {
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // Only one argument is sent. Overlapping getAllProducts calls each download the whole
            // catalogue independently, since nothing here reuses an earlier reply.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }
        
        private void OngetAllProductsOperationCompleted(object arg) {
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // getAllProductsCompletedEventArgs receives the full Results array. The product
                // array inside it is reached only through those args.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The id is sent as a string. A null id leaves the element out of the request entirely
        /// instead of sending an empty value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType getContainerTypeById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // id goes out as an unqualified element beside the user. Whether an unknown id
            // produces a SOAP fault, which Invoke throws, or an empty reply is decided by the
            // server.
            object[] results = this.Invoke("getContainerTypeById", new object[] {
                        user,
                        id});
            // An empty reply gives null here, so a null return can mean either that no container
            // type has this id or that the reply carried no containerType element.
            return ((containerType)(results[0]));
        }
        
        /// <summary>
        /// This form passes a null userState. Passing the id as userState through the overload
        /// below makes each lookup's reply identifiable.
        /// </summary>
        public void getContainerTypeByIdAsync(user user, string id) {
            this.getContainerTypeByIdAsync(user, id, null);
        }
        
        public void getContainerTypeByIdAsync(user user, string id, object userState) {
            if ((this.getContainerTypeByIdOperationCompleted == null)) {
                this.getContainerTypeByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypeByIdOperationCompleted);
            }
            // The same user and id order is used as in the blocking method, so both paths send
            // identical requests.
            this.InvokeAsync("getContainerTypeById", new object[] {
                        user,
                        id}, this.getContainerTypeByIdOperationCompleted, userState);
        }
        
        private void OngetContainerTypeByIdOperationCompleted(object arg) {
            if ((this.getContainerTypeByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The containerType, or null, sits at index 0 of Results inside the completed
                // args.
                this.getContainerTypeByIdCompleted(this, new getContainerTypeByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The production step group lookup returns a single object. A missing element deserializes
        /// to null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionStepGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionStepGroup getProductionStepGroupById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // The lookup sends the user and the id string and expects at most one
            // productionStepGroup element back. A SOAP fault from the server is thrown from Invoke
            // instead.
            object[] results = this.Invoke("getProductionStepGroupById", new object[] {
                        user,
                        id});
            return ((productionStepGroup)(results[0]));
        }
        
        /// <summary>
        /// The null userState passed on here gives handlers nothing to tell apart concurrent
        /// lookups for different ids.
        /// </summary>
        public void getProductionStepGroupByIdAsync(user user, string id) {
            this.getProductionStepGroupByIdAsync(user, id, null);
        }
        
        public void getProductionStepGroupByIdAsync(user user, string id, object userState) {
            if ((this.getProductionStepGroupByIdOperationCompleted == null)) {
                this.getProductionStepGroupByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionStepGroupByIdOperationCompleted);
            }
            // The request body matches the blocking call, and the reply reaches
            // getProductionStepGroupByIdCompleted on the thread context captured when this call
            // began.
            this.InvokeAsync("getProductionStepGroupById", new object[] {
                        user,
                        id}, this.getProductionStepGroupByIdOperationCompleted, userState);
        }
        
        private void OngetProductionStepGroupByIdOperationCompleted(object arg) {
            if ((this.getProductionStepGroupByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers read the productionStepGroup from Results through the args. It is null
                // when the reply had no productionStepGroup element.
                this.getProductionStepGroupByIdCompleted(this, new getProductionStepGroupByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation returns its array under "storages". The barcode lookup further down uses
        /// "storage" instead, so the element names are not interchangeable between the two.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // articleNumber is sent as a string element. Every storages element in the reply
            // becomes one storage in the returned array.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // A reply without storages elements can leave this null, so callers should test for
            // null before looping.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Starts the article-number lookup with a null userState. Results are read from
        /// getStoragesByArticleNumberCompleted.
        /// </summary>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // The single callback field is shared by all calls of this operation. When several
            // lookups overlap, userState is the only per-call tag handed back.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array is at index 0 of Results within the args, and is null when the
                // reply listed no storages.
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The singular element name "storage" still maps to a storage[] array: every repeated
        /// "storage" element becomes one entry in it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // The barcode string is sent unchanged, and the reply is read from repeated storage
            // elements rather than the storages name used by the neighbouring lookups.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            // A reply with no storage elements can leave the array null instead of empty.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// This form forwards a null userState. Use the overload below to tag each scanned barcode
        /// when lookups overlap.
        /// </summary>
        public void getStoragesByBarcodeAsync(user user, string barcode) {
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // The argument array mirrors the blocking method, so both forms send user then
            // barcode.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        
        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args wrap Results, whose first entry is the storage array for the barcode or
                // null.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The serial number is passed as a string and sent verbatim as the serialNo element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // serialNo is written as one string element next to the user. The reply's storages
            // elements, zero or more, are collected into the result.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // A reply without storages elements can leave the array null, so check before
            // indexing.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState, so replies for several serial numbers cannot be
        /// matched to their requests.
        /// </summary>
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            // InvokeAsync returns immediately. The storages for this serial number arrive later
            // through getStoragesBySerialNoCompleted.
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }
        
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The completed args receive Results, Error, Cancelled and UserState unchanged.
                // Handlers should check Error before reading the storage array.
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

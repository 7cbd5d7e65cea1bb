/*
 * Exposes a set of remote SOAP operations as members of a client proxy, each in a blocking form
 * and an event-based asynchronous form. A blocking call packs its arguments in declared order into
 * an object array, hands it with the operation name to Invoke, and casts the first element of the
 * returned array to the result type. An asynchronous call builds one SendOrPostCallback per
 * operation on first use, caches it in a field, and starts the request through InvokeAsync. When
 * the response arrives, that callback turns the base class's InvokeCompletedEventArgs into an
 * operation-specific completion event. The cached callback fields and the Completed events are
 * per-instance state shared by every call of the same operation on one proxy.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the upload without blocking. The values are placed in the array in the same order
        /// as the parameters of the synchronous method with this operation name, because the base
        /// class serializes them against that method's signature. userState comes back unchanged in
        /// the completion event, so a caller running several uploads at once can tell the results
        /// apart.
        /// </summary>
        public void setDeliveryTransportImageByAttachmentIdAsync(user user, string attachementId, int imageNumber, mediaUpload mediaUpload, object userState) {
            // The delegate is created only when the field is still null, that is on the first
            // asynchronous call of this operation on this proxy. Every later call reuses the same
            // instance instead of allocating a new one.
            if ((this.setDeliveryTransportImageByAttachmentIdOperationCompleted == null)) {
                this.setDeliveryTransportImageByAttachmentIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportImageByAttachmentIdOperationCompleted);
            }
            // InvokeAsync returns immediately. The cached callback runs when the response or an
            // error arrives, and it is posted through the synchronization context captured at this
            // call, so a UI caller receives the event on its own thread.
            this.InvokeAsync("setDeliveryTransportImageByAttachmentId", new object[] {
                        user,
                        attachementId,
                        imageNumber,
                        mediaUpload}, this.setDeliveryTransportImageByAttachmentIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the InvokeCompletedEventArgs built by the base class. It carries the raw
        /// results array, any exception, the cancel flag and the caller's userState; the cast is
        /// valid because the base class always posts this type to the callback.
        /// </summary>
        private void OnsetDeliveryTransportImageByAttachmentIdOperationCompleted(object arg) {
            // Without a subscriber the outcome, including any Error, is not surfaced anywhere.
            // Subscribe to the Completed event before calling the Async method, because a handler
            // added after completion misses the event.
            if ((this.setDeliveryTransportImageByAttachmentIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed through unchanged, so
                // subscribers see exactly what the base class recorded. Reading the typed result
                // is left to the event-args class.
                this.setDeliveryTransportImageByAttachmentIdCompleted(this, new setDeliveryTransportImageByAttachmentIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal with wrapped parameters means the request body is one element named
        /// after the operation, with each parameter as a qualified child element. Literal use sends
        /// no SOAP encoding type attributes. The response is unwrapped the same way, and the return
        /// value is read from an element named parcel.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcel", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public parcel getParcelFromParcelId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] location location, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] int parcelid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool parcelidSpecified) {
            // parcelidSpecified is marked XmlIgnore and acts as the presence flag for parcelid.
            // When it is false the serializer omits the parcelid element, so passing 0 with false
            // sends no id at all, while 0 with true sends an explicit 0. Invoke blocks until the
            // reply arrives; a SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException.
            object[] results = this.Invoke("getParcelFromParcelId", new object[] {
                        user,
                        location,
                        parcelid,
                        parcelidSpecified});
            // Element 0 holds the deserialized return value. If the entry is a null reference, the
            // cast also yields null, so callers should check before using the parcel.
            return ((parcel)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState. Every call made this way therefore carries the
        /// same token, and overlapping calls cannot be told apart by UserState in their completion
        /// events.
        /// </summary>
        public void getParcelFromParcelIdAsync(user user, location location, int parcelid, bool parcelidSpecified) {
            this.getParcelFromParcelIdAsync(user, location, parcelid, parcelidSpecified, null);
        }
        
        /// <summary>
        /// This overload accepts a userState. The flag travels in the array next to its value, so
        /// the serializer can still decide whether to emit parcelid in the asynchronous request.
        /// </summary>
        public void getParcelFromParcelIdAsync(user user, location location, int parcelid, bool parcelidSpecified, object userState) {
            if ((this.getParcelFromParcelIdOperationCompleted == null)) {
                // The callback is cached per operation, so completions of this operation never
                // reach the handler of another operation, even when several kinds of call are in
                // flight on one proxy.
                this.getParcelFromParcelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelFromParcelIdOperationCompleted);
            }
            // The operation name string must match the synchronous method name exactly. The base
            // class uses it to find the attributes and parameter list that control serialization,
            // and a mismatched name fails at call time, not at compile time.
            this.InvokeAsync("getParcelFromParcelId", new object[] {
                        user,
                        location,
                        parcelid,
                        parcelidSpecified}, this.getParcelFromParcelIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler is only ever reached through the delegate cached in
        /// getParcelFromParcelIdOperationCompleted. It raises getParcelFromParcelIdCompleted on the
        /// context captured when the call started.
        /// </summary>
        private void OngetParcelFromParcelIdOperationCompleted(object arg) {
            if ((this.getParcelFromParcelIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to subscribers is this proxy instance, so one handler shared
                // across several proxies can tell which one completed.
                this.getParcelFromParcelIdCompleted(this, new getParcelFromParcelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike the parcel call, every parameter and the count return element carry an explicit
        /// Namespace. These elements are therefore qualified in a second namespace, while the
        /// wrapper element stays in the request namespace. Changing either namespace breaks how the
        /// server matches the message.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified controls whether afterImporttime is sent. With false, the
            // DateTime value still has to be passed, for example default(DateTime), but it is not
            // written to the request.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The result is unboxed to a value type, so unlike the reference-typed results in this
            // class it cannot come back as null. results[0] must hold a boxed long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState and so forwards to the four-argument form below,
        /// which owns the callback caching.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Concurrent count requests share one cached callback. Their completions are distinguished
        /// only by the userState the caller supplies here.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // The presence flag is sent alongside the DateTime in the array. Reordering these
            // entries would misalign them with the synchronous method's parameters used for
            // serialization.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            // The event is raised only when a handler is attached. A failed request puts its
            // exception in Error rather than throwing on this callback.
            if ((this.countAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array read from repeated productcustomerprice elements in the second
        /// namespace. accountexecutive is a plain string with no presence flag, so a null string is
        /// simply not written as an element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string accountexecutive) {
            // No Specified flag exists for either argument here: reference types express absence
            // through null, which the serializer leaves out of the request.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The cast yields the deserialized array as is. Callers should handle both a null
            // reference and an empty array, because the shown code does not turn one into the
            // other.
            return ((productCustomerPrice[])(results[0]));
        }
        
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            // This overload passes a null userState and forwards to the overload that takes one.
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // The two arguments are sent in signature order: user first, then accountexecutive.
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            // The result array travels inside Results and is not unpacked here; the typed event
            // args expose it to subscribers.
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up one batchSerial using a product object and a serial number string. All three
        /// parameters and the return element are qualified in the second namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string batchSerialNumber) {
            // The product is serialized as a nested element from the object passed in, so its
            // contents at the time of the call are what the server sees.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // A null reference in element 0 passes through the cast unchanged, so callers need a
            // null check.
            return ((batchSerial)(results[0]));
        }
        
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <summary>
        /// The callback is cached and reused for every later call of this operation, as in the
        /// other asynchronous starters.
        /// </summary>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// This handler converts the base completion args into
        /// getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs, preserving Error and
        /// Cancelled so subscribers can check them before reading the result.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns plain strings read from repeated storageLocations
        /// elements in the second namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // The single-element array still goes through the same Invoke path. The wrapper
            // element then holds just the user child.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // Each string corresponds to one storageLocations element in the response, and the
            // array order follows the element order in the response.
            return ((string[])(results[0]));
        }
        
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <summary>
        /// The userState overload follows the same pattern as the others and creates the callback
        /// on first use.
        /// </summary>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            // The event is raised only when someone has subscribed, and Error and Cancelled are
            // passed through unchanged.
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// This operation has no return attribute and a void signature, so the response carries no
        /// value to read. shipmentidSpecified decides whether the shipmentid element is written to
        /// the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void dutyHandled([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] int shipmentid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool shipmentidSpecified) {
            // The array Invoke returns is discarded. A fault still throws, so a normal return
            // means the server accepted the request.
            this.Invoke("dutyHandled", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified});
        }
        
        public void dutyHandledAsync(user user, int shipmentid, bool shipmentidSpecified) {
            this.dutyHandledAsync(user, shipmentid, shipmentidSpecified, null);
        }
        
        /// <summary>
        /// The asynchronous form accepts the same presence flag. With shipmentidSpecified false,
        /// the request carries only the user element.
        /// </summary>
        public void dutyHandledAsync(user user, int shipmentid, bool shipmentidSpecified, object userState) {
            if ((this.dutyHandledOperationCompleted == null)) {
                this.dutyHandledOperationCompleted = new System.Threading.SendOrPostCallback(this.OndutyHandledOperationCompleted);
            }
            this.InvokeAsync("dutyHandled", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified}, this.dutyHandledOperationCompleted, userState);
        }
        
        private void OndutyHandledOperationCompleted(object arg) {
            if ((this.dutyHandledCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so plain AsyncCompletedEventArgs are used. Subscribers can
                // inspect only Error, Cancelled and UserState, and the Results array is not passed
                // on.
                this.dutyHandledCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Combines a search string with two optional integers, each with its own presence flag.
        /// Every element is qualified in the second namespace, and the result is read from repeated
        /// products elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // Each flag sits directly after its value. For example, firstResult 20 with true and
            // maxResults 10 with false sends the text and firstResult 20 but no maxResults
            // element. Which integers reach the server therefore depends on the flags, not on the
            // integer values.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // The deserialized array is returned without any check on its length against
            // maxResults; the count depends only on what the server sent.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState and forwards all six values to the seven-argument
        /// overload.
        /// </summary>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
        
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified, object userState) {
            if ((this.getProductsByArticleTextLikeOperationCompleted == null)) {
                this.getProductsByArticleTextLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByArticleTextLikeOperationCompleted);
            }
            // The six-entry array mirrors the synchronous signature. Dropping a flag would shift
            // every later value onto the wrong parameter during serialization.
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
                // Results are passed to the typed args unchanged, so subscribers read the same
                // product array the blocking call would have returned.
                this.getProductsByArticleTextLikeCompleted(this, new getProductsByArticleTextLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns color-grid objects read from repeated productColorGrids
        /// elements in the second namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Only the user element goes into the request wrapper.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // As with the other reference-typed results, a null reference is returned as is, so
            // callers need to check it.
            return ((productColorGrid[])(results[0]));
        }
        
        public void getAllProductColorGridAsync(user user) {
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <summary>
        /// The callback is created once per proxy and reused by later calls of this operation.
        /// </summary>
        public void getAllProductColorGridAsync(user user, object userState) {
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            // When no handler is attached, a finished call, successful or failed, raises nothing.
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The storage parameter is passed by ref: the array is sent to the server, and the method
        /// has no return value. Instead, the server's returned array replaces the caller's
        /// variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] customFilter customFilter) {
            // The storage array is serialized as repeated storage elements. queryFilter and
            // customFilter are sent as nested elements when they are not null.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Because the method returns void, element 0 of the results is the returned storage
            // array rather than a return value. Assigning it to the ref parameter means the
            // caller's variable afterwards points to the server's version, and any copy the caller
            // kept of the old array is left unchanged.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form takes storage by value, so the caller's variable is never
        /// replaced. The updated array is only available through the completion event's results.
        /// </summary>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The array sent here is the caller's current instance. Changes made to it while the
            // request is queued are not guarded against by this code.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the results array, whose element 0 is the server's
                // storage array, which takes the place of the ref update done by the blocking
                // form.
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations in this class, the parameter and the shipmentContainerType return
        /// element have no explicit Namespace. They are therefore qualified in the request
        /// namespace, and moving them to the second namespace would break how the response is
        /// matched.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipmentContainerType", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public shipmentContainerType[] getAllShipmentContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user) {
            // Only the user element is sent, and the request follows the same blocking path as the
            // other single-argument lookups.
            object[] results = this.Invoke("getAllShipmentContainerTypes", new object[] {
                        user});
            // The result array is taken from element 0 and cast without any other processing.
            return ((shipmentContainerType[])(results[0]));
        }
        
        public void getAllShipmentContainerTypesAsync(user user) {
            this.getAllShipmentContainerTypesAsync(user, null);
        }
        
        /// <summary>
        /// The callback is cached on first use and reused by every later call of this operation.
        /// </summary>
        public void getAllShipmentContainerTypesAsync(user user, object userState) {
            if ((this.getAllShipmentContainerTypesOperationCompleted == null)) {
                this.getAllShipmentContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShipmentContainerTypesOperationCompleted);
            }
            this.InvokeAsync("getAllShipmentContainerTypes", new object[] {
                        user}, this.getAllShipmentContainerTypesOperationCompleted, userState);
        }
        
        private void OngetAllShipmentContainerTypesOperationCompleted(object arg) {
            // Error and Cancelled are passed through unchanged, so a failed lookup shows up in the
            // event args rather than as an exception.
            if ((this.getAllShipmentContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllShipmentContainerTypesCompleted(this, new getAllShipmentContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by an EAN string, with the user and ean qualified in the second
        /// namespace. The results are read from repeated storages elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string ean) {
            // ean has no presence flag, so a null string is left out of the request rather than
            // sent as an empty element.
            object[] results = this.Invoke("getStoragesByEan", new object[] {
                        user,
                        ean});
            // The array is returned as is: a null reference and an empty array are both possible,
            // and they stay distinct.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByEanAsync(user user, string ean) {
            this.getStoragesByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// The userState overload caches the callback on first use, as in the other asynchronous
        /// starters.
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
            // The typed getStoragesByEanCompletedEventArgs receives Results unchanged, along with
            // Error, Cancelled and UserState.
            if ((this.getStoragesByEanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByEanCompleted(this, new getStoragesByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns store objects read from repeated stores elements in the
        /// second namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public store[] getAllStores([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // This is a single-argument blocking call; a fault raised by the server surfaces here
            // as an exception.
            object[] results = this.Invoke("getAllStores", new object[] {
                        user});
            // element 0 is cast to a store array, and a null reference passes through unchanged.
            return ((store[])(results[0]));
        }
        
        /// <summary>
        /// This overload passes a null userState and forwards to the overload below, which creates
        /// the callback.
        /// </summary>
        public void getAllStoresAsync(user user) {
            this.getAllStoresAsync(user, null);
        }
        
        /// <summary>
        /// On the first asynchronous call the callback field is still null, so a delegate to
        /// OngetAllStoresOperationCompleted is created and cached. Later calls reuse it to raise
        /// the stores completion event.
        /// </summary>
        public void getAllStoresAsync(user user, object userState) {
            if ((this.getAllStoresOperationCompleted == null)) {
                this.getAllStoresOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStoresOperationCompleted);
            }
            // The request is queued here, and the method returns before any network work finishes.
            this.InvokeAsync("getAllStores", new object[] {
                        user}, this.getAllStoresOperationCompleted, userState);
        }
    }
}

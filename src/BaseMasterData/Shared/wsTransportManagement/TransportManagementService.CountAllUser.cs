/*
 * Wraps a SOAP service in typed C# calls, one group of members per remote operation. Each
 * synchronous method passes the operation name and a positional argument array to Invoke, which
 * blocks until the response arrives. It then casts results[0] to the declared return type, or
 * writes it back through ref. Each Async pair works differently: the short overload forwards with
 * a null userState, and the long one creates a SendOrPostCallback once, stores it in a field and
 * hands it to InvokeAsync. That callback runs the private On…Completed handler, which turns the
 * completion record into typed event args, or plain AsyncCompletedEventArgs for void operations,
 * and raises the matching Completed event. The cached callback fields and the Completed events are
 * the state that the Async methods and their handlers share.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs through the SendOrPostCallback that getAllStoresAsync passes to InvokeAsync, so it
        /// runs on the synchronization context that was current when the call started. With no
        /// subscriber the result, including any error, is dropped without notice.
        /// </summary>
        private void OngetAllStoresOperationCompleted(object arg) {
            // The event is tested before arg is touched, so when nobody has subscribed, the
            // completion object is never cast or read.
            if ((this.getAllStoresCompleted != null)) {
                // arg is the completion record that InvokeAsync hands to the callback. The hard
                // cast means any other object passed in would throw InvalidCastException inside
                // the posted callback instead of being ignored.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied field by field. The typed
                // event args read the result from Results, so when Error is set, reading the
                // result through them is expected to throw instead of returning data.
                this.getAllStoresCompleted(this, new getAllStoresCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The empty SOAPAction and the request and response namespaces have to match what the
        /// service expects. Changing either one changes the request on the wire and can make the
        /// server reject it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke finds the method's metadata by this name and maps the array to the parameters
            // by position. Renaming the method or reordering the array without changing the
            // signature breaks the call.
            object[] results = this.Invoke("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This unboxes the first result. If the response had no count, results[0] is null and
            // unboxing to long throws instead of returning zero.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Passing a null userState makes the call anonymous, so its completion cannot be told
        /// apart from other calls made the same way.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwarding to the four-parameter overload keeps the callback caching and the
            // argument array in one place, so a change to the request shape is made only there.
            this.countAllUserAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// userState is handed back unchanged as UserState in the completion args. It is also the
        /// value that CancelAsync takes to cancel this particular call, and a cancelled call
        /// completes with Cancelled set.
        /// </summary>
        public void countAllUserAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is created on first use and then reused for every later call
            // of this operation. The check keeps repeated calls from allocating a new delegate
            // each time.
            if ((this.countAllUserOperationCompleted == null)) {
                // The delegate is bound to this proxy instance, so every countAllUserAsync on it
                // reports through OncountAllUserOperationCompleted and raises this instance's
                // countAllUserCompleted event, not another proxy's.
                this.countAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllUserOperationCompleted);
            }
            // The argument order has to stay in step with the synchronous countAllUser. Both go
            // through the same metadata lookup by operation name.
            this.InvokeAsync("countAllUser", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per countAllUserAsync call. Subscribers added after the call completes see
        /// nothing.
        /// </summary>
        private void OncountAllUserOperationCompleted(object arg) {
            // When nobody is subscribed, a returned count and a server Error are both discarded
            // alike, so a failed count goes unnoticed unless someone listens.
            if ((this.countAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState pass through unchanged, so a subscriber gets back
                // the exact userState given to countAllUserAsync and can match the count to its
                // request.
                this.countAllUserCompleted(this, new countAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With Wrapped style the request body is a single element named after the operation, with
        /// user and articleNumber as unqualified children. Literal use means the parts follow the
        /// schema directly, with no SOAP encoding added.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStorageArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Invoke blocks until the response is read. A SOAP fault from the server is raised
            // here as a SoapException, so the cast below runs only for a normal reply.
            object[] results = this.Invoke("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber});
            // The cast fails with InvalidCastException only if the serializer produced another
            // type. A missing element gives null.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// With a null userState and several lookups running at once, the completion args alone
        /// cannot tell which articleNumber a given storage array belongs to.
        /// </summary>
        public void getStorageArticleNumberAsync(user user, string articleNumber) {
            this.getStorageArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <summary>
        /// articleNumber goes into the request as given. This proxy does no trimming, format check
        /// or null check before serialization.
        /// </summary>
        public void getStorageArticleNumberAsync(user user, string articleNumber, object userState) {
            if ((this.getStorageArticleNumberOperationCompleted == null)) {
                this.getStorageArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageArticleNumberOperationCompleted);
            }
            // InvokeAsync returns at once. The storages arrive later through the cached callback
            // and never as a return value of this method.
            this.InvokeAsync("getStorageArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStorageArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each getStorageArticleNumberAsync call, on the context that was current
        /// when that call started.
        /// </summary>
        private void OngetStorageArticleNumberOperationCompleted(object arg) {
            if ((this.getStorageArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the storages in Results. Subscribers need to test Error and
                // Cancelled before reading the storages.
                this.getStorageArticleNumberCompleted(this, new getStorageArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute maps the response element named equipment to the result. The server
        /// must use that exact unqualified name for the data to reach the caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment getEquipmentByEquipmentNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string equipmentno) {
            // equipmentno is sent exactly as passed, and any matching, such as case or leading
            // zeros, is decided by the server.
            object[] results = this.Invoke("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno});
            // A missing equipment element comes back as null rather than as an exception, so
            // callers must check for null before using the result.
            return ((equipment)(results[0]));
        }
        
        /// <summary>
        /// A null userState means concurrent equipment lookups cannot be told apart in
        /// getEquipmentByEquipmentNoCompleted.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno) {
            this.getEquipmentByEquipmentNoAsync(user, equipmentno, null);
        }
        
        /// <summary>
        /// Passing the equipmentno itself, or a request object, as userState lets each completion
        /// be matched to the lookup that caused it.
        /// </summary>
        public void getEquipmentByEquipmentNoAsync(user user, string equipmentno, object userState) {
            if ((this.getEquipmentByEquipmentNoOperationCompleted == null)) {
                this.getEquipmentByEquipmentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEquipmentByEquipmentNoOperationCompleted);
            }
            // The argument order user, equipmentno has to match the synchronous method, because
            // both calls share the metadata looked up by the operation name.
            this.InvokeAsync("getEquipmentByEquipmentNo", new object[] {
                        user,
                        equipmentno}, this.getEquipmentByEquipmentNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Like the other handlers, this forwards only when getEquipmentByEquipmentNoCompleted has
        /// subscribers, so an unobserved failure leaves no trace.
        /// </summary>
        private void OngetEquipmentByEquipmentNoOperationCompleted(object arg) {
            if ((this.getEquipmentByEquipmentNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The equipment object travels inside Results. A null equipment with no Error
                // means the reply held no equipment element, not that the call failed.
                this.getEquipmentByEquipmentNoCompleted(this, new getEquipmentByEquipmentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Request and response use the same namespace as every other operation here, so a change
        /// to the service namespace has to be applied to each attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment getShipmentFromParcelDbId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // The two arguments map by position to user and id, with no Specified flag, so id is
            // always part of the request, even when it is null.
            object[] results = this.Invoke("getShipmentFromParcelDbId", new object[] {
                        user,
                        id});
            // The id is sent as a string and is not checked on this side. An unknown id gives
            // whatever the server returns, possibly null.
            return ((shipment)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the shipment reaches
        /// getShipmentFromParcelDbIdCompleted with UserState null.
        /// </summary>
        public void getShipmentFromParcelDbIdAsync(user user, string id) {
            this.getShipmentFromParcelDbIdAsync(user, id, null);
        }
        
        /// <summary>
        /// Each call sends its own argument array, so two pending lookups with different ids do not
        /// share request data.
        /// </summary>
        public void getShipmentFromParcelDbIdAsync(user user, string id, object userState) {
            if ((this.getShipmentFromParcelDbIdOperationCompleted == null)) {
                this.getShipmentFromParcelDbIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentFromParcelDbIdOperationCompleted);
            }
            // The reply is delivered only through the getShipmentFromParcelDbIdCompleted event,
            // and this method returns before the server has answered.
            this.InvokeAsync("getShipmentFromParcelDbId", new object[] {
                        user,
                        id}, this.getShipmentFromParcelDbIdOperationCompleted, userState);
        }
        
        private void OngetShipmentFromParcelDbIdOperationCompleted(object arg) {
            if ((this.getShipmentFromParcelDbIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the shipment through the typed args, together with the Error
                // and Cancelled state from the completion record.
                this.getShipmentFromParcelDbIdCompleted(this, new getShipmentFromParcelDbIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ref storage, with element name storage, writes the array as repeated storage elements in
        /// the request. The storage elements in the reply then become the array the caller sees
        /// after the call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantity([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The caller's current array is placed in the request. storage keeps pointing at it
            // until Invoke has returned a normal reply.
            object[] results = this.Invoke("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // This runs only if Invoke returns without throwing. On a SOAP fault the caller's
            // array is left unchanged.
            storage = ((storage[])(results[0]));
        }
        
        /// <summary>
        /// The async form cannot update the caller's array by ref. The checked storages are only
        /// available from the Completed event args.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState, so results of concurrent quantity checks cannot be
            // matched to their input arrays.
            this.checkProductStorageQuantityAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Unlike the synchronous form, the array is only read for the request here. The server's
        /// updated storages come back in checkProductStorageQuantityCompletedEventArgs, and the
        /// variable passed in is not reassigned.
        /// </summary>
        public void checkProductStorageQuantityAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.checkProductStorageQuantityOperationCompleted == null)) {
                this.checkProductStorageQuantityOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityOperationCompleted);
            }
            // The four arguments must stay in the order user, storage, queryFilter, customFilter
            // to match the parameter metadata of checkProductStorageQuantity.
            this.InvokeAsync("checkProductStorageQuantity", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityOperationCompleted, userState);
        }
        
        private void OncheckProductStorageQuantityOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the returned storages from Results. Callers that need them
                // updated must copy them back from the event, since no ref write happens on this
                // path.
                this.checkProductStorageQuantityCompleted(this, new checkProductStorageQuantityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// shipmentidSpecified is ignored by XmlSerializer as an element and decides whether
        /// shipmentid is written. With false, even shipmentid 42 is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void newShipmentComment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int shipmentid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool shipmentidSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string comment) {
            // This is a one-way operation in effect. No result is read, so success is shown only
            // by the absence of an exception.
            this.Invoke("newShipmentComment", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified,
                        comment});
        }
        
        /// <summary>
        /// The short overload gives the comment request no userState, so the completion only tells
        /// success or failure, not which comment it was.
        /// </summary>
        public void newShipmentCommentAsync(user user, int shipmentid, bool shipmentidSpecified, string comment) {
            this.newShipmentCommentAsync(user, shipmentid, shipmentidSpecified, comment, null);
        }
        
        /// <summary>
        /// comment travels as a plain string element, and no length or content check is made before
        /// sending.
        /// </summary>
        public void newShipmentCommentAsync(user user, int shipmentid, bool shipmentidSpecified, string comment, object userState) {
            if ((this.newShipmentCommentOperationCompleted == null)) {
                this.newShipmentCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnewShipmentCommentOperationCompleted);
            }
            // All four values, including the Specified flag, are sent by position, so the flag
            // must stay right after shipmentid to keep its meaning.
            this.InvokeAsync("newShipmentComment", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified,
                        comment}, this.newShipmentCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised once per newShipmentCommentAsync call. Without a subscriber, a failed comment
        /// goes unnoticed.
        /// </summary>
        private void OnnewShipmentCommentOperationCompleted(object arg) {
            if ((this.newShipmentCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A void operation gives plain AsyncCompletedEventArgs with no result. Check Error
                // to find out whether the comment was stored.
                this.newShipmentCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// imageNumber has no Specified flag, so it is always written. An imageNumber of 0 is sent
        /// as 0 instead of being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setAttachment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] attachment attachment, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // user, attachment, imageNumber and mediaUpload map by position to the method's
            // parameters, so their order here must match the signature.
            object[] results = this.Invoke("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload});
            // The transaction number is returned as the server sends it. A missing element comes
            // back as null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The short overload gives a null userState, which makes concurrent uploads
        /// indistinguishable in setAttachmentCompleted.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload) {
            this.setAttachmentAsync(user, attachment, imageNumber, mediaUpload, null);
        }
        
        /// <summary>
        /// userState can carry the image number or a reference to the upload so that the
        /// transaction number in the completion can be tied back to it.
        /// </summary>
        public void setAttachmentAsync(user user, attachment attachment, int imageNumber, mediaUpload mediaUpload, object userState) {
            if ((this.setAttachmentOperationCompleted == null)) {
                this.setAttachmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetAttachmentOperationCompleted);
            }
            // The attachment and mediaUpload objects are serialized when the request is written,
            // so changing them after this call may race with serialization.
            this.InvokeAsync("setAttachment", new object[] {
                        user,
                        attachment,
                        imageNumber,
                        mediaUpload}, this.setAttachmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// The transaction number is reached only through the typed event args, and only when Error
        /// is null and Cancelled is false.
        /// </summary>
        private void OnsetAttachmentOperationCompleted(object arg) {
            if ((this.setAttachmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setAttachmentCompleted(this, new setAttachmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Only deliveryTransportId has a Specified flag. A call with 7, false, 2 and an upload
        /// sends imageNumber 2 and the mediaUpload but no deliveryTransportId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setDeliveryTransportImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deliveryTransportId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool deliveryTransportIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The Specified flag sits right after deliveryTransportId in the array, matching the
            // parameter order, so Invoke can pair it with the value it controls.
            object[] results = this.Invoke("setDeliveryTransportImage", new object[] {
                        user,
                        deliveryTransportId,
                        deliveryTransportIdSpecified,
                        imageNumber,
                        mediaUpload});
            // Returns the same transactionNumber element as setAttachment, read from the first
            // result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// With a null userState, concurrent image uploads cannot be told apart by their
        /// completions.
        /// </summary>
        public void setDeliveryTransportImageAsync(user user, int deliveryTransportId, bool deliveryTransportIdSpecified, int imageNumber, mediaUpload mediaUpload) {
            this.setDeliveryTransportImageAsync(user, deliveryTransportId, deliveryTransportIdSpecified, imageNumber, mediaUpload, null);
        }
        
        /// <summary>
        /// The five values are sent by position together with the shared callback, which routes the
        /// reply to setDeliveryTransportImageCompleted.
        /// </summary>
        public void setDeliveryTransportImageAsync(user user, int deliveryTransportId, bool deliveryTransportIdSpecified, int imageNumber, mediaUpload mediaUpload, object userState) {
            if ((this.setDeliveryTransportImageOperationCompleted == null)) {
                this.setDeliveryTransportImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportImageOperationCompleted);
            }
            this.InvokeAsync("setDeliveryTransportImage", new object[] {
                        user,
                        deliveryTransportId,
                        deliveryTransportIdSpecified,
                        imageNumber,
                        mediaUpload}, this.setDeliveryTransportImageOperationCompleted, userState);
        }
        
        private void OnsetDeliveryTransportImageOperationCompleted(object arg) {
            if ((this.setDeliveryTransportImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args hold the returned transaction number in Results, beside the
                // Error, Cancelled and UserState from the completion record.
                this.setDeliveryTransportImageCompleted(this, new setDeliveryTransportImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return attribute names each result element enumGroup. The groups come back as
        /// repeated elements in the response wrapper and are gathered into the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enumGroup", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup[] getEnumGroupsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // queryFilter and customFilter are sent as given. This side adds no default filter, so
            // what a null filter means is up to the server.
            object[] results = this.Invoke("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The cast expects the serializer to have produced an enumGroup array for the
            // enumGroup elements.
            return ((enumGroup[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the filters behind a result are not carried back in
        /// the completion args.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumGroupsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// The filters can be passed as userState to find out which query a given
        /// getEnumGroupsByFiltersCompleted event answers.
        /// </summary>
        public void getEnumGroupsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumGroupsByFiltersOperationCompleted == null)) {
                this.getEnumGroupsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumGroupsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getEnumGroupsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumGroupsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumGroupsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumGroupsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The groups travel inside Results. Subscribers check Error first, because a fault
                // leaves no usable groups.
                this.getEnumGroupsByFiltersCompleted(this, new getEnumGroupsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("enum", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public @enum[] getEnumsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The same filter pair as getEnumGroupsByFilters is sent, in the same order, for the
            // enum values.
            object[] results = this.Invoke("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The @ prefix is needed in the cast too, otherwise enum would be read as the keyword
            // and the line would not compile.
            return ((@enum[])(results[0]));
        }
        
        /// <summary>
        /// A null userState again means concurrent enum queries cannot be told apart in their
        /// completions.
        /// </summary>
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getEnumsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        public void getEnumsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getEnumsByFiltersOperationCompleted == null)) {
                this.getEnumsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetEnumsByFiltersOperationCompleted);
            }
            // The arguments and the cached callback go to InvokeAsync, and the reply comes back
            // through OngetEnumsByFiltersOperationCompleted.
            this.InvokeAsync("getEnumsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getEnumsByFiltersOperationCompleted, userState);
        }
        
        private void OngetEnumsByFiltersOperationCompleted(object arg) {
            if ((this.getEnumsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getEnumsByFiltersCompleted(this, new getEnumsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With no parameters, the wrapped request element getVersion is sent empty, and only the
        /// version element is read from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public version getVersion() {
            // The operation takes no parameters, so it sends an empty array. Passing null would
            // not describe an empty parameter list.
            object[] results = this.Invoke("getVersion", new object[0]);
            // The returned version object comes straight from the first result slot, with no
            // further check on this side.
            return ((version)(results[0]));
        }
        
        public void getVersionAsync() {
            // null here selects getVersionAsync(object), so the version request is sent with no
            // userState.
            this.getVersionAsync(null);
        }
        
        public void getVersionAsync(object userState) {
            if ((this.getVersionOperationCompleted == null)) {
                this.getVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionOperationCompleted);
            }
            // An empty array is used for the async call as well, matching the synchronous
            // getVersion.
            this.InvokeAsync("getVersion", new object[0], this.getVersionOperationCompleted, userState);
        }
        
        private void OngetVersionOperationCompleted(object arg) {
            if ((this.getVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The version travels in Results, and a failed request shows up in Error instead.
                this.getVersionCompleted(this, new getVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Element name storagereservation makes each reservation a repeated element directly in
        /// the request wrapper, without an extra array wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void reserveStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storagereservation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageReservation[] storagereservation) {
            // No result is returned. A failed reservation shows up only as an exception, such as a
            // SOAP fault.
            this.Invoke("reserveStorage", new object[] {
                        user,
                        storagereservation});
        }
        
        /// <summary>
        /// The short overload leaves the reservation without a userState, so its completion cannot
        /// be tied back to the array that was sent.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation) {
            this.reserveStorageAsync(user, storagereservation, null);
        }
        
        /// <summary>
        /// userState is the only way to learn, in reserveStorageCompleted, which set of
        /// reservations a success or an Error belongs to.
        /// </summary>
        public void reserveStorageAsync(user user, storageReservation[] storagereservation, object userState) {
            if ((this.reserveStorageOperationCompleted == null)) {
                this.reserveStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreserveStorageOperationCompleted);
            }
            // The reservation array is read when the request is serialized, so its contents at
            // that time decide what the server reserves.
            this.InvokeAsync("reserveStorage", new object[] {
                        user,
                        storagereservation}, this.reserveStorageOperationCompleted, userState);
        }
        
        private void OnreserveStorageOperationCompleted(object arg) {
            if ((this.reserveStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like newShipmentComment, completion carries only Error, Cancelled and UserState.
                // Subscribers must check Error to know whether the reservation was made.
                this.reserveStorageCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is SdfPackageResponse with a capital S while the type is
        /// sdfPackageResponse. XML element names are case-sensitive, so the reply must use exactly
        /// that spelling to be mapped.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // device and custom2 are sent as plain strings in this order after user, with no check
            // on this side before the request is built.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // This cast gives null if the server left out SdfPackageResponse. Callers must check
            // for null before reading any fields.
            return ((sdfPackageResponse)(results[0]));
        }
    }
}

/*
 * Client-side proxy for a SOAP transport-management web service, offering each operation as a
 * blocking call and as an event-based asynchronous call. A blocking call packs its arguments, in
 * declaration order, into an object array and passes it with the operation name to the base class
 * Invoke. It then casts the first entry of the returned array to the declared result type. An
 * asynchronous call first makes sure a per-operation SendOrPostCallback field exists, bound to a
 * private completion handler, and then starts InvokeAsync with that callback and a caller token.
 * When the reply arrives, the handler wraps results, error, cancellation flag and token in typed
 * event args and raises the matching Completed event, but only if it has subscribers.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// The empty first argument sends an empty SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setDeliveryTransportItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int deliveryTransportItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool deliveryTransportItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The array must list the arguments in the same order as the method's parameters,
            // because the serializer maps entries to parameters by position. The XmlIgnore flag
            // never becomes an element of its own; it only decides whether deliveryTransportItemId
            // is written. With id 42 and the flag false, the request carries user, imageNumber and
            // mediaUpload but no deliveryTransportItemId element. A SOAP fault from the server
            // surfaces here as a SoapException thrown out of Invoke.
            object[] results = this.Invoke("setDeliveryTransportItemImage", new object[] {
                        user,
                        deliveryTransportItemId,
                        deliveryTransportItemIdSpecified,
                        imageNumber,
                        mediaUpload});
            // A missing element gives null here rather than an exception.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Shorter overload: passes every argument through with a null caller token, so the
        /// completed event args can't tell this call apart from others started the same way.
        /// </summary>
        public void setDeliveryTransportItemImageAsync(user user, int deliveryTransportItemId, bool deliveryTransportItemIdSpecified, int imageNumber, mediaUpload mediaUpload) {
            this.setDeliveryTransportItemImageAsync(user, deliveryTransportItemId, deliveryTransportItemIdSpecified, imageNumber, mediaUpload, null);
        }

        /// <summary>
        /// userState comes back unchanged as UserState in the completed event args, which lets one
        /// shared handler match a result to the call that started it.
        /// </summary>
        public void setDeliveryTransportItemImageAsync(user user, int deliveryTransportItemId, bool deliveryTransportItemIdSpecified, int imageNumber, mediaUpload mediaUpload, object userState) {
            // The delegate is created lazily on the first async call and stored, so later calls on
            // this instance reuse one callback object instead of allocating a new one each time.
            if ((this.setDeliveryTransportItemImageOperationCompleted == null)) {
                this.setDeliveryTransportItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryTransportItemImageOperationCompleted);
            }
            // InvokeAsync returns at once. The reply is later handed to the stored callback, which
            // runs OnsetDeliveryTransportItemImageOperationCompleted. The argument array follows
            // the same position rule as the blocking call, with the Specified flag again only
            // deciding whether the id element is sent.
            this.InvokeAsync("setDeliveryTransportItemImage", new object[] {
                        user,
                        deliveryTransportItemId,
                        deliveryTransportItemIdSpecified,
                        imageNumber,
                        mediaUpload}, this.setDeliveryTransportItemImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the outcome of the call as a plain object and turns it into the
        /// operation-specific event args that subscribers see.
        /// </summary>
        private void OnsetDeliveryTransportItemImageOperationCompleted(object arg) {
            // With no subscriber, the outcome is dropped unread, including any Error. Unlike the
            // blocking form, a failed async call then goes unnoticed.
            if ((this.setDeliveryTransportItemImageCompleted != null)) {
                // The cast holds because InvokeAsync hands InvokeCompletedEventArgs to the
                // callback it was given.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are passed on as they are. Failures
                // arrive through Error rather than being thrown on this path.
                this.setDeliveryTransportItemImageCompleted(this, new setDeliveryTransportItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The request wrapper element is named after the operation and lives in RequestNamespace.
        /// Its user and id children are unqualified, so they carry no namespace. The reply's
        /// product element is what becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // Two arguments in parameter order: user first, then the id string.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // The method has no out or ref parameters, so index 0 is the only entry and holds the
            // product read from the response.
            return ((product)(results[0]));
        }

        /// <summary>
        /// Starts the call without a caller token.
        /// </summary>
        public void getProductByIdAsync(user user, string id) {
            this.getProductByIdAsync(user, id, null);
        }

        /// <summary>
        /// Pass a distinct userState per call when several product lookups run at once, so the
        /// completed handler can tell which id each result answers.
        /// </summary>
        public void getProductByIdAsync(user user, string id, object userState) {
            // The null test keeps a single callback instance for the lifetime of this proxy.
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            // The user and id order must match getProductById's parameter order.
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per finished getProductById async call, through the callback stored in
        /// getProductByIdOperationCompleted.
        /// </summary>
        private void OngetProductByIdOperationCompleted(object arg) {
            // Nothing is raised when no handler is attached to getProductByIdCompleted.
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the product to the handler; here it is still inside the
                // untyped Results array.
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The reply element is transactionNumber, the same name setDeliveryTransportItemImage
        /// reads. imageNumber has no Specified flag, so it is always written, zero included.
        /// shipmentImage and mediaUpload are complex objects written by the XML serializer.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setShipmentImageDetail([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shipmentImage shipmentImage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Order here is user, shipmentImage, imageNumber, mediaUpload, exactly as declared.
            // Swapping entries would put values under the wrong elements or fail serialization.
            object[] results = this.Invoke("setShipmentImageDetail", new object[] {
                        user,
                        shipmentImage,
                        imageNumber,
                        mediaUpload});
            // Yields the transaction number string the service sent back.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Caller-token-free overload; it forwards null as userState.
        /// </summary>
        public void setShipmentImageDetailAsync(user user, shipmentImage shipmentImage, int imageNumber, mediaUpload mediaUpload) {
            this.setShipmentImageDetailAsync(user, shipmentImage, imageNumber, mediaUpload, null);
        }

        /// <summary>
        /// Same pattern as the other async forms: make sure the callback exists, then start
        /// InvokeAsync with the caller's token.
        /// </summary>
        public void setShipmentImageDetailAsync(user user, shipmentImage shipmentImage, int imageNumber, mediaUpload mediaUpload, object userState) {
            // Created once per proxy instance and reused by later setShipmentImageDetail async
            // calls.
            if ((this.setShipmentImageDetailOperationCompleted == null)) {
                this.setShipmentImageDetailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShipmentImageDetailOperationCompleted);
            }
            // The argument array matches the blocking call's order so both forms send the same
            // request shape.
            this.InvokeAsync("setShipmentImageDetail", new object[] {
                        user,
                        shipmentImage,
                        imageNumber,
                        mediaUpload}, this.setShipmentImageDetailOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a setShipmentImageDetail async call ends, whether it succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnsetShipmentImageDetailOperationCompleted(object arg) {
            // Skips building event args when there is no subscriber.
            if ((this.setShipmentImageDetailCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The transaction number string stays in Results until the typed args expose it.
                this.setShipmentImageDetailCompleted(this, new setShipmentImageDetailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The XmlElement attributes give no names, so element names come from the parameter names.
        /// The cart goes out as shiplistcart and the report number as reportno, so renaming a
        /// parameter changes what the service receives. Only reportno has a Specified flag;
        /// reportparam, printer and format have none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jasperExportResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jasperExportResult printShiplistCart([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shiplist shiplist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shiplistCart shiplistcart, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int reportno, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool reportnoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string reportparam, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string format) {
            // With reportno 3 and reportnoSpecified false, the request has no reportno element at
            // all. With the flag true, it carries reportno 3. The flag sits right after reportno,
            // matching the parameter list.
            object[] results = this.Invoke("printShiplistCart", new object[] {
                        user,
                        shiplist,
                        shiplistcart,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format});
            // The jasperExportResult object is read from the response element of that name.
            return ((jasperExportResult)(results[0]));
        }

        /// <summary>
        /// Forwards all eight print arguments plus a null token.
        /// </summary>
        public void printShiplistCartAsync(user user, shiplist shiplist, shiplistCart shiplistcart, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format) {
            this.printShiplistCartAsync(user, shiplist, shiplistcart, reportno, reportnoSpecified, reportparam, printer, format, null);
        }

        /// <summary>
        /// userState returns in the completed args and lets the handler tell concurrent print jobs
        /// apart.
        /// </summary>
        public void printShiplistCartAsync(user user, shiplist shiplist, shiplistCart shiplistcart, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format, object userState) {
            // Created lazily, so the delegate is allocated only if this proxy ever prints
            // asynchronously.
            if ((this.printShiplistCartOperationCompleted == null)) {
                this.printShiplistCartOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintShiplistCartOperationCompleted);
            }
            // The reportnoSpecified flag goes in the array too; the serializer reads it to decide
            // whether reportno is written.
            this.InvokeAsync("printShiplistCart", new object[] {
                        user,
                        shiplist,
                        shiplistcart,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format}, this.printShiplistCartOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback target for printShiplistCart async completions.
        /// </summary>
        private void OnprintShiplistCartOperationCompleted(object arg) {
            // An unsubscribed event means the export result and any error are discarded.
            if ((this.printShiplistCartCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw Results array to the typed args, which expose the
                // jasperExportResult.
                this.printShiplistCartCompleted(this, new printShiplistCartCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The return is a repeated parcelType element, so each parcelType element in the response
        /// becomes one array entry, in the order received.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getParcelType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user goes out.
            object[] results = this.Invoke("getParcelType", new object[] {
                        user});
            // The array cast works because the serializer builds a parcelType[] from the repeated
            // elements.
            return ((parcelType[])(results[0]));
        }

        /// <summary>
        /// Null token overload.
        /// </summary>
        public void getParcelTypeAsync(user user) {
            this.getParcelTypeAsync(user, null);
        }

        /// <summary>
        /// The returned parcel types reach subscribers of getParcelTypeCompleted together with this
        /// userState.
        /// </summary>
        public void getParcelTypeAsync(user user, object userState) {
            // Reuses the stored callback after the first async call on this instance.
            if ((this.getParcelTypeOperationCompleted == null)) {
                this.getParcelTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelTypeOperationCompleted);
            }
            // Single-entry argument array holding just the user.
            this.InvokeAsync("getParcelType", new object[] {
                        user}, this.getParcelTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the completion outcome into getParcelTypeCompletedEventArgs.
        /// </summary>
        private void OngetParcelTypeOperationCompleted(object arg) {
            if ((this.getParcelTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on whatever context the base class posts the callback to, not necessarily
                // the thread that started the call.
                this.getParcelTypeCompleted(this, new getParcelTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The response elements are matched by the lower-case name complaintcause, not by the type
        /// name complaintCause. XML names are case-sensitive, so a reply spelled differently would
        /// not fill the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; there is no filter argument.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // Each complaintcause element becomes one complaintCause entry.
            return ((complaintCause[])(results[0]));
        }

        /// <summary>
        /// Forwards null as the caller token.
        /// </summary>
        public void getAllComplaintCauseAsync(user user) {
            this.getAllComplaintCauseAsync(user, null);
        }

        /// <summary>
        /// Same callback-then-InvokeAsync sequence as the other operations.
        /// </summary>
        public void getAllComplaintCauseAsync(user user, object userState) {
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            // The completion goes through getAllComplaintCauseOperationCompleted to
            // OngetAllComplaintCauseOperationCompleted.
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the finished call for getAllComplaintCauseCompleted subscribers.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Both lookup keys go out as plain string elements named articleNumber and
        /// batchSerialNumber. The single batchSerial element in the reply becomes the return value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Argument order is user, articleNumber, batchSerialNumber. Swapping the two strings
            // would send each value under the other element name.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // Returns the one batchSerial read from the response.
            return ((batchSerial)(results[0]));
        }

        /// <summary>
        /// Starts the lookup with a null token.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }

        /// <summary>
        /// The token lets a handler that serves several lookups match each batchSerial to its
        /// request.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            // The callback field is set once and kept for this proxy's lifetime.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            // The async request carries the same three arguments in the same order as the blocking
            // form.
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a batch-serial lookup finishes.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the batchSerial result, error and cancellation state to the
                // handler.
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// oldest and limit have no Specified flags, so both are always in the request, false and 0
        /// included. Each storages element in the response becomes one storage entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // user, product, oldest, limit in declared order; oldest and limit are boxed into the
            // object array.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Casts the deserialized storages elements to storage[].
            return ((storage[])(results[0]));
        }

        /// <summary>
        /// Null token overload.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }

        /// <summary>
        /// Starts getStoragesWithBatch without blocking the caller.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            // Lazy creation of the shared completion callback.
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // limit goes out as given; with limit 5 the element reads 5, and with 0 it reads 0.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion target for getStoragesWithBatch async calls.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array reaches the handler through the typed args.
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// requestParams is sent as one complex element whose content the serializer builds from
        /// the object's members. The reply's repeated shipmentStatusType elements fill the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipmentStatusType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipmentStatusType[] getShipmentStatusTypesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // user, then requestParams.
            object[] results = this.Invoke("getShipmentStatusTypesByFilters", new object[] {
                        user,
                        requestParams});
            // Array cast of the deserialized shipmentStatusType elements.
            return ((shipmentStatusType[])(results[0]));
        }

        /// <summary>
        /// Forwards null as userState.
        /// </summary>
        public void getShipmentStatusTypesByFiltersAsync(user user, requestParams requestParams) {
            this.getShipmentStatusTypesByFiltersAsync(user, requestParams, null);
        }

        /// <summary>
        /// The filters and token go into InvokeAsync; the token returns in the completed args.
        /// </summary>
        public void getShipmentStatusTypesByFiltersAsync(user user, requestParams requestParams, object userState) {
            // Reuses the stored delegate after the first call.
            if ((this.getShipmentStatusTypesByFiltersOperationCompleted == null)) {
                this.getShipmentStatusTypesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentStatusTypesByFiltersOperationCompleted);
            }
            // Argument order mirrors getShipmentStatusTypesByFilters.
            this.InvokeAsync("getShipmentStatusTypesByFilters", new object[] {
                        user,
                        requestParams}, this.getShipmentStatusTypesByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the outcome into getShipmentStatusTypesByFiltersCompletedEventArgs.
        /// </summary>
        private void OngetShipmentStatusTypesByFiltersOperationCompleted(object arg) {
            if ((this.getShipmentStatusTypesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised only when a handler is attached.
                this.getShipmentStatusTypesByFiltersCompleted(this, new getShipmentStatusTypesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Each order in deliveryShiplistOrders is written as its own repeated
        /// deliveryShiplistOrders element with no enclosing wrapper, because the XmlElement
        /// attribute on an array flattens it. Three orders give three sibling elements. importTime
        /// is sent only when importTimeSpecified is true.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryShiplistOrder[] getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("deliveryShiplistOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deliveryShiplistOrder[] deliveryShiplistOrders, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // The flag sits right after importTime, matching the parameter list. With the flag
            // false, no importTime element is written, whatever DateTime is passed,
            // default(DateTime) included.
            object[] results = this.Invoke("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTime", new object[] {
                        user,
                        deliveryShiplistOrders,
                        importTime,
                        importTimeSpecified});
            // Each deliveryShiplistOrder element in the reply becomes one array entry.
            return ((deliveryShiplistOrder[])(results[0]));
        }

        /// <summary>
        /// Forwards the orders, time and flag with a null token.
        /// </summary>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, System.DateTime importTime, bool importTimeSpecified) {
            this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeAsync(user, deliveryShiplistOrders, importTime, importTimeSpecified, null);
        }

        /// <summary>
        /// The token lets the handler tell apart several order queries started at once.
        /// </summary>
        public void getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeAsync(user user, deliveryShiplistOrder[] deliveryShiplistOrders, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // Created once and reused for later calls of this operation.
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted);
            }
            // Same argument order and Specified handling as the blocking form.
            this.InvokeAsync("getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTime", new object[] {
                        user,
                        deliveryShiplistOrders,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the shiplist-order query.
        /// </summary>
        private void OngetAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeOperationCompleted(object arg) {
            if ((this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the order array, error, cancellation flag and token for subscribers.
                this.getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeCompleted(this, new getAllDeliveryShiplistOrderByDeliveryShiplistOrdersAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes only the user. The reply's repeated freightCarrier elements become the returned
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-entry argument array.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Cast to freightCarrier[] from the deserialized response.
            return ((freightCarrier[])(results[0]));
        }

        /// <summary>
        /// Null token overload.
        /// </summary>
        public void getFreightCarrierAsync(user user) {
            this.getFreightCarrierAsync(user, null);
        }

        /// <summary>
        /// Starts the carrier lookup asynchronously.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            // Lazily creates the stored callback.
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            // The completion is later routed through getFreightCarrierOperationCompleted.
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when a getFreightCarrier async call ends.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises getFreightCarrierCompleted with the typed args.
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// clientId has no Specified flag, so it is always written; a clientId of 0 is sent as 0,
        /// not left out. The reply is read from storages elements, the same name
        /// getStoragesWithBatch uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // user, product, clientId in declared order.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // Returns the storages elements cast to storage[].
            return ((storage[])(results[0]));
        }

        /// <summary>
        /// Forwards null as the caller token.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }

        /// <summary>
        /// The token comes back in getStoragesByProductAndClientIdCompletedEventArgs.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            // Set up once per proxy instance, then reused.
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            // Same three arguments and order as the blocking call.
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Final completion handler: it converts the outcome and raises the event when subscribed.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array, error, cancellation flag and token pass unchanged into the
                // typed args.
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Client-side SOAP calls to a production-management web service: each remote operation has a
 * blocking method, a pair of asynchronous overloads and a private completion handler. The blocking
 * method packs its arguments, in declaration order, into an object array. It passes that array
 * with the operation name to the base class Invoke and casts the first returned element to the
 * result type. Each asynchronous overload creates one SendOrPostCallback for its operation the
 * first time it is used, stores it in a field and reuses it on later calls. InvokeAsync routes the
 * reply to that callback, which wraps the outcome in event arguments and raises the operation's
 * Completed event; the shorter async overloads only add a null user state.
 */
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.wsProductionManagement {
    public partial class ProductionManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for the batch-serial lookup. It receives what InvokeAsync posts to
        /// the stored SendOrPostCallback and runs on the synchronization context captured when the
        /// call started, so a caller that started from a UI thread gets its event on that thread.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            // The subscriber list is read only when the response arrives. A handler attached after
            // that point misses the reply. With no subscriber at all, the result and any Error are
            // discarded.
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                // The base class posts an InvokeCompletedEventArgs to this callback, so the cast
                // holds. Its Results, Error, Cancelled flag and UserState are copied into the
                // typed arguments.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storage lookup for a product with batch data. The attribute fixes the wire format: an
        /// empty SOAPAction, document/literal encoding, parameters wrapped in an element in the
        /// service namespace, and child elements without a namespace qualifier. The return element
        /// name "storages" must match the server's response exactly, because XML names are
        /// case-sensitive.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // Invoke looks up the SOAP metadata by operation name and serializes this array by
            // position against the method's parameters, so the order user, product, oldest, limit
            // must follow the signature. The values go out unchecked, so a zero or negative limit
            // reaches the server as given. A SOAP fault surfaces here as a SoapException.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // Results holds the return value first, followed by any ref or out values. Only the
            // return value exists here, so element 0 is the storage array.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Supplies a null user state. Such a call cannot be targeted by CancelAsync, and its
        /// completion event reports UserState as null.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <summary>
        /// The userState travels with the request and comes back in the event arguments. The base
        /// class tracks pending calls by this value, so a second call started with the same
        /// non-null state while the first is still outstanding is rejected. Calls with a null state
        /// may overlap freely.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            // The delegate is built on first use and cached in the field, so every later call
            // reuses the same callback.
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // Returns without waiting for the server. The positional argument rules of the
            // blocking call apply here too, but failures arrive in the completed event's Error
            // instead of being thrown.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds getStoragesWithBatchCompletedEventArgs around the raw Results array, so the
        /// subscriber reads the storages from the typed arguments.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches every complaint cause visible to the given user. The response element is the
        /// all-lowercase "complaintcause", unlike the type name, and must keep exactly that
        /// spelling to match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument. It is serialized as the single child of the wrapper
            // element.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // Element 0 of the response is cast to the complaint-cause array that the method
            // returns.
            return ((complaintCause[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state to the full overload.
        /// </summary>
        public void getAllComplaintCauseAsync(user user) {
            this.getAllComplaintCauseAsync(user, null);
        }
        
        /// <summary>
        /// Uses the same cached callback and the same user-state uniqueness rule as the storage
        /// lookup.
        /// </summary>
        public void getAllComplaintCauseAsync(user user, object userState) {
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllComplaintCauseCompleted with the cause list carried in Results. If nothing
        /// is subscribed, the reply is discarded.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Retrieves freight carriers. As with the complaint causes, the only input is the calling
        /// user, and the repeated response element is named "freightCarrier".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The single user argument is sent as the wrapper's only child element.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Starts the carrier fetch without a user state.
        /// </summary>
        public void getFreightCarrierAsync(user user) {
            this.getFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// The callback field for this operation is filled once and then reused on every later
        /// asynchronous call.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the carrier list in getFreightCarrierCompletedEventArgs before raising the event.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists containers for the given user. The response elements are named "container" and are
        /// deserialized into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // Element 0 is the container array that the response produced.
            return ((container[])(results[0]));
        }
        
        /// <summary>
        /// Null user state, so overlapping calls of this overload do not conflict with each other.
        /// </summary>
        public void getAllContainerAsync(user user) {
            this.getAllContainerAsync(user, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then starts the non-blocking call.
        /// </summary>
        public void getAllContainerAsync(user user, object userState) {
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllContainerCompleted with the container list in Results.
        /// </summary>
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Print request for a parcel, with no return value. The blocking call waits for the
        /// server's reply and signals failure only by throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printParcelContents([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel parcel) {
            // The returned array is ignored, because the operation declares no return, ref or out
            // values.
            this.Invoke("printParcelContents", new object[] {
                        user,
                        parcel});
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void printParcelContentsAsync(user user, parcel parcel) {
            this.printParcelContentsAsync(user, parcel, null);
        }
        
        /// <summary>
        /// The parcel print is started the same way as the lookups. Only the completion arguments
        /// differ.
        /// </summary>
        public void printParcelContentsAsync(user user, parcel parcel, object userState) {
            if ((this.printParcelContentsOperationCompleted == null)) {
                this.printParcelContentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintParcelContentsOperationCompleted);
            }
            this.InvokeAsync("printParcelContents", new object[] {
                        user,
                        parcel}, this.printParcelContentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the parcel print.
        /// </summary>
        private void OnprintParcelContentsOperationCompleted(object arg) {
            if ((this.printParcelContentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no result to hand back, so plain AsyncCompletedEventArgs is used.
                // Subscribers can check only Error, Cancelled and UserState.
                this.printParcelContentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Single-object lookup that returns one product rather than an array. The server decides
        /// how an unknown article number is answered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // The article number string is sent unchanged, after the user, in signature order.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // The single product in element 0 becomes the return value.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <summary>
        /// Starts the lookup without blocking. The product arrives in
        /// getProductByArticleNumberCompletedEventArgs.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByArticleNumberCompleted with the looked-up product in Results.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a batch of products to a printer. printtypeSpecified and printcountSpecified
        /// follow the XmlSerializer convention for optional value types: when a flag is false, the
        /// matching printtype or printcount element is left out of the request, and XmlIgnore keeps
        /// the flags themselves off the wire. Example: printtype 3 with printtypeSpecified false
        /// sends no printtype element at all, while printcount 2 with printcountSpecified true
        /// sends a printcount element of 2.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // All eight values, including the two flags, go in signature order. Invoke pairs each
            // position with the parameter metadata that links every value to its Specified flag.
            this.Invoke("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Convenience overload that appends a null user state to the eight print arguments.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// Creates the printProducts completion delegate once and reuses it on later calls.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // Packs the same eight values in the same order as the blocking call, so the Specified
            // flags behave identically.
            this.InvokeAsync("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the product print.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Like the parcel print, this operation has no result, so only error, cancellation
                // and user state reach the subscriber.
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists users who hold a role. The role id travels as a string, and the calling user is a
        /// separate first argument; the returned array holds other user records and is not the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            // The caller comes first and the role id second, matching the signature order that
            // Invoke relies on.
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // Element 0 is deserialized from the repeated "users" elements.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }
        
        /// <summary>
        /// Starts the role lookup without blocking. The user list arrives through
        /// getAllUserWithRoleIdCompletedEventArgs.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllUserWithRoleIdCompleted with the user list in Results.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storage lookup filtered by an integer client id instead of the oldest flag and limit. It
        /// shares the "storages" response element name with the batch lookup, so both deserialize
        /// into storage arrays.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // Sends product and clientId after the user. The client id is sent as given, with no
            // client-side range check.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // The storage array comes back as element 0.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }
        
        /// <summary>
        /// Reuses the cached callback for this operation after the first call.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the storage list in getStoragesByProductAndClientIdCompletedEventArgs.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests a package for a named device within a byte range. The response element is
        /// "SdfPackageResponse", capitalized unlike the other return elements, and deserializes
        /// into a single sdfPackageResponse object. Example: startByte 0 and endByte 1023 are sent
        /// as two integer elements exactly as given, and any range rules are left to the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // The device string and both byte bounds follow the user in signature order.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // The single response object in element 0 is returned.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <summary>
        /// Asynchronous form of the package request. The package arrives in
        /// receivePackageForDeviceCompletedEventArgs.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises receivePackageForDeviceCompleted with the package in Results.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Submits a print record. Like the other print operations it returns nothing, so a
        /// blocking call that returns without an exception is the only sign of success.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] print print) {
            // The returned array is not read, because no result is declared.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void setPrintAsync(user user, print print) {
            this.setPrintAsync(user, print, null);
        }
        
        /// <summary>
        /// Starts the print submission and routes completion through the cached delegate.
        /// </summary>
        public void setPrintAsync(user user, print print, object userState) {
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of the print submission.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            if ((this.setPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result is available, so the base AsyncCompletedEventArgs is enough.
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Saves a product and takes it by ref. The server's reply carries the product back, and
        /// the caller's variable is replaced with that newly deserialized object, so other
        /// references to the old object still see its previous state.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref product product) {
            // The product is sent with the user. In the reply, element 0 is the product returned
            // for the ref parameter, not a separate return value.
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // Assigning to the ref parameter swaps the caller's reference; the object that was
            // passed in is not modified.
            product = ((product)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form cannot update the caller's variable, because it takes the product
        /// by value.
        /// </summary>
        public void setProductAsync(user user, product product) {
            this.setProductAsync(user, product, null);
        }
        
        /// <summary>
        /// The product returned by the server is reachable only through
        /// setProductCompletedEventArgs once the call completes.
        /// </summary>
        public void setProductAsync(user user, product product, object userState) {
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes Results on, so subscribers can read the product returned by the server.
        /// </summary>
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists printers available to the user. These are the same printer objects that
        /// printProducts accepts as its target.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent.
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // Element 0 becomes the printer array, deserialized from the repeated "printers"
            // elements.
            return ((printer[])(results[0]));
        }
        
        /// <summary>
        /// Forwards a null user state.
        /// </summary>
        public void getPrinterAsync(user user) {
            this.getPrinterAsync(user, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the getPrinter completion delegate, then starts the call.
        /// </summary>
        public void getPrinterAsync(user user, object userState) {
            if ((this.getPrinterOperationCompleted == null)) {
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPrinterCompleted with the printer list in Results.
        /// </summary>
        private void OngetPrinterOperationCompleted(object arg) {
            if ((this.getPrinterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists all production orders for the given user. The response elements are named
        /// "productionOrders".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument in the request array.
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // The production order array is taken from element 0.
            return ((productionOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the production order fetch without a user state, forwarding null to the
        /// two-argument overload.
        /// </summary>
        public void getAllProductionOrderAsync(user user) {
            this.getAllProductionOrderAsync(user, null);
        }
    }
}

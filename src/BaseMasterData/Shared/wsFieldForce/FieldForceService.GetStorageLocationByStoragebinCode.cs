/*
 * Exposes the operations of a remote SOAP field-force service as ordinary methods on a
 * SoapHttpClientProtocol proxy, each offered in a blocking form and an event-based asynchronous
 * form. The blocking form puts its arguments into an object array in parameter order, calls Invoke
 * with the operation name and casts the first result slot to the declared return type. The async
 * form lazily creates one SendOrPostCallback per operation, keeps it in an instance field, and
 * hands it to InvokeAsync with the same arguments and a caller-supplied state object. When the
 * call ends, the private On...Completed handler unwraps the InvokeCompletedEventArgs and raises
 * the matching typed Completed event, but only if something has subscribed.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    
    
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts getAllCartUsageTypes without blocking and returns at once; the caller sees the
        /// outcome only through the getAllCartUsageTypesCompleted event, where userState comes back
        /// unchanged so concurrent calls can be told apart.
        /// </summary>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // The callback delegate is built on the first async call and stored, so every later
            // call of this operation on the same proxy instance reuses it instead of allocating a
            // new one.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            // The operation name must match the name of the proxy method that carries this
            // operation's SOAP attributes, because InvokeAsync looks up the serialization metadata
            // by that name; the array holds the arguments in that method's parameter order.
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each InvokeAsync call, whether it succeeded, failed or was cancelled;
        /// InvokeAsync posts it to the synchronization context that was current when the call
        /// started, so a UI handler can touch controls directly.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            // With no subscriber the outcome, including any error it carries, is dropped; nothing
            // is thrown back to whoever started the async call.
            if ((this.getAllCartUsageTypesCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so the cast only
                // recovers the type that the object parameter of SendOrPostCallback hides.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are forwarded unchanged into the
                // operation-specific event args, with this proxy as sender.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped style: the parameters become child elements of one request
        /// wrapper element in the service namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Blocks the calling thread until the response arrives; a SOAP fault from the server
            // comes out of Invoke as an exception, not as a return value. The array carries user
            // first and storagebinCode second, matching the declared parameters one to one.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // With no out or ref parameters the result array holds only the return value, decoded
            // from the storageLocation element, at index 0.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState, so completions of calls started through this overload carry no
        /// state object to tell them apart.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Non-blocking form of getStorageLocationByStoragebinCode; it returns at once and the
        /// storageLocation arrives through getStorageLocationByStoragebinCodeCompleted.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Same lazy pattern as every operation here: the first async call stores the delegate,
            // later calls find the field set and skip creation.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            // Operation name and argument order must stay in step with the blocking method above,
            // since both resolve to the same SOAP method metadata.
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the storage-bin lookup; it keeps no state of its own and only
        /// forwards what InvokeAsync reports.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raising the event with this proxy as sender lets one handler shared by several
                // proxies tell which one finished.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up products by an EAN value and returns them as an array built from the repeated
        /// products elements in the response; the binding settings are the same as for the
        /// storage-bin lookup.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // No check is made on ean before sending; whatever string the caller passes is
            // serialized into the request as the ean element.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Index 0 is the only slot because the operation has no out parameters; the serializer
            // has already shaped it as a product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Shortcut that starts the EAN search with a null state object.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean) {
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <summary>
        /// Starts the EAN search without blocking; the product array is delivered through
        /// getProductByEanLikeCompleted.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            // user and ean go out in that order, the same order the blocking getProductByEanLike
            // sends them.
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the EAN search outcome to subscribers, if any.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the raw result array, error, cancellation flag and
                // user state exactly as InvokeAsync reported them.
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches attachments matching two filters; queryFilter and customFilter travel as
        /// separate unqualified child elements of the request wrapper, each serialized by its own
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Three arguments give a three-slot array in the order user, queryFilter,
            // customFilter; swapping two would put a value under the wrong element or fail
            // serialization.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // The attachment array comes from the repeated attachment elements of the response and
            // sits alone in the first result slot.
            return ((attachment[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the attachment query.
        /// </summary>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Starts the attachment query without blocking; results arrive through
        /// getAttachmentsByFiltersCompleted.
        /// </summary>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // Both filters are sent exactly as passed, alongside user, in the order the blocking
            // method declares them.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the attachment query outcome only when getAttachmentsByFiltersCompleted has a
        /// subscriber.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the storage location proposals for one stock transfer order number, read from
        /// the storageLocationProposals elements of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // orderNo is sent as a string element after user; the proxy does not parse or validate
            // it.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // The cast needs the result to be an array of storageLocationProposal, which the
            // return attribute above makes the serializer produce.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the proposal lookup.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Starts the proposal lookup without blocking; the array arrives through
        /// getStorageLocationProposalsByStockTransferOrderNoCompleted.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the proposal event only when it has subscribers, so unobserved failures are lost.
        /// </summary>
        private void OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByStockTransferOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByStockTransferOrderNoCompleted(this, new getStorageLocationProposalsByStockTransferOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists users for a store number; the same user type serves both as the calling user
        /// argument and as the element type of the returned array, read from users elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The first user slot is the caller passed in; storeNo follows as the second argument.
            object[] results = this.Invoke("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo});
            // A user array distinct from the user argument, decoded from the response.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the store user listing.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo) {
            this.getAllUserByStoreNoAsync(user, storeNo, null);
        }
        
        /// <summary>
        /// Starts the store user listing without blocking; the array arrives through
        /// getAllUserByStoreNoCompleted.
        /// </summary>
        public void getAllUserByStoreNoAsync(user user, string storeNo, object userState) {
            if ((this.getAllUserByStoreNoOperationCompleted == null)) {
                this.getAllUserByStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStoreNo", new object[] {
                        user,
                        storeNo}, this.getAllUserByStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the store user listing outcome to getAllUserByStoreNoCompleted if it has
        /// subscribers.
        /// </summary>
        private void OngetAllUserByStoreNoOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoCompleted(this, new getAllUserByStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one batchSerial for an article number together with a batch or serial number;
        /// both strings are sent as separate unqualified elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByArticleNumberAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // Order is user, articleNumber, batchSerialNumber; since both lookup keys are strings,
            // swapping them would still compile but send each value under the other element name.
            object[] results = this.Invoke("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber});
            // A single object, not an array, because the return attribute names one batchSerial
            // element.
            return ((batchSerial)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the batch serial lookup.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber) {
            this.getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user, articleNumber, batchSerialNumber, null);
        }
        
        /// <summary>
        /// Starts the batch serial lookup without blocking; the result arrives through
        /// getBatchSerialByArticleNumberAndBatchSerialNumberCompleted.
        /// </summary>
        public void getBatchSerialByArticleNumberAndBatchSerialNumberAsync(user user, string articleNumber, string batchSerialNumber, object userState) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted);
            }
            this.InvokeAsync("getBatchSerialByArticleNumberAndBatchSerialNumber", new object[] {
                        user,
                        articleNumber,
                        batchSerialNumber}, this.getBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the batch serial lookup outcome to subscribers, if any.
        /// </summary>
        private void OngetBatchSerialByArticleNumberAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBatchSerialByArticleNumberAndBatchSerialNumberCompleted(this, new getBatchSerialByArticleNumberAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns storage records for a product; oldest and limit are value types, so both are
        /// always written into the request, even when false or zero, and this method has no way to
        /// leave them out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesWithBatch([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool oldest, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int limit) {
            // For example, getStoragesWithBatch(u, p, true, 5) sends the array {u, p, true, 5},
            // putting oldest and limit on the wire as elements in that order after user and
            // product.
            object[] results = this.Invoke("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit});
            // The storages elements of the response become the storage array in the first result
            // slot.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload that still requires explicit oldest and limit values.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit) {
            this.getStoragesWithBatchAsync(user, product, oldest, limit, null);
        }
        
        /// <summary>
        /// Starts the storage query without blocking; the bool and int are boxed into the argument
        /// array and the result arrives through getStoragesWithBatchCompleted.
        /// </summary>
        public void getStoragesWithBatchAsync(user user, product product, bool oldest, int limit, object userState) {
            if ((this.getStoragesWithBatchOperationCompleted == null)) {
                this.getStoragesWithBatchOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesWithBatchOperationCompleted);
            }
            // The async argument array must list the four values in the same order as the blocking
            // call, or serialization maps them to the wrong elements.
            this.InvokeAsync("getStoragesWithBatch", new object[] {
                        user,
                        product,
                        oldest,
                        limit}, this.getStoragesWithBatchOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the storage query outcome to getStoragesWithBatchCompleted if it has
        /// subscribers.
        /// </summary>
        private void OngetStoragesWithBatchOperationCompleted(object arg) {
            if ((this.getStoragesWithBatchCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesWithBatchCompleted(this, new getStoragesWithBatchCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists complaint causes; the response element name is spelled complaintcause while the
        /// type is complaintCause, and the attribute fixes the element name, so the XML must use
        /// that exact spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("complaintcause", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public complaintCause[] getAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only user is sent, so the array has a single slot.
            object[] results = this.Invoke("getAllComplaintCause", new object[] {
                        user});
            // The complaint cause array is the sole result.
            return ((complaintCause[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the complaint cause listing.
        /// </summary>
        public void getAllComplaintCauseAsync(user user) {
            this.getAllComplaintCauseAsync(user, null);
        }
        
        /// <summary>
        /// Starts the complaint cause listing without blocking; the array arrives through
        /// getAllComplaintCauseCompleted.
        /// </summary>
        public void getAllComplaintCauseAsync(user user, object userState) {
            if ((this.getAllComplaintCauseOperationCompleted == null)) {
                this.getAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllComplaintCauseOperationCompleted);
            }
            this.InvokeAsync("getAllComplaintCause", new object[] {
                        user}, this.getAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the complaint cause outcome only when a handler is attached.
        /// </summary>
        private void OngetAllComplaintCauseOperationCompleted(object arg) {
            if ((this.getAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllComplaintCauseCompleted(this, new getAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists freight carriers for the calling user, read from repeated freightCarrier elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-argument request holding only user.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Cast of the first result slot to the carrier array.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the carrier listing.
        /// </summary>
        public void getFreightCarrierAsync(user user) {
            this.getFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// Starts the carrier listing without blocking; the array arrives through
        /// getFreightCarrierCompleted.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the carrier listing outcome to subscribers, if any.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns sales orders for a requested-order user id, given as a string and sent after the
        /// calling user.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("salesOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salesOrder[] getSalesOrderForRequestedOrderUserId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedOrderUserId) {
            // user first, requestedOrderUserId second, matching the declared parameters.
            object[] results = this.Invoke("getSalesOrderForRequestedOrderUserId", new object[] {
                        user,
                        requestedOrderUserId});
            // The salesOrder elements of the response become the returned array.
            return ((salesOrder[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the sales order lookup.
        /// </summary>
        public void getSalesOrderForRequestedOrderUserIdAsync(user user, string requestedOrderUserId) {
            this.getSalesOrderForRequestedOrderUserIdAsync(user, requestedOrderUserId, null);
        }
        
        /// <summary>
        /// Starts the sales order lookup without blocking; the array arrives through
        /// getSalesOrderForRequestedOrderUserIdCompleted.
        /// </summary>
        public void getSalesOrderForRequestedOrderUserIdAsync(user user, string requestedOrderUserId, object userState) {
            if ((this.getSalesOrderForRequestedOrderUserIdOperationCompleted == null)) {
                this.getSalesOrderForRequestedOrderUserIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSalesOrderForRequestedOrderUserIdOperationCompleted);
            }
            this.InvokeAsync("getSalesOrderForRequestedOrderUserId", new object[] {
                        user,
                        requestedOrderUserId}, this.getSalesOrderForRequestedOrderUserIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the sales order lookup outcome when the event has subscribers.
        /// </summary>
        private void OngetSalesOrderForRequestedOrderUserIdOperationCompleted(object arg) {
            if ((this.getSalesOrderForRequestedOrderUserIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSalesOrderForRequestedOrderUserIdCompleted(this, new getSalesOrderForRequestedOrderUserIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Lists containers for the calling user, read from repeated container elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-slot argument array holding only user.
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // The container array is the only value in the result.
            return ((container[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the container listing.
        /// </summary>
        public void getAllContainerAsync(user user) {
            this.getAllContainerAsync(user, null);
        }
        
        /// <summary>
        /// Starts the container listing without blocking; the array arrives through
        /// getAllContainerCompleted.
        /// </summary>
        public void getAllContainerAsync(user user, object userState) {
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the container listing outcome to getAllContainerCompleted if it has
        /// subscribers.
        /// </summary>
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one product by article number; unlike getProductByEanLike it returns a single
        /// product, read from one product element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // The parameter is spelled articlenumber, and with unqualified element form that
            // spelling becomes the request element name.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // Single product object, cast from the first and only result slot.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the article number lookup.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <summary>
        /// Starts the article number lookup without blocking; the product arrives through
        /// getProductByArticleNumberCompleted.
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
        /// Forwards the article number lookup outcome to subscribers, if any; with none attached,
        /// the outcome is not reported anywhere.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

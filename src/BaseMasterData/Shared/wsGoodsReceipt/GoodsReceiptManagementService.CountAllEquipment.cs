/*
 * Client-side SOAP proxy operations for a goods-receipt service, each offered as a blocking call
 * and as an event-based asynchronous call. A blocking method puts its arguments into an object
 * array in declaration order, passes that array with its own method name to
 * SoapHttpClientProtocol.Invoke, and casts the first element of the returned array to its declared
 * result type. Each asynchronous pair forwards to an overload that creates and caches a
 * SendOrPostCallback on first use, then starts InvokeAsync. When the call ends, the matching
 * On...OperationCompleted handler wraps the InvokeCompletedEventArgs in a typed argument and
 * raises that operation's Completed event. The cached delegates and the events belong to the proxy
 * instance, so every call to the same operation on one proxy shares them.
 */
namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion callback for getGlobalVersion. It copies the result array, error, cancel flag
        /// and user state into getGlobalVersionCompletedEventArgs and raises
        /// getGlobalVersionCompleted. If no handler is attached, the outcome is discarded, and that
        /// includes any error.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg) {
            if ((this.getGlobalVersionCompleted != null)) {
                // The argument comes from the base class's asynchronous machinery as an
                // InvokeCompletedEventArgs. Any other object would make this cast throw
                // InvalidCastException.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The service uses document/literal with wrapped parameters. The request body is a single
        /// element named after the operation in the request namespace, with one unqualified child
        /// element for each serialized parameter. The empty first argument leaves the SOAPAction
        /// value empty.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The string must match this method's C# name, because Invoke finds the SOAP metadata
            // for the method by that name. The array order must match the parameter order, because
            // values are mapped by position.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The single wrapped child of the response, named count by the return attribute,
            // arrives as results[0] as a boxed long. A SOAP fault is raised as an exception from
            // Invoke, so this line does not run in that case.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state. The completed handler then sees null in UserState, and
        /// the call cannot be told apart from other calls by its state.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Returns at once. The count is delivered only through countAllEquipmentCompleted.
        /// userState is passed through unchanged to the event argument, and it is also the key that
        /// CancelAsync uses to find this call.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The delegate is built on the first asynchronous call and then reused by later calls.
            // It only wraps the private completion handler below.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking version. InvokeAsync
            // follows the event-based asynchronous pattern, so the completion callback is posted
            // to the synchronization context that was current when the call started, such as a UI
            // thread.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises countAllEquipmentCompleted with the boxed count, the error and the cancel flag.
        /// The result array is passed on unchanged, even when Error is set or the call was
        /// cancelled. Handlers therefore need to check Error and Cancelled themselves.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg) {
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as the other operations: document/literal, wrapped, with the request and
        /// response namespaces set per call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The user travels as a serialized object and accountexecutive as a plain unqualified
            // element. With IsNullable left at its default, a null string is left out instead of
            // being written as an empty element.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // results[0] is already the deserialized array, so the cast only restores the static
            // type.
            return ((customer[])(results[0]));
        }
        
        /// <summary>
        /// Shorter overload that passes null as the user state.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// The customer array comes back through getCustomerForAccountExecutiveCompleted, on the
        /// synchronization context captured when the call starts.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Creates the callback delegate once and keeps it for every later asynchronous call to
            // this operation.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly: the user first, then
            // accountexecutive.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the outcome in getCustomerForAccountExecutiveCompletedEventArgs. Nothing is raised
        /// when no subscriber is attached.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A one-element argument array, matching the single parameter.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // The repeated storageLocationProposals elements are deserialized into one array,
            // which is returned as is.
            return ((storageLocationProposal[])(results[0]));
        }
        
        public void getAllStorageLocationProposalsAsync(user user) {
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        /// <summary>
        /// No local filtering or paging takes place. The whole proposal list arrives at once in the
        /// completed event.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // Builds the callback on first use and reuses it afterwards.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the proposal array, error, cancel flag and user state to
        /// getAllStorageLocationProposalsCompleted, if a handler is attached.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The operation name and the three positional values must stay aligned with the
            // parameter list. The flag is included because the serializer reads it, even though it
            // never becomes an element.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The response element is named count here too, and it is unboxed directly to long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Null user state, so cancelling by state cannot target this particular call.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking variant; the count arrives in countAllMerchandiseCategoryCompleted.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The cached delegate keeps a new SendOrPostCallback from being allocated on every
            // call.
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // Sends the same three values as the blocking call, including the Specified flag.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises countAllMerchandiseCategoryCompleted when someone has subscribed. Otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // Restores the static array type of the deserialized result.
            return ((shippingType[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getShippingTypesAsync(user user) {
            this.getShippingTypesAsync(user, null);
        }
        
        /// <summary>
        /// The shipping-type array is delivered through getShippingTypesCompleted.
        /// </summary>
        public void getShippingTypesAsync(user user, object userState) {
            // Builds the callback once and reuses it.
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completed call to getShippingTypesCompleted in a typed argument.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The user and accountexecutive are sent in declaration order.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The cast matches the declared return type of the deserialized array.
            return ((productListing[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Asynchronous form of the listing query; results arrive through
        /// getProductListingForAccountExecutiveCompleted.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Creates the callback delegate on first use and reuses it afterwards.
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductListingForAccountExecutiveCompleted with the call's outcome, and only
        /// when a handler is attached.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The whole product is serialized as the second child element of the request.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // Returns the deserialized product from results[0]. The argument object is left as it
            // was.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void createNewProductAsync(user user, product product) {
            this.createNewProductAsync(user, product, null);
        }
        
        /// <summary>
        /// The created product is delivered through createNewProductCompleted. Until that event
        /// fires, the caller has no result to read.
        /// </summary>
        public void createNewProductAsync(user user, product product, object userState) {
            // Builds the callback once and then reuses it.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the create outcome in createNewProductCompletedEventArgs. A server error reaches
        /// the caller only through the Error field passed here.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only positional argument.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // Returns the deserialized array as storageSection[].
            return ((storageSection[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getAllStorageSectionAsync(user user) {
            this.getAllStorageSectionAsync(user, null);
        }
        
        /// <summary>
        /// Non-blocking form; the sections arrive through getAllStorageSectionCompleted.
        /// </summary>
        public void getAllStorageSectionAsync(user user, object userState) {
            // The delegate is created on the first asynchronous call and reused afterwards.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStorageSectionCompleted with the result, the error and the cancel flag.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The user and product are sent in declaration order.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Returns the proposals as an array.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        /// <summary>
        /// The proposals for the product arrive through
        /// getStorageLocationProposalsByProductCompleted.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Creates the callback lazily and caches it.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getStorageLocationProposalsByProductCompleted when a subscriber
        /// exists.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getPurchaseOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ordernumber) {
            // Four entries, because the method has four parameters. The serializer reads
            // clientSpecified instead of writing it, so the request has at most three child
            // elements.
            object[] results = this.Invoke("getPurchaseOrder", new object[] {
                        user,
                        client,
                        clientSpecified,
                        ordernumber});
            // results[0] holds the single purchaseorder element, deserialized as purchaseOrder.
            return ((purchaseOrder)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getPurchaseOrderAsync(user user, int client, bool clientSpecified, string ordernumber) {
            this.getPurchaseOrderAsync(user, client, clientSpecified, ordernumber, null);
        }
        
        /// <summary>
        /// The purchase order is delivered through getPurchaseOrderCompleted, on the
        /// synchronization context captured here.
        /// </summary>
        public void getPurchaseOrderAsync(user user, int client, bool clientSpecified, string ordernumber, object userState) {
            // Builds the callback once and reuses it.
            if ((this.getPurchaseOrderOperationCompleted == null)) {
                this.getPurchaseOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderOperationCompleted);
            }
            // Keeps the four positional values in the same order as the blocking call, including
            // the Specified flag.
            this.InvokeAsync("getPurchaseOrder", new object[] {
                        user,
                        client,
                        clientSpecified,
                        ordernumber}, this.getPurchaseOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the purchase-order outcome in getPurchaseOrderCompletedEventArgs and raises the
        /// event if a handler is attached.
        /// </summary>
        private void OngetPurchaseOrderOperationCompleted(object arg) {
            if ((this.getPurchaseOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrderCompleted(this, new getPurchaseOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The user and storagebinCode are sent in declaration order.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Casts the single deserialized element to storageLocation.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// The storage location arrives through getStorageLocationByStoragebinCodeCompleted.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Creates the callback delegate on first use and caches it for later calls.
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationByStoragebinCodeCompleted with the outcome, and only when a
        /// handler is attached.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The user and ean are sent as the two child elements.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Returns the matching products as an array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean) {
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <summary>
        /// Product search results come back through getProductByEanLikeCompleted.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            // Builds the callback once and reuses it.
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the search outcome to getProductByEanLikeCompleted in a typed argument.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // The user and orderNo are sent in declaration order.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // Returns the proposals as storageLocationProposal[].
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as the user state.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
        
        /// <summary>
        /// Starts the proposal query without blocking. userState is carried through to the
        /// completed event and identifies the call for CancelAsync.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo, object userState) {
            // The callback delegate is created on the first call and reused afterwards.
            if ((this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted == null)) {
                this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByStockTransferOrderNoOperationCompleted);
            }
            // Uses the same operation name and argument order as the blocking method, so both
            // paths send identical requests.
            this.InvokeAsync("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo}, this.getStorageLocationProposalsByStockTransferOrderNoOperationCompleted, userState);
        }
    }
}

/*
 * Client-side SOAP calls to a picking and master-data service. Each remote operation is exposed as
 * a blocking method that passes its arguments to Invoke and casts the first result, plus Async
 * overloads that start the same operation through InvokeAsync. For each operation, the Async path
 * creates one SendOrPostCallback field on first use and hands it to InvokeAsync with the argument
 * array and an optional userState. Later the matching On...Completed method receives an
 * InvokeCompletedEventArgs, wraps its results, error, cancellation and userState in an event args
 * object, and raises the operation's Completed event only if a handler is attached. Every argument
 * array must list values in the parameter order of the method that carries the SOAP attributes,
 * because the serializer matches them by position.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Forwards with a null userState, so a handler of printPicklistCompleted sees a null
        /// UserState and cannot tell this call apart from other pending printPicklist calls.
        /// </summary>
        public void printPicklistAsync(user user, picklist picklist, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, string infodata2, printer printer) {
            this.printPicklistAsync(user, picklist, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, infodata2, printer, null);
        }
        
        /// <summary>
        /// Starts printPicklist without blocking. Each Specified flag sits in the array directly
        /// after the value it governs (printtype, then printtypeSpecified; printcount, then
        /// printcountSpecified), matching the operation's declared parameter order.
        /// </summary>
        public void printPicklistAsync(user user, picklist picklist, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, string infodata2, printer printer, object userState) {
            // The delegate is built on the first asynchronous call and kept in the field, so every
            // later call of this operation reuses that one instance.
            if ((this.printPicklistOperationCompleted == null)) {
                this.printPicklistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintPicklistOperationCompleted);
            }
            // InvokeAsync captures the caller's synchronization context. When the response or a
            // failure arrives, the callback is posted there, so in a UI application the handler
            // runs on the thread that started the call.
            this.InvokeAsync("printPicklist", new object[] {
                        user,
                        picklist,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        infodata2,
                        printer}, this.printPicklistOperationCompleted, userState);
        }
        
        /// <summary>
        /// This operation's completion carries no result values, so only error, cancellation and
        /// userState are copied into a plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnprintPicklistOperationCompleted(object arg) {
            // With no subscriber attached, the outcome is dropped, including any error from the
            // call.
            if ((this.printPicklistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed is this proxy instance, so one handler can serve several
                // proxies by inspecting the sender.
                this.printPicklistCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In wrapped document/literal style, the request body is one element named after the
        /// operation, with one child element per parameter. Unqualified form writes those child
        /// elements without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // Invoke blocks until the whole response has been read. A SOAP fault returned by the
            // server surfaces here as an exception, not as a return value.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Slot 0 holds the return value, and any out values follow it. Every customer element
            // in the response is collected into this array.
            return ((customer[])(results[0]));
        }

        /// <summary>
        /// Same call with a null userState, so it cannot be singled out later for cancellation or
        /// matched in the event.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// A non-null userState identifies this call in the completion event and for CancelAsync.
        /// Reusing a userState whose call is still pending makes the base class throw instead of
        /// starting a second request.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // The two values go in the same order as the blocking method's parameters: user first,
            // then accountexecutive.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when the call started, not on the network thread.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed over unconverted, and the typed event args class turns it into
                // a customer array. When Error is set, Results carries no usable data.
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element is named storageLocationProposals, so every repeated element of that
        /// name in the response is gathered into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the user object, which every operation in this class sends
            // first.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // The cast succeeds only because the serializer builds the array with the declared
            // element type. A mismatch between this type and the attribute on the method would
            // fail here at run time.
            return ((storageLocationProposal[])(results[0]));
        }

        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user) {
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        /// <summary>
        /// The delegate field is separate for each operation, so callbacks for different operations
        /// never share a handler.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // Only the user travels with this request. userState stays on the client and is handed
            // back in the completion event.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStorageLocationProposalsCompleted only if someone subscribed.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed through raw. The typed event args class is where it becomes an
                // array of storageLocationProposal.
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// afterImporttimeSpecified is marked XmlIgnore. By the XmlSerializer Specified convention,
        /// it decides whether afterImporttime is written into the request, so with false the
        /// request carries no afterImporttime element whatever DateTime is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The array carries three entries, matching the three declared parameters one for one.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The boxed result is unboxed straight to long. Unboxing requires the exact type, so
            // this cast has to match the method's declared return type.
            return ((long)(results[0]));
        }

        /// <summary>
        /// Null userState overload. The two date arguments keep their pairing: afterImporttime,
        /// then its flag.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Starts the count without blocking. The count is read from the completion event args, not
        /// returned here.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The argument order matches the blocking method so the same serializer mapping
            // applies to both paths.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the count operation.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args are built from the same Results array the blocking path reads, so
                // the count sits in slot 0 there as well.
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is shippingtype, and each repeated element becomes one shippingType
        /// in the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends just the user object.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // If the response contains no shippingtype elements, this cast receives whatever the
            // serializer produced for an empty list. Callers should check for both null and an
            // empty array.
            return ((shippingType[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getShippingTypesAsync(user user) {
            this.getShippingTypesAsync(user, null);
        }
        
        /// <summary>
        /// Calling this again before the first call completes starts a second request. With a null
        /// userState both completions reach the same event without a way to tell them apart.
        /// </summary>
        public void getShippingTypesAsync(user user, object userState) {
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // Only the user is sent.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the result to getShippingTypesCompleted when a handler exists.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as received, so a cancelled
                // call still raises the event, with Cancelled set.
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned elements are named productlistings, and each becomes one productListing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // accountexecutive is sent as a plain string element. The client neither checks nor
            // changes it.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The result is read from slot 0, as for every single-return operation in this class.
            return ((productListing[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Follows the same lazy-delegate pattern as the other operations, using this operation's
        /// own field.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // The argument order must match getProductListingForAccountExecutive: user, then
            // accountexecutive.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured context once the product listing call ends.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed args, where the productListing array is
                // exposed.
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element read is articleNo, and it is deserialized as a product object. The
        /// caller gets a new instance built from the response, not the product it passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The product argument is serialized in full into the request body.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // The cast follows the declared return type product, whatever the response element is
            // called.
            return ((product)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createNewProductAsync(user user, product product) {
            this.createNewProductAsync(user, product, null);
        }
        
        /// <summary>
        /// The product passed here is serialized only when the request is actually sent, so
        /// changing it after this call may affect what is sent.
        /// </summary>
        public void createNewProductAsync(user user, product product, object userState) {
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // The product is sent together with the user, in that order.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for createNewProduct.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product built from the response is available only through the typed event
                // args, never as a return value of the Async call.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element name is storagesections, and each occurrence becomes one
        /// storageSection.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // A request with only the user object.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // Cast of slot 0 to the declared array type.
            return ((storageSection[])(results[0]));
        }

        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getAllStorageSectionAsync(user user) {
            this.getAllStorageSectionAsync(user, null);
        }
        
        /// <summary>
        /// Reuses the per-operation delegate field after the first call.
        /// </summary>
        public void getAllStorageSectionAsync(user user, object userState) {
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Only the user is sent.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Does nothing when no handler is attached to getAllStorageSectionCompleted.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the typed args for storage sections.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same response element name as getAllStorageLocationProposals, but this operation also
        /// sends a product with the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The argument order is user, then product.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Each storageLocationProposals element in the response becomes one array entry.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        /// <summary>
        /// A distinct userState lets callers match each response to the product it was requested
        /// for.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // The same two arguments in the same order as the blocking method.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays completion for the product-based proposal lookup.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results unconverted.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The out values are produced by the serializer in declaration order: results[0] is the
        /// quantity and results[1] is the returnSpecified flag. Reordering or renaming the out
        /// parameters changes which index holds which value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getStorageBinQuantityForPicklistOrderItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrderItem arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out double @return, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool returnSpecified) {
            // The request array holds only the two inputs. The out parameters are never sent and
            // are filled from the response alone.
            object[] results = this.Invoke("getStorageBinQuantityForPicklistOrderItem", new object[] {
                        arg0,
                        arg1});
            // The verbatim prefix is needed because return is a C# keyword; the response element
            // is still named return.
            @return = ((double)(results[0]));
            // By the Specified convention, false means the response held no return element, and
            // then @return should not be treated as a quantity.
            returnSpecified = ((bool)(results[1]));
        }
        
        /// <summary>
        /// The parameter names arg0 and arg1 double as the XML element names of the request, so
        /// renaming them in the blocking method changes what is sent.
        /// </summary>
        public void getStorageBinQuantityForPicklistOrderItemAsync(user arg0, picklistOrderItem arg1) {
            this.getStorageBinQuantityForPicklistOrderItemAsync(arg0, arg1, null);
        }
        
        /// <summary>
        /// Starts the quantity lookup. Both out values arrive through the completion event args
        /// instead.
        /// </summary>
        public void getStorageBinQuantityForPicklistOrderItemAsync(user arg0, picklistOrderItem arg1, object userState) {
            if ((this.getStorageBinQuantityForPicklistOrderItemOperationCompleted == null)) {
                this.getStorageBinQuantityForPicklistOrderItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageBinQuantityForPicklistOrderItemOperationCompleted);
            }
            // Passes arg0 and arg1 in declared order.
            this.InvokeAsync("getStorageBinQuantityForPicklistOrderItem", new object[] {
                        arg0,
                        arg1}, this.getStorageBinQuantityForPicklistOrderItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the quantity lookup.
        /// </summary>
        private void OngetStorageBinQuantityForPicklistOrderItemOperationCompleted(object arg) {
            if ((this.getStorageBinQuantityForPicklistOrderItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results here holds both values, the quantity and its Specified flag, in the
                // order the blocking method reads them.
                this.getStorageBinQuantityForPicklistOrderItemCompleted(this, new getStorageBinQuantityForPicklistOrderItemCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The lookup key is sent as the storagebinCode element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // user and storagebinCode are sent in that order.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // If the response holds no storageLocation element, the serializer leaves slot 0 null
            // and the method returns null rather than throwing.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Lazy creation of the callback for this operation.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            // Sends the same pair as the blocking call.
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationByStoragebinCodeCompleted only when subscribed.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storageLocation is read from Results by the typed args class.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The client sends ean unchanged and returns whatever products elements come back, which
        /// may be none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // user and ean go in parameter order.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Cast of slot 0 to a product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean) {
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <summary>
        /// Each call with a distinct userState can be tracked separately.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            // The array order matches getProductByEanLike.
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Relays the EAN search outcome.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed args.
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// picklistIdSpecified governs whether picklistId is written. With true, an id of 0 is
        /// still sent as 0; with false, no picklistId element appears, whatever value is passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist getPicklistById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int picklistId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool picklistIdSpecified) {
            // The flag rides in the array as a third entry, mirroring the three declared
            // parameters.
            object[] results = this.Invoke("getPicklistById", new object[] {
                        user,
                        picklistId,
                        picklistIdSpecified});
            // The returned picklist is deserialized from the picklist response element.
            return ((picklist)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState and keeps the id and its flag together.
        /// </summary>
        public void getPicklistByIdAsync(user user, int picklistId, bool picklistIdSpecified) {
            this.getPicklistByIdAsync(user, picklistId, picklistIdSpecified, null);
        }
        
        /// <summary>
        /// Starts the picklist lookup without blocking.
        /// </summary>
        public void getPicklistByIdAsync(user user, int picklistId, bool picklistIdSpecified, object userState) {
            if ((this.getPicklistByIdOperationCompleted == null)) {
                this.getPicklistByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistByIdOperationCompleted);
            }
            // The same three values in the same order as the blocking method.
            this.InvokeAsync("getPicklistById", new object[] {
                        user,
                        picklistId,
                        picklistIdSpecified}, this.getPicklistByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion relay for getPicklistById.
        /// </summary>
        private void OngetPicklistByIdOperationCompleted(object arg) {
            if ((this.getPicklistByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the picklist in Results.
                this.getPicklistByIdCompleted(this, new getPicklistByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same result element name as the other proposal lookups; here the key is an order number
        /// string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByStockTransferOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // user and orderNo are sent in that order.
            object[] results = this.Invoke("getStorageLocationProposalsByStockTransferOrderNo", new object[] {
                        user,
                        orderNo});
            // Cast of slot 0 to the proposal array type.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the overload that takes a userState, passing null.
        /// </summary>
        public void getStorageLocationProposalsByStockTransferOrderNoAsync(user user, string orderNo) {
            this.getStorageLocationProposalsByStockTransferOrderNoAsync(user, orderNo, null);
        }
    }
}

/*
 * Client-side proxy methods for a SOAP picking and master-data service, each remote operation
 * exposed as a blocking call plus a pair of Async starters and a private completion handler, all
 * sharing one operation name string. The blocking method packs its arguments, in parameter order,
 * into a wrapped document-literal request through Invoke and then unboxes the first result slot
 * into the declared return type. The Async overloads forward to the userState overload, which
 * creates a SendOrPostCallback once, caches it in a field and passes it to InvokeAsync. When the
 * reply arrives, the base class posts that callback; the On...Completed handler repackages the
 * InvokeCompletedEventArgs into operation-specific event args and raises the matching Completed
 * event, but only if a handler is subscribed. Optional value-type arguments travel with a
 * companion Specified flag that decides whether their element is written at all.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Xml.Serialization;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System;
    using System.ComponentModel;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <summary>
        /// Completion callback for asynchronous getStoragesByStoragebinCode calls, run through the
        /// AsyncOperation that InvokeAsync created, so it executes on the synchronization context
        /// that was current when the call started (the UI thread in a forms app). If nobody has
        /// subscribed to getStoragesByStoragebinCodeCompleted, the reply, including any error, is
        /// discarded without a trace.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                // InvokeAsync hands its callback an InvokeCompletedEventArgs, so this cast holds
                // for every call started through the cached delegate; Results, Error, Cancelled
                // and UserState are copied over unchanged.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Wrapped document-literal binding: the request body is one wrapper element named after
        /// the operation in the request namespace, with one child per parameter, and the
        /// Unqualified forms on the parameters keep those children outside any namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("finished", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isPicklistOrderFinishedOrLocked([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId) {
            // Invoke locates this method's SOAP metadata by the name string, so the string must
            // equal the method name exactly, and the object array must list the arguments in the
            // same order as the parameters. It blocks until the response is parsed and surfaces a
            // SOAP fault from the service as a SoapException.
            object[] results = this.Invoke("isPicklistOrderFinishedOrLocked", new object[] {
                        user,
                        picklistOrderId});
            // results[0] is the value read from the finished element of the response; the unboxing
            // cast requires the serializer to have produced a bool, which the return mapping above
            // guarantees for a successful reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that starts the call with a null userState; the reply still arrives
        /// through isPicklistOrderFinishedOrLockedCompleted, but its UserState will be null, so
        /// overlapping calls cannot be told apart by state.
        /// </summary>
        public void isPicklistOrderFinishedOrLockedAsync(user user, string picklistOrderId) {
            this.isPicklistOrderFinishedOrLockedAsync(user, picklistOrderId, null);
        }
        
        /// <summary>
        /// The userState given here comes back unchanged in the completion event, which is how a
        /// caller matches a reply to the request that produced it when several calls are in flight.
        /// </summary>
        public void isPicklistOrderFinishedOrLockedAsync(user user, string picklistOrderId, object userState) {
            // The delegate is created only on the first async call and stored in a field, so later
            // calls reuse the same instance instead of allocating a new one each time.
            if ((this.isPicklistOrderFinishedOrLockedOperationCompleted == null)) {
                this.isPicklistOrderFinishedOrLockedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisPicklistOrderFinishedOrLockedOperationCompleted);
            }
            // Same operation name and argument order as the blocking method; InvokeAsync returns
            // immediately, and the outcome, success, fault or cancellation, is delivered later
            // through the cached callback.
            this.InvokeAsync("isPicklistOrderFinishedOrLocked", new object[] {
                        user,
                        picklistOrderId}, this.isPicklistOrderFinishedOrLockedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Translates the base-class completion into the public event for this operation; with no
        /// subscriber, nothing happens and the boolean answer is lost.
        /// </summary>
        private void OnisPicklistOrderFinishedOrLockedOperationCompleted(object arg) {
            if ((this.isPicklistOrderFinishedOrLockedCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed along so the typed event args can expose the boolean from
                // results[0], while Error and Cancelled let a subscriber tell a failed or
                // cancelled call from a real answer.
                this.isPicklistOrderFinishedOrLockedCompleted(this, new isPicklistOrderFinishedOrLockedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Moving them to the request namespace would make the service ignore them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // stockTransferTypeSpecified follows XmlSerializer's Specified convention and controls
            // whether the stockTransferType element is written: a call with (user, 3, false) sends
            // no type element at all, while (user, 3, true) sends 3.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // The return element is mapped with XmlElement, so each stockTransferOrders element
            // sits directly inside the response wrapper with no enclosing array element, and the
            // serializer gathers all of them into this array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState; both the type value and its Specified flag are
        /// forwarded, so omitting the type works the same way asynchronously.
        /// </summary>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // The callback field is filled lazily on the first async call and then reused for
            // every later call to this operation.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // The argument array mirrors the blocking call exactly, including the Specified flag,
            // so both paths produce the same request body.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStockTransferOrdersByStockTransferTypeCompleted with the typed args when a
        /// handler is attached; otherwise the returned orders are dropped.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the whole Results array, whose first slot holds the
                // stockTransferOrder array read from the response.
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return element is mapped, so the response carries nothing to read, yet Invoke still
        /// waits for the reply and still throws if the service answers with a fault.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // The object array returned by Invoke is ignored because this operation has neither a
            // return value nor ref parameters.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <summary>
        /// Forwards with a null userState; completion is reported through
        /// setPurchaseOrderProposalCompleted.
        /// </summary>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // Same lazy creation of a reusable callback as the other operations, keyed to this
            // operation's own field and handler.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // The proposal object is serialized as one child element of the wrapper, after the
            // user element, in the order given here.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void operation, so there is no result to expose, only the
        /// outcome.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A plain AsyncCompletedEventArgs is used because there are no Results;
                // subscribers can tell success only by Error being null and Cancelled being false.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name is lowercase merchandisecategory; XML names are case-sensitive,
        /// so this string must match the response exactly or the array comes back without the
        /// categories.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent; there is no filter argument, so the whole category
            // list is requested.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // Each merchandisecategory element directly inside the response wrapper becomes one
            // entry of this array.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState; the categories arrive through
        /// getAllMerchandiseCategoryCompleted.
        /// </summary>
        public void getAllMerchandiseCategoryAsync(user user) {
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // The callback delegate is built on the first async call and cached in its field for
            // reuse by later calls.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // The single-element argument array matches the blocking version, so both paths send
            // the same request.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllMerchandiseCategoryCompleted only when a handler is attached, passing
        /// Results so the typed args can hand out the category array.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single count element typed as a 64-bit integer rather than a list, for the
        /// account executive named by the string argument.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified decides whether afterImporttime is written; with false the
            // DateTime is left out entirely, so even default(DateTime) never reaches the service
            // as a value.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count is unboxed as long to match the return type; an unboxing cast to int here
            // would throw InvalidCastException even for small counts.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards all four arguments with a null userState; the count arrives through
        /// countProductListingForAccountExecutiveCompleted.
        /// </summary>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback field is filled once and reused, so repeated async counts share a
            // single delegate.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            // Argument order, including the Specified flag after the DateTime, must stay identical
            // to the blocking call's array.
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the count to subscribers through typed event args built from the base-class
        /// completion; without a subscriber the count is dropped.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorderitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrderItem[] getPicklistOrderItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistorderno) {
            // clientSpecified gates the client element in the same Specified manner; the
            // reference-typed picklistorderno needs no flag, because a null string is simply not
            // written as an element.
            object[] results = this.Invoke("getPicklistOrderItems", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistorderno});
            // Each picklistorderitem element in the response becomes one entry of the returned
            // array.
            return ((picklistOrderItem[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState; the items arrive through
        /// getPicklistOrderItemsCompleted.
        /// </summary>
        public void getPicklistOrderItemsAsync(user user, int client, bool clientSpecified, string picklistorderno) {
            this.getPicklistOrderItemsAsync(user, client, clientSpecified, picklistorderno, null);
        }
        
        public void getPicklistOrderItemsAsync(user user, int client, bool clientSpecified, string picklistorderno, object userState) {
            // The callback delegate is created on first use and kept in its field for later calls.
            if ((this.getPicklistOrderItemsOperationCompleted == null)) {
                this.getPicklistOrderItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrderItemsOperationCompleted);
            }
            // The four arguments go out in the same order as in the blocking call, so the
            // Specified flag keeps governing the client element.
            this.InvokeAsync("getPicklistOrderItems", new object[] {
                        user,
                        client,
                        clientSpecified,
                        picklistorderno}, this.getPicklistOrderItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getPicklistOrderItemsCompleted with the item array from Results when a handler is
        /// attached.
        /// </summary>
        private void OngetPicklistOrderItemsOperationCompleted(object arg) {
            if ((this.getPicklistOrderItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPicklistOrderItemsCompleted(this, new getPicklistOrderItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printPicklistItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistItem[] picklistitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Each picklistItem becomes its own picklistitems element in the wrapper because the
            // array is mapped with XmlElement; printtype and printcount each have a Specified
            // flag, so with printcountSpecified false the type is sent but the count element is
            // left out.
            this.Invoke("printPicklistItems", new object[] {
                        user,
                        picklistitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Forwards all eight arguments with a null userState; completion is reported through
        /// printPicklistItemsCompleted.
        /// </summary>
        public void printPicklistItemsAsync(user user, picklistItem[] picklistitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printPicklistItemsAsync(user, picklistitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        public void printPicklistItemsAsync(user user, picklistItem[] picklistitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The callback field is filled lazily on the first async call and then reused.
            if ((this.printPicklistItemsOperationCompleted == null)) {
                this.printPicklistItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintPicklistItemsOperationCompleted);
            }
            // The eight-element array must keep the parameter order, with each Specified flag
            // right after the value it controls.
            this.InvokeAsync("printPicklistItems", new object[] {
                        user,
                        picklistitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printPicklistItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a void print operation, so only the outcome is reported.
        /// </summary>
        private void OnprintPicklistItemsOperationCompleted(object arg) {
            if ((this.printPicklistItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // There is no return value, so subscribers get a plain AsyncCompletedEventArgs and
                // judge success solely from Error and Cancelled.
                this.printPicklistItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("deleted", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int deleteFromPicklistItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderItemId) {
            // Both ids are sent as strings; if either is null, its element is omitted rather than
            // sent empty.
            object[] results = this.Invoke("deleteFromPicklistItems", new object[] {
                        user,
                        picklistOrderId,
                        picklistOrderItemId});
            // The deleted element is unboxed as int, matching the declared return mapping; the
            // number itself is computed by the service.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState; the integer result arrives through
        /// deleteFromPicklistItemsCompleted.
        /// </summary>
        public void deleteFromPicklistItemsAsync(user user, string picklistOrderId, string picklistOrderItemId) {
            this.deleteFromPicklistItemsAsync(user, picklistOrderId, picklistOrderItemId, null);
        }
        
        public void deleteFromPicklistItemsAsync(user user, string picklistOrderId, string picklistOrderItemId, object userState) {
            // The delegate is created only once per client instance and cached in its field.
            if ((this.deleteFromPicklistItemsOperationCompleted == null)) {
                this.deleteFromPicklistItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OndeleteFromPicklistItemsOperationCompleted);
            }
            // Same name and argument order as the blocking deleteFromPicklistItems, so both paths
            // send identical requests.
            this.InvokeAsync("deleteFromPicklistItems", new object[] {
                        user,
                        picklistOrderId,
                        picklistOrderItemId}, this.deleteFromPicklistItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises deleteFromPicklistItemsCompleted with typed args over Results when a handler is
        /// attached; otherwise the result is discarded.
        /// </summary>
        private void OndeleteFromPicklistItemsOperationCompleted(object arg) {
            if ((this.deleteFromPicklistItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.deleteFromPicklistItemsCompleted(this, new deleteFromPicklistItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The request has the same shape as countProductListingForAccountExecutive, and only
            // the operation name string tells the service which count to compute, so the two names
            // must not be swapped when editing.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxed as long to match the count element, which is mapped as a 64-bit value.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; the count arrives through
        /// countProductCustomerPriceForAccountExecutiveCompleted.
        /// </summary>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback is created on the first async call and reused afterwards.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // The argument array keeps afterImporttimeSpecified directly after afterImporttime,
            // matching the blocking call.
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises countProductCustomerPriceForAccountExecutiveCompleted when subscribed, with
        /// Results exposing the long count.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // The lookup key is sent as a string element; several products may match one value, so
            // the reply is read as an array.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // Each products element in the response wrapper becomes one entry of this array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Starts the lookup with a null userState; matches arrive through
        /// getProductsByEanTradingUnit2Completed.
        /// </summary>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            // The delegate is built on the first async call and stored for reuse.
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            // Same argument order as the blocking lookup.
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductsByEanTradingUnit2Completed with the product array from Results when a
        /// handler is attached.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user element is sent, so the request carries no filter.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // Each comments element directly inside the response wrapper becomes one entry of the
            // returned array.
            return ((comment[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState; the comments arrive through
        /// getAllCommentsCompleted.
        /// </summary>
        public void getAllCommentsAsync(user user) {
            this.getAllCommentsAsync(user, null);
        }
        
        public void getAllCommentsAsync(user user, object userState) {
            // The callback field is filled once and reused by later async calls.
            if ((this.getAllCommentsOperationCompleted == null)) {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            // The single-element argument array mirrors the blocking call.
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllCommentsCompleted when subscribed, with Results exposing the comment array.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg) {
            if ((this.getAllCommentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask) {
            // asyncTask is a ref parameter, so it is sent in the request and also read back from
            // the response.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // With a void return, Invoke puts the ref value in results[0]; assigning it replaces
            // the caller's reference with the object deserialized from the response, so earlier
            // references to the old object do not see the new status.
            asyncTask = ((asyncTask)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState to the overload that takes one, so the reply cannot be
        /// matched by state when several status requests overlap.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask) {
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }
    }
}

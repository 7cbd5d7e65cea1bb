/*
 * Client-side SOAP proxy methods for a picking service: each remote operation gets a blocking
 * method that calls Invoke with its arguments in parameter order and casts the first result, plus
 * a pair of Async overloads that call InvokeAsync and report back through a completion callback.
 * The shorter Async overload only forwards with a null userState. The longer one creates a
 * SendOrPostCallback field on first use and reuses it for later calls. The private
 * On…OperationCompleted methods unwrap InvokeCompletedEventArgs and raise the operation's
 * Completed event, which uses plain AsyncCompletedEventArgs for the print calls and a typed args
 * class carrying Results for the queries. Every operation takes the user object as its first
 * argument, and warning 1591 for undocumented public members is turned off here and restored at
 * the end.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsPicking {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Invoke blocks until the response arrives, and a SOAP fault or transport failure
            // surfaces here as an exception. The Specified flags have XmlIgnore, so they are never
            // sent as elements themselves; when printtypeSpecified or printcountSpecified is
            // false, the printtype or printcount element is left out of the request instead of
            // being sent as 0. They still belong in the array because Invoke pairs values with the
            // method's parameters by position, and dropping one would shift every later value. The
            // stocktransferitems array goes out as repeated stocktransferitems elements with no
            // wrapper element.
            this.Invoke("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // A null userState makes the completion event report UserState as null, so a caller
            // that starts several prints at once cannot tell their completions apart through this
            // overload.
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The delegate is built only on the first async call and kept in the field, so later
            // calls reuse it instead of allocating a new one.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // InvokeAsync returns without waiting; the outcome of the call, including a failure,
            // is delivered through the callback, and userState is passed through unchanged so it
            // comes back in the event args.
            this.InvokeAsync("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printStockTransferItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync calls this when the request ends, posting it through the synchronization
        /// context that was current when the call started, so a UI caller's handler runs on its UI
        /// thread.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            // With no subscriber, the completion is dropped here, including any error the call
            // produced.
            if ((this.printStockTransferItemsCompleted != null)) {
                // InvokeAsync passes its InvokeCompletedEventArgs as the callback argument, so
                // this cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A print returns no value, so only Error, Cancelled and UserState are carried
                // over; a handler must check Error to learn whether the print failed.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getAllPicklistOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent. The response's picklistorder elements, repeated without a
            // wrapper, are read back into one array.
            object[] results = this.Invoke("getAllPicklistOrders", new object[] {
                        user});
            // results[0] holds the deserialized return value; further entries would hold out
            // parameters, and this operation has none.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllPicklistOrdersAsync(user user) {
            // Same as the two-argument overload with a null userState.
            this.getAllPicklistOrdersAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllPicklistOrdersAsync(user user, object userState) {
            // This field belongs to this operation alone, so its completions reach only the
            // getAllPicklistOrdersCompleted event.
            if ((this.getAllPicklistOrdersOperationCompleted == null)) {
                this.getAllPicklistOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPicklistOrdersOperationCompleted);
            }
            // Starts the request and returns at once; the picklistOrder array arrives later
            // through the callback.
            this.InvokeAsync("getAllPicklistOrders", new object[] {
                        user}, this.getAllPicklistOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllPicklistOrdersAsync.
        /// </summary>
        private void OngetAllPicklistOrdersOperationCompleted(object arg) {
            if ((this.getAllPicklistOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the print callbacks, this passes invokeArgs.Results along, so the handler
                // can read the returned array from the typed event args.
                this.getAllPicklistOrdersCompleted(this, new getAllPicklistOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user alone and expects repeated cartUsageType elements in the response.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // The first result is cast to the array type that the return attribute declares.
            return ((cartUsageType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user) {
            // Forwards with a null userState.
            this.getAllCartUsageTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartUsageTypesAsync(user user, object userState) {
            // Created once on first use, then reused.
            if ((this.getAllCartUsageTypesOperationCompleted == null)) {
                this.getAllCartUsageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartUsageTypesOperationCompleted);
            }
            // The result reaches getAllCartUsageTypesCompleted through the callback below.
            this.InvokeAsync("getAllCartUsageTypes", new object[] {
                        user}, this.getAllCartUsageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllCartUsageTypesAsync; it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetAllCartUsageTypesOperationCompleted(object arg) {
            if ((this.getAllCartUsageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travel inside the typed args, together with the error and cancel state.
                this.getAllCartUsageTypesCompleted(this, new getAllCartUsageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printPicklistOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistOrder picklistOrder, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata2, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // This call takes the same print parameters as the stock-transfer print, with
            // infodata2 added.
            this.Invoke("printPicklistOrder", new object[] {
                        user,
                        picklistOrder,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        infodata2,
                        printer});
        }
        
        /// <remarks/>
        public void printPicklistOrderAsync(user user, picklistOrder picklistOrder, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, string infodata2, printer printer) {
            // Forwards every print argument unchanged and adds a null userState.
            this.printPicklistOrderAsync(user, picklistOrder, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, infodata2, printer, null);
        }
        
        /// <remarks/>
        public void printPicklistOrderAsync(user user, picklistOrder picklistOrder, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, string infodata2, printer printer, object userState) {
            // Created once, then reused for every later printPicklistOrder call.
            if ((this.printPicklistOrderOperationCompleted == null)) {
                this.printPicklistOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintPicklistOrderOperationCompleted);
            }
            // The array order must match the synchronous printPicklistOrder parameters, with
            // infodata2 between infodata and printer, because the values are paired with
            // parameters by position. picklistOrder is a single object here, not an array.
            this.InvokeAsync("printPicklistOrder", new object[] {
                        user,
                        picklistOrder,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        infodata2,
                        printer}, this.printPicklistOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for printPicklistOrderAsync.
        /// </summary>
        private void OnprintPicklistOrderOperationCompleted(object arg) {
            if ((this.printPicklistOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No return value, so only the error, cancel flag and user state reach the
                // handler.
                this.printPicklistOrderCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachment[] getAttachmentsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The two filters are sent as separate elements after the user. The response's
            // repeated attachment elements become the returned array.
            object[] results = this.Invoke("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Cast to attachment[] to match the declared return element.
            return ((attachment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null userState.
            this.getAttachmentsByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getAttachmentsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Created once, then reused by later calls.
            if ((this.getAttachmentsByFiltersOperationCompleted == null)) {
                this.getAttachmentsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachmentsByFiltersOperationCompleted);
            }
            // Arguments must keep the same order as in the synchronous call: user, queryFilter,
            // customFilter.
            this.InvokeAsync("getAttachmentsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getAttachmentsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAttachmentsByFiltersAsync; nothing is raised when no handler
        /// is attached.
        /// </summary>
        private void OngetAttachmentsByFiltersOperationCompleted(object arg) {
            if ((this.getAttachmentsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed on so the handler can read the attachments.
                this.getAttachmentsByFiltersCompleted(this, new getAttachmentsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified) {
            // client is optional on the wire. For example, client 5 with clientSpecified false
            // sends no client element at all, while client 0 with clientSpecified true sends an
            // explicit 0.
            object[] results = this.Invoke("getPicklistOrders", new object[] {
                        user,
                        client,
                        clientSpecified});
            // The repeated picklistorder elements come back as one picklistOrder array.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistOrdersAsync(user user, int client, bool clientSpecified) {
            // Passes clientSpecified through unchanged, with a null userState.
            this.getPicklistOrdersAsync(user, client, clientSpecified, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersAsync(user user, int client, bool clientSpecified, object userState) {
            // Created once, then reused.
            if ((this.getPicklistOrdersOperationCompleted == null)) {
                this.getPicklistOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersOperationCompleted);
            }
            // clientSpecified must stay in the array next to client, or every later value would
            // shift.
            this.InvokeAsync("getPicklistOrders", new object[] {
                        user,
                        client,
                        clientSpecified}, this.getPicklistOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getPicklistOrdersAsync.
        /// </summary>
        private void OngetPicklistOrdersOperationCompleted(object arg) {
            if ((this.getPicklistOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the results, error, cancel flag and user state to the typed args.
                this.getPicklistOrdersCompleted(this, new getPicklistOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklist getPicklistByPicklistOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId) {
            // Sends the order id as a plain string element and expects one picklist element back.
            object[] results = this.Invoke("getPicklistByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId});
            // A single object, not an array, is returned here.
            return ((picklist)(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistByPicklistOrderIdAsync(user user, string picklistOrderId) {
            // Forwards with a null userState.
            this.getPicklistByPicklistOrderIdAsync(user, picklistOrderId, null);
        }
        
        /// <remarks/>
        public void getPicklistByPicklistOrderIdAsync(user user, string picklistOrderId, object userState) {
            // Created once, then reused.
            if ((this.getPicklistByPicklistOrderIdOperationCompleted == null)) {
                this.getPicklistByPicklistOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistByPicklistOrderIdOperationCompleted);
            }
            // The picklist arrives later through getPicklistByPicklistOrderIdCompleted.
            this.InvokeAsync("getPicklistByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId}, this.getPicklistByPicklistOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getPicklistByPicklistOrderIdAsync.
        /// </summary>
        private void OngetPicklistByPicklistOrderIdOperationCompleted(object arg) {
            if ((this.getPicklistByPicklistOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the results in the typed args so the handler can read the picklist.
                this.getPicklistByPicklistOrderIdCompleted(this, new getPicklistByPicklistOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; the repeated container elements in the response fill the array.
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // Cast to container[] to match the return attribute.
            return ((container[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllContainerAsync(user user) {
            // Forwards with a null userState.
            this.getAllContainerAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllContainerAsync(user user, object userState) {
            // Created once, then reused.
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            // The container array arrives later through getAllContainerCompleted.
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllContainerAsync; it does nothing when no handler is
        /// attached.
        /// </summary>
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the results so the handler can read the containers.
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // The article number is sent as a string element, and a single product element is
            // expected back.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // Returns one product object rather than an array.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            // Forwards with a null userState.
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <remarks/>
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            // Created once, then reused.
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            // The product arrives later through getProductByArticleNumberCompleted.
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getProductByArticleNumberAsync.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the results so the handler can read the product.
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Same print parameters as printStockTransferItems, except that the items are product
            // objects sent as repeated products elements. A false printtypeSpecified or
            // printcountSpecified leaves that element out of the request.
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
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            // Forwards every print argument unchanged and adds a null userState.
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <remarks/>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Created once, then reused.
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // The array keeps the synchronous parameter order, Specified flags included.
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
        /// Completion callback for printProductsAsync.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only the error, cancel flag and user state are passed on, because this print
                // returns nothing.
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // startByte and endByte have no Specified flags, so both are always sent, even when
            // they are 0. The response element is named SdfPackageResponse, and that exact name is
            // what gets read back.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // Returns the single sdfPackageResponse object from the first result.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            // Forwards the byte range unchanged, with a null userState.
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <remarks/>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            // Created once, then reused.
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            // The device string and both byte bounds go out in the same order as in the
            // synchronous call.
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for receivePackageForDeviceAsync.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the results so the handler can read the package response.
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.example/", ResponseNamespace="http://solutions.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Sends the bin code as a string element and reads back repeated storages elements as
            // a storage array.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Cast to storage[] to match the return attribute.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            // Forwards with a null userState.
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Created once on first use, then reused for later calls.
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            // The storage array arrives later through the callback held in the field above.
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591

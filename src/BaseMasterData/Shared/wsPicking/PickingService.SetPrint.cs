/*
 * Wraps remote SOAP operations of a picking service as methods on a SoapHttpClientProtocol
 * subclass, and offers most operations both as a blocking call and as an event-based asynchronous
 * call. A blocking call packs its arguments, in declaration order, into an object array and hands
 * it to Invoke with the operation name. It then casts element 0 of the returned array back to the
 * typed result. An asynchronous call creates one SendOrPostCallback per operation on first use,
 * keeps it in a field that later calls reuse, and passes it with the arguments to InvokeAsync.
 * When the response arrives, that callback wraps the base class's InvokeCompletedEventArgs in
 * event args and raises the operation's Completed event. The attributes on each method and
 * parameter fix the XML element names and namespaces that requests and responses must use.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            // The callback delegate is built once and then kept in the field, so repeated
            // asynchronous calls reuse one delegate instead of allocating a new one each time. The
            // null check is what makes only the first call create it.
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            // The userState object travels with the request and comes back as UserState on the
            // event args, which lets a handler tell several outstanding getAllUserWithRoleId calls
            // apart. It is also the value CancelAsync takes to cancel one of them. Failures are
            // reported through Error on the event rather than thrown here.
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when the asynchronous call finishes. The base class passes the outcome in as a
        /// plain object, and the next lines cast it to InvokeCompletedEventArgs.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            // With no handler attached, the outcome, including any error, is dropped without
            // notice, so subscribe to getAllUserWithRoleIdCompleted before starting the call.
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is handed to the typed event args, and Error, Cancelled
                // and UserState are passed along, so the handler sees the outcome the base class
                // recorded.
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] print print) {
            // Blocking call: the calling thread waits for the server's reply. The array order
            // user, print must match the parameter order of this method, because Invoke serializes
            // the values by position against its signature. A SOAP fault or transport failure
            // surfaces from Invoke as an exception. Whatever Invoke returns is discarded, since
            // the operation has no result.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }
        
        /// <remarks/>
        public void setPrintAsync(user user, print print) {
            // Passes a null userState. When several setPrint calls overlap, the completion event
            // then gives no way to tell which call finished.
            this.setPrintAsync(user, print, null);
        }
        
        /// <remarks/>
        public void setPrintAsync(user user, print print, object userState) {
            // Only the first setPrintAsync call on this proxy creates the delegate pointing at
            // OnsetPrintOperationCompleted. Every later call passes that same stored delegate.
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            // Starts the request and returns at once. The base class later calls
            // setPrintOperationCompleted through the synchronization context captured when the
            // call starts, so in a UI application the handler runs back on the calling thread.
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for setPrint. It is reached only through the delegate that setPrintAsync
        /// stores.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            if ((this.setPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // setPrint returns no value, so the plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is not passed on. A handler learns only whether the call
                // failed or was cancelled, through Error and Cancelled.
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] ref product product) {
            // The product is both sent and received. The service answers with a product that
            // Invoke places at results[0].
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // Overwrites the ref argument with the object deserialized from the response, so
            // afterwards the caller's variable refers to the server's version of the product
            // rather than the instance it passed in. Other references the caller still holds to
            // the old instance are not updated.
            product = ((product)(results[0]));
        }
        
        /// <remarks/>
        public void setProductAsync(user user, product product) {
            // Same as the three-argument overload with no userState to identify the call.
            this.setProductAsync(user, product, null);
        }
        
        /// <remarks/>
        public void setProductAsync(user user, product product, object userState) {
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            // Unlike the blocking form, product is passed by value here, so the caller's variable
            // is never replaced. The product returned by the server reaches the caller only
            // through the Results handed to setProductCompleted.
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }
        
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results holds the returned product at index 0, matching results[0] in
                // the blocking setProduct, and goes to setProductCompletedEventArgs.
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Only the user is sent. The return attribute names the response element printers;
            // because the array carries XmlElement, each printer arrives as its own printers
            // element and is collected into one array.
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // results[0] must hold a printer array. A response whose element names differ from
            // printers will not fill it.
            return ((printer[])(results[0]));
        }
        
        /// <remarks/>
        public void getPrinterAsync(user user) {
            // Forwards with a null userState, like the other short asynchronous overloads.
            this.getPrinterAsync(user, null);
        }
        
        /// <remarks/>
        public void getPrinterAsync(user user, object userState) {
            if ((this.getPrinterOperationCompleted == null)) {
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            // Only the user goes into the request. The printer list comes back later through
            // getPrinterCompletedEventArgs rather than as a return value.
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        private void OngetPrinterOperationCompleted(object arg) {
            if ((this.getPrinterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the request failed, Error is set on the event args. Check Error and Cancelled
                // before relying on the Results passed in here.
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Takes no filter apart from the user. Whatever production orders the service returns
            // come back as repeated productionOrders elements.
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // The cast fixes the result type to a productionOrder array. The calling code has no
            // other way to shape the answer.
            return ((productionOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductionOrderAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductionOrderAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductionOrderAsync(user user, object userState) {
            // The getAllProductionOrderOperationCompleted field is shared by all calls on this
            // proxy and is set only when it is still null.
            if ((this.getAllProductionOrderOperationCompleted == null)) {
                this.getAllProductionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderOperationCompleted);
            }
            // Returns immediately. The production orders reach the caller through
            // getAllProductionOrderCompleted once the base class invokes the stored callback.
            this.InvokeAsync("getAllProductionOrder", new object[] {
                        user}, this.getAllProductionOrderOperationCompleted, userState);
        }
        
        private void OngetAllProductionOrderOperationCompleted(object arg) {
            if ((this.getAllProductionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed event args receive the full Results array; the production order list
                // corresponds to index 0, as in the blocking call.
                this.getAllProductionOrderCompleted(this, new getAllProductionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] ref customer customer) {
            // Works like setProduct. The customer is sent, and the customer in the response is
            // returned at results[0].
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // Replaces only the variable passed by ref with the deserialized customer from the
            // response. Other references to the original customer object keep pointing at the old
            // instance.
            customer = ((customer)(results[0]));
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer) {
            // Forwards with a null userState.
            this.setCustomerAsync(user, customer, null);
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer, object userState) {
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // Takes the customer by value, so the updated customer arrives only through
            // setCustomerCompletedEventArgs in the setCustomerCompleted event.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the customer returned by the service, at the same index 0 that
                // the blocking setCustomer reads.
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcel", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public parcel createNewParcel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] picklistOrder picklistOrder) {
            // Unlike most operations here, the parameters and the return value of createNewParcel
            // carry no Namespace of their own. Their elements are therefore not placed in the
            // namespace the other operations use for their arguments.
            object[] results = this.Invoke("createNewParcel", new object[] {
                        user,
                        picklistOrder});
            // Yields a single parcel, not an array, cast from results[0].
            return ((parcel)(results[0]));
        }
        
        /// <remarks/>
        public void createNewParcelAsync(user user, picklistOrder picklistOrder) {
            // Forwards with a null userState.
            this.createNewParcelAsync(user, picklistOrder, null);
        }
        
        /// <remarks/>
        public void createNewParcelAsync(user user, picklistOrder picklistOrder, object userState) {
            if ((this.createNewParcelOperationCompleted == null)) {
                this.createNewParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewParcelOperationCompleted);
            }
            // Sends user and picklistOrder in that order. The new parcel comes back through
            // createNewParcelCompletedEventArgs.
            this.InvokeAsync("createNewParcel", new object[] {
                        user,
                        picklistOrder}, this.createNewParcelOperationCompleted, userState);
        }
        
        private void OncreateNewParcelOperationCompleted(object arg) {
            if ((this.createNewParcelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed whole; index 0 holds the parcel, as in the blocking
                // createNewParcel.
                this.createNewParcelCompleted(this, new createNewParcelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string batchNo) {
            // Three values are sent by position: user, product, batchNo. With the default
            // XmlSerializer settings a null batchNo string produces no batchNo element, rather
            // than an empty one.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // The matching storages come back as repeated storages elements, collected into one
            // storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            // Forwards with a null userState.
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // Puts the same three arguments as the blocking form into the array, in the same
            // order, before starting the request.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array arrives in getStoragesByProductAndBatchNoCompletedEventArgs
                // via Results.
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // The return element is named cart in the singular, so each returned cart appears as
            // its own cart element and all of them are collected into one array.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // results[0] is cast to a cart array.
            return ((cart[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user) {
            // Forwards with a null userState.
            this.getAllCartsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user, object userState) {
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // Only the user is sent. The carts arrive later in getAllCartsCompleted.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds getAllCartsCompletedEventArgs from the base class outcome, keeping
                // UserState so overlapping calls can be matched.
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            // Each barcode in the response is read from a productbarcodes element, written in
            // lower case, as the return attribute names it.
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // results[0] is cast to a productBarcode array.
            return ((productBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user, object userState) {
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // Returns at once. The barcode list reaches the caller through
            // getAllProductBarcodesCompleted.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to getAllProductBarcodesCompletedEventArgs.
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPicklistItemsAndExportFile([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistitems", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] picklistItem[] picklistitems) {
            // A null array sends no items.
            this.Invoke("setPicklistItemsAndExportFile", new object[] {
                        user,
                        picklistitems});
        }
        
        /// <remarks/>
        public void setPicklistItemsAndExportFileAsync(user user, picklistItem[] picklistitems) {
            // Forwards with a null userState.
            this.setPicklistItemsAndExportFileAsync(user, picklistitems, null);
        }
        
        /// <remarks/>
        public void setPicklistItemsAndExportFileAsync(user user, picklistItem[] picklistitems, object userState) {
            if ((this.setPicklistItemsAndExportFileOperationCompleted == null)) {
                this.setPicklistItemsAndExportFileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPicklistItemsAndExportFileOperationCompleted);
            }
            // The item array is sent as repeated picklistitems elements. Like the blocking form,
            // it gives no result back apart from success or failure.
            this.InvokeAsync("setPicklistItemsAndExportFile", new object[] {
                        user,
                        picklistitems}, this.setPicklistItemsAndExportFileOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion step for setPicklistItemsAndExportFile, reached only through the stored
        /// delegate.
        /// </summary>
        private void OnsetPicklistItemsAndExportFileOperationCompleted(object arg) {
            if ((this.setPicklistItemsAndExportFileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The operation has no return value, so only Error, Cancelled and UserState are
                // carried forward, in a plain AsyncCompletedEventArgs.
                this.setPicklistItemsAndExportFileCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string anynumber) {
            // anynumber is sent unchanged as a single string element. Any matching against product
            // numbers happens on the service side.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // Several products may match, so the result is an array cast from results[0].
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber) {
            // Forwards with a null userState.
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber, object userState) {
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // Sends user and anynumber. The matching products arrive through
            // findProductsCompleted.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        private void OnfindProductsOperationCompleted(object arg) {
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is passed to findProductsCompletedEventArgs, together with Error,
                // Cancelled and UserState.
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string vendorArticleNumber) {
            // The vendor article number is sent as a string and may yield several products,
            // returned as repeated products elements.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // results[0] becomes a product array, the same shape as findProducts returns.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            // Forwards with a null userState.
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            // Same argument order as the blocking call: user, then vendorArticleNumber.
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product array arrives in getProductByVendorArticleNumberCompletedEventArgs
                // via Results.
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string storageLocationId) {
            // Looks up one storage location by its identifier, sent as a string.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // A single storageLocation is cast from results[0].
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            // Forwards with a null userState.
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            // Sends user and storageLocationId. The location comes back later through
            // getStorageLocationByIdCompleted.
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            if ((this.getStorageLocationByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the single storageLocation at index 0.
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string id) {
            // Unlike getProductByVendorArticleNumber, this lookup by id returns one product, not
            // an array.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // results[0] is cast to product.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id) {
            // Forwards with a null userState.
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id, object userState) {
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            // Sends user and id in that order. The product arrives later through
            // getProductByIdCompleted.
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        private void OngetProductByIdOperationCompleted(object arg) {
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single product sits at index 0 of the Results passed to
                // getProductByIdCompletedEventArgs.
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public parcel[] getParcelsWherePicklistNotConcurrentFinished([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] System.DateTime acquisitionTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool acquisitionTimeSpecified) {
            // acquisitionTimeSpecified follows the XmlSerializer Specified pattern. When it is
            // false, no acquisitionTime element is written, so the default DateTime is not sent as
            // if it were a real time. When it is true, acquisitionTime is serialized. A caller
            // passing a real time must also pass true.
            object[] results = this.Invoke("getParcelsWherePicklistNotConcurrentFinished", new object[] {
                        user,
                        acquisitionTime,
                        acquisitionTimeSpecified});
            // Returns the parcels from results[0], read from repeated parcels elements that carry
            // no Namespace of their own, like createNewParcel.
            return ((parcel[])(results[0]));
        }
    }
}

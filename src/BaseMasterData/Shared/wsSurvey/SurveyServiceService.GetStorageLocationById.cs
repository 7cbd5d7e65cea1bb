/*
 * Exposes a remote service's SOAP operations as methods on a SoapHttpClientProtocol subclass. Each
 * operation has a blocking form and an event-based asynchronous form. The blocking form packs its
 * arguments into an object array in parameter order, passes the array and the operation name to
 * Invoke, and casts the first result slot to the declared return type. The asynchronous form
 * creates one SendOrPostCallback per operation on first use, keeps it in a field for reuse, and
 * passes it to InvokeAsync with an optional userState. On completion, the private
 * On...OperationCompleted method wraps the base InvokeCompletedEventArgs in the operation's own
 * event arguments and raises the matching ...Completed event, but only if a handler is subscribed.
 * Every operation sends a user object as its first argument.
 */
namespace BaseMasterData.Shared.wsSurvey {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class SurveyServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            // The operation name passed to Invoke must equal the name of this method. The base
            // class looks up the SOAP attributes by that name to build the request and to read the
            // response.
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // results[0] is the single wrapped return element, storageLocation. The cast throws if
            // the response holds some other type.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            // Forwards a null userState, so a getStorageLocationByIdCompleted handler sees
            // UserState as null. Use the three-argument overload when several lookups may be
            // pending at once and handlers must tell them apart.
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            // The callback delegate is created on first use and then reused for every later
            // asynchronous call of this operation on this instance.
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                // The delegate wraps this instance's OngetStorageLocationByIdOperationCompleted,
                // so every completion of this operation reaches that one method. The null check
                // takes no lock, but two racing delegates would point at the same method, so
                // either stored value behaves the same.
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            // InvokeAsync returns at once. The result, an error, or a cancellation arrives only
            // through the completion callback, never as an exception thrown here.
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// The base class posts this callback back through the synchronization context captured
        /// when InvokeAsync was called. On an Android UI thread, handlers therefore run on that
        /// thread.
        /// </summary>
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            // With no handler subscribed, the result is dropped silently, and so is any error the
            // call produced.
            if ((this.getStorageLocationByIdCompleted != null)) {
                // arg is supplied by the base class, not by the caller. For a call started through
                // InvokeAsync it is an InvokeCompletedEventArgs, and any other type would make
                // this cast throw inside the posted callback.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is passed through unchanged. Handlers must check Error and
                // Cancelled before reading the typed result, because the result cannot be used
                // when either is set.
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The bool goes into the argument array even though it is ignored as an element. The
            // array must line up one to one, and in order, with the parameters of the method that
            // carries the SOAP attributes. Dropping it or reordering would shift every later
            // argument.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This is an unboxing cast, so the deserialized result must be a boxed long. If the
            // response element cannot be read as a long, the cast throws instead of returning
            // zero.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Sends a null userState, so the completed event cannot tell this price count apart
            // from another one still pending.
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Nothing here ever clears this field. After the first asynchronous price count, the
            // same delegate serves every later one for the life of the client instance.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                // Binding to OncountProductCustomerPriceForAccountExecutiveOperationCompleted
                // keeps this operation's completions on its own event. The listing count has an
                // identical parameter list but uses a different event.
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // The argument order here must match the blocking method's parameter list, because
            // InvokeAsync serializes the array against that method's attributes.
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns a raw completion into the price-count event. The count stays boxed in
        /// invokeArgs.Results until a handler reads it, so nothing is unboxed here when Error or
        /// Cancelled is set.
        /// </summary>
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            // With no subscriber, the count is thrown away along with any exception the request
            // produced.
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                // Results is the same kind of object array that the blocking form reads as
                // results[0], and it comes back in the same slot order.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender is this client, so one handler attached to several clients can still
                // tell which one finished.
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // eanTradingUnit2 is passed on exactly as given. No trimming or format check happens
            // here, so the matching rules belong entirely to the service.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // The result is an array because one code can match several products. Callers should
            // expect zero, one or many entries.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            // Forwards to the three-argument overload with a null userState.
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            // The delegate is created lazily, so instances that only use the blocking form never
            // allocate it.
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                // Every asynchronous EAN lookup on this instance completes through
                // OngetProductsByEanTradingUnit2OperationCompleted by way of this delegate.
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            // The argument order, user and then eanTradingUnit2, mirrors the blocking method. The
            // base class uses that method's SOAP and XML attributes to serialize this array.
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        /// <summary>
        /// The product array is not unpacked here. A failed lookup therefore reaches the handler
        /// with Error set and the result never touched.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are copied over unchanged, so the handler sees
                // the same exception object the call produced.
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The layout matches the price count. By the XmlSerializer Specified convention,
            // afterImporttime is left out of the request when afterImporttimeSpecified is false,
            // and the DateTime passed in then has no effect.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing cast as in the price count. The response must deserialize to a long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Uses a null userState, as the other short overloads do.
            // countProductListingForAccountExecutiveCompleted handlers then see UserState as null.
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The field is checked here rather than filled in a constructor, so the delegate
            // exists only after an asynchronous listing count has been requested.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                // The delegate points at the listing-count handler, not the price-count one, even
                // though both operations take the same arguments.
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            // The four values follow the blocking form's order. That includes
            // afterImporttimeSpecified, which decides whether afterImporttime is written at all.
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Mirrors the price-count handler, but raises a separate event with its own argument type,
        /// so subscribers of one count never see the other's results.
        /// </summary>
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            // An unsubscribed event ends the call here, and any error it carried is dropped.
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes into the event arguments. The boxed long stays in
                // the first slot until a handler reads it.
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // id is sent as a string element with no local check. A null id goes to the serializer
            // as it is.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            // If the response holds no product element, the cast of a null result gives a null
            // product rather than throwing.
            return ((product)(results[0]));
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id) {
            // Forwards with a null userState.
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <remarks/>
        public void getProductByIdAsync(user user, string id, object userState) {
            // The delegate is created once on the first asynchronous product lookup and reused
            // afterwards.
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            // Only user and id are sent, in the blocking method's parameter order. The single
            // product comes back through getProductByIdCompleted.
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByIdCompleted only when a handler is attached. Otherwise the product or
        /// the error is discarded.
        /// </summary>
        private void OngetProductByIdOperationCompleted(object arg) {
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry the raw Results array. A handler that reads the
                // product while Error is set gets no usable value.
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The whole product object is serialized as a request element, so all of its
            // serialized members are sent, not only an identifier.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // Storages come back for the given product and batchNo pair. The array order is
            // whatever the service returns.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            // Forwards with a null userState, so handlers cannot tell overlapping storage lookups
            // apart.
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            // The callback for storage lookups is created on first use and kept for all later
            // ones.
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // As with setCustomerAsync, product may be serialized after this method returns. Leave
            // it unchanged until the completed event fires.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for storage lookups. It follows the same check, cast and raise steps as
        /// every other handler here.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The storage array stays in Results[0]. Only the event arguments give typed
                // access to it.
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // user and customer are sent in this order to match the parameters of setCustomer.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // results[0] holds the returned customer because the ref parameter comes back as the
            // first output value. A void method with a ref parameter has no other return slot.
            customer = ((customer)(results[0]));
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer) {
            // This save overload passes a null userState, so the completed event's UserState is
            // null.
            this.setCustomerAsync(user, customer, null);
        }
        
        /// <remarks/>
        public void setCustomerAsync(user user, customer customer, object userState) {
            // The setCustomer callback is built lazily, the same way as for the other operations.
            if ((this.setCustomerOperationCompleted == null)) {
                // Binds completion of the save to OnsetCustomerOperationCompleted.
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // The customer object is serialized when the request is built. Changes made to it
            // after this call returns may or may not be included, so callers should leave it
            // untouched until completion.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// setCustomerCompleted is the only place the asynchronous caller sees the saved customer
        /// or an error from the save.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            // Without a subscriber, the customer returned by the service is discarded. The object
            // the caller passed in is never replaced with it, unlike in the blocking form.
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned customer sits in the first slot of Results, the same slot the
                // blocking form assigns back through its ref parameter.
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // stockTransferTypeSpecified follows the XmlSerializer Specified convention. When it
            // is false, stockTransferType is left out of the request and its int value is ignored,
            // and the flag itself is never written as an element.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // Renaming it on either side breaks deserialization.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            // Forwards with a null userState, keeping the flag in position behind
            // stockTransferType.
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // The delegate is created once per instance, on the first asynchronous transfer-order
            // request.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // Three values go in blocking-method order: user, stockTransferType,
            // stockTransferTypeSpecified. Dropping the flag would leave the array shorter than the
            // parameter list the serializer maps it against.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllStockTransferOrdersByStockTransferTypeCompleted with the raw results.
        /// Without a handler, the order array is dropped.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The stockTransferOrder array stays boxed in Results[0], and Error and Cancelled
                // are passed through as they arrived.
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // anynumber goes to the service unchanged. How it is matched against products is
            // decided remotely, and the result may hold any number of them.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // With XmlElement on an array return, the response lists repeated products elements
            // with no wrapper, and each one becomes an array entry.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber) {
            // Forwards with a null userState.
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <remarks/>
        public void findProductsAsync(user user, string anynumber, object userState) {
            // The delegate for product searches is created on the first asynchronous search and
            // then reused.
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // Sends user and anynumber in the blocking method's order. Matches arrive only through
            // findProductsCompleted.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a findProductsCompleted subscriber, search results and errors go nowhere.
        /// </summary>
        private void OnfindProductsOperationCompleted(object arg) {
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is handed on whole, so the product array is read only when a handler
                // asks for it.
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // The name is singular, but the declared return type is product[], so one vendor
            // article number can yield several products.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // If the result slot is null, the cast passes it through as a null array rather than
            // throwing.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            // Forwards with a null userState.
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <remarks/>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            // The delegate is built on the first asynchronous vendor-number lookup.
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            // The argument order is user and then vendorArticleNumber, matching the attributed
            // blocking method.
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion for vendor-number lookups. It raises getProductByVendorArticleNumberCompleted
        /// only when that event has a handler.
        /// </summary>
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event arguments carry the same array-typed result as the blocking form,
                // along with the base call's error and cancel state.
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only user is sent. There is no filter, so the service decides which categories come
            // back.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // The return element name is lowercase merchandisecategory, and it must match the
            // response exactly.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user) {
            // Forwards with a null userState.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // The category delegate is created once, on the first asynchronous request.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // The single-element argument array matches the blocking method, which takes only
            // user.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllMerchandiseCategoryCompleted only when a handler is attached.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The merchandiseCategory array stays in Results[0]. Handlers reach it through the
                // typed event arguments.
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Like getAllMerchandiseCategory, this sends only user and returns the whole list the
            // service sends, with one productBarcode per repeated element.
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // The return element name is lowercase productbarcodes, and it must match the response
            // exactly.
            return ((productBarcode[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user) {
            // Forwards with a null userState.
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductBarcodesAsync(user user, object userState) {
            // The barcode delegate is created lazily and reused for later requests.
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // The argument array holds only user, matching the blocking form.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a getAllProductBarcodesCompleted handler, the barcode list and any error are
        /// dropped.
        /// </summary>
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results through unchanged, so a large barcode array is not copied here.
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://survey.service.example/", ResponseNamespace="http://survey.service.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The return element is the singular cart, yet the type is cart[]. Each repeated cart
            // element in the response becomes one entry.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // The cast throws only when the slot holds a different type. A null slot passes
            // through as null.
            return ((cart[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user) {
            // Forwards with a null userState, so the UserState on getAllCartsCompleted is null.
            this.getAllCartsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllCartsAsync(user user, object userState) {
            // Same lazy delegate setup as the other operations. The delegate is created once per
            // instance and then reused.
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // Only user is sent. The result reaches the caller only through the completed event.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// The last completion handler. It follows the same check, cast and raise steps as the
        /// others.
        /// </summary>
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The cart array stays in Results[0] for the handler, together with the Error,
                // Cancelled and UserState values from the base class.
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

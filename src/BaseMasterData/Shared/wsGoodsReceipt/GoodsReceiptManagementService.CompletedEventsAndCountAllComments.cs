/*
 * Sends SOAP requests for stock, product and order operations over HTTP and returns their replies,
 * offering each operation as a blocking method and as an event-based asynchronous pair. The
 * blocking form passes its arguments in parameter order to Invoke and casts the first entry of the
 * returned array to the reply type. Both asynchronous overloads lead to one method that creates a
 * cached SendOrPostCallback on first use and calls InvokeAsync. When the call ends, a private
 * completion method wraps the raw outcome in typed event arguments and raises the operation's
 * public Completed event. The cached callbacks, the events and the inherited connection settings
 * are shared by every call made through one instance.
 */
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using System;
using System.Data.SqlTypes;

namespace BaseMasterData.Shared.wsGoodsReceipt
{
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {
        /// <summary>
        /// Each event is raised when the matching asynchronous call finishes. A handler must be
        /// attached before the call is started, or its result and any error are lost.
        /// </summary>
        public event getPurchaseOrderItemsCompletedEventHandler getPurchaseOrderItemsCompleted;
        /// <summary>
        /// Every event here is an ordinary multicast event on this client instance. A handler added
        /// with += stays attached until it is removed with -=, and it runs for each completed call
        /// of its operation, not only for the next one.
        /// </summary>
        public event getPurchaseOrderItemsByPurchaseOrderIdCompletedEventHandler getPurchaseOrderItemsByPurchaseOrderIdCompleted;
        /// <summary>
        /// For the operations in this file, only the Async methods lead to a Completed event. The
        /// blocking methods return their value or throw, and they raise nothing.
        /// </summary>
        public event setGoodsReceiptImageCompletedEventHandler setGoodsReceiptImageCompleted;
        public event getAllContainerCompletedEventHandler getAllContainerCompleted;
        public event setCollectiveGoodsReceiptCompletedEventHandler setCollectiveGoodsReceiptCompleted;
        public event getOrdersWithoutItemsCompletedEventHandler getOrdersWithoutItemsCompleted;
        public event getProductByArticleNumberCompletedEventHandler getProductByArticleNumberCompleted;
        public event printProductsCompletedEventHandler printProductsCompleted;
        public event receivePackageForDeviceCompletedEventHandler receivePackageForDeviceCompleted;
        public event getOrderWithoutItemsByNoCompletedEventHandler getOrderWithoutItemsByNoCompleted;
        public event getStoragesByStoragebinCodeCompletedEventHandler getStoragesByStoragebinCodeCompleted;
        public event getAllStockTransferOrdersByStockTransferTypeCompletedEventHandler getAllStockTransferOrdersByStockTransferTypeCompleted;
        public event setPurchaseOrderProposalCompletedEventHandler setPurchaseOrderProposalCompleted;
        public event getAllMerchandiseCategoryCompletedEventHandler getAllMerchandiseCategoryCompleted;
        public event getPurchaseOrdersWithoutItemsByNoLikeCompletedEventHandler getPurchaseOrdersWithoutItemsByNoLikeCompleted;
        public event getDistinctStorageFromPurchaseOrderCompletedEventHandler getDistinctStorageFromPurchaseOrderCompleted;
        public event printPurchaseOrderCompletedEventHandler printPurchaseOrderCompleted;
        public event countProductListingForAccountExecutiveCompletedEventHandler countProductListingForAccountExecutiveCompleted;
        public event setGoodsReceiptItemImageCompletedEventHandler setGoodsReceiptItemImageCompleted;
        public event countProductCustomerPriceForAccountExecutiveCompletedEventHandler countProductCustomerPriceForAccountExecutiveCompleted;
        public event getProductsByEanTradingUnit2CompletedEventHandler getProductsByEanTradingUnit2Completed;
        public event getAllCommentsCompletedEventHandler getAllCommentsCompleted;
        public event requestAsyncTaskStatusCompletedEventHandler requestAsyncTaskStatusCompleted;
        public event countAllProductsCompletedEventHandler countAllProductsCompleted;
        public event getAllEquipmentCompletedEventHandler getAllEquipmentCompleted;
        public event getStockTransfersByFiltersCompletedEventHandler getStockTransfersByFiltersCompleted;
        public event getAllProductListingCompletedEventHandler getAllProductListingCompleted;
        public event getStoragesByStoragebinCodeAndBarcodeCompletedEventHandler getStoragesByStoragebinCodeAndBarcodeCompleted;
        public event getPurchaseOrdersWithoutItemsFromVendornameCompletedEventHandler getPurchaseOrdersWithoutItemsFromVendornameCompleted;
        public event getAllCustomerCompletedEventHandler getAllCustomerCompleted;
        public event getProductsByFiltersCompletedEventHandler getProductsByFiltersCompleted;
        public event getTransactionIdsCompletedEventHandler getTransactionIdsCompleted;
        public event setStockTransferItemImageCompletedEventHandler setStockTransferItemImageCompleted;
        public event getStoragesByStoragebinCodeAndReferenceNoCompletedEventHandler getStoragesByStoragebinCodeAndReferenceNoCompleted;
        public event getPurchaseOrdersWithoutItemsByStorageCompletedEventHandler getPurchaseOrdersWithoutItemsByStorageCompleted;
        public event getContainerBySerialNoCompletedEventHandler getContainerBySerialNoCompleted;
        public event getAllParcelTypesCompletedEventHandler getAllParcelTypesCompleted;
        public event getPurchaseOrdersWithoutItemsByArticleNoOrEanCompletedEventHandler getPurchaseOrdersWithoutItemsByArticleNoOrEanCompleted;
        public event getProductionOrderByOrderNoCompletedEventHandler getProductionOrderByOrderNoCompleted;
        public event setStockTransferAsyncEndCompletedEventHandler setStockTransferAsyncEndCompleted;
        public event getStorageLocationTypesByUserCompletedEventHandler getStorageLocationTypesByUserCompleted;
        public event getStorageLocationByStoragebinCodeInStorageCompletedEventHandler getStorageLocationByStoragebinCodeInStorageCompleted;
        public event setStorageLocationCompletedEventHandler setStorageLocationCompleted;
        public event getOrdersWithoutItemsFromVendornameCompletedEventHandler getOrdersWithoutItemsFromVendornameCompleted;
        public event getStoragesByProductAndStoragebinCodeCompletedEventHandler getStoragesByProductAndStoragebinCodeCompleted;
        public event getPurchaseOrdersByFiltersCompletedEventHandler getPurchaseOrdersByFiltersCompleted;
        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;
        public event updateParcelsCompletedEventHandler updateParcelsCompleted;
        public event getAllMessageCompletedEventHandler getAllMessageCompleted;
        public event getPurchaseOrderByIdCompletedEventHandler getPurchaseOrderByIdCompleted;
        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;
        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;
        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;
        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;
        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;
        public event setSignCompletedEventHandler setSignCompleted;
        public event getAllClientsCompletedEventHandler getAllClientsCompleted;
        public event setGoodsReceiptAsyncEndCompletedEventHandler setGoodsReceiptAsyncEndCompleted;
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        public event getAllPurchaseOrdersByOrderTypeCompletedEventHandler getAllPurchaseOrdersByOrderTypeCompleted;
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        public event getOrdersWithoutItemsFromVendorCompletedEventHandler getOrdersWithoutItemsFromVendorCompleted;
        public event setReminderCompletedEventHandler setReminderCompleted;
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        public event setPurchaseOrdersCompletedEventHandler setPurchaseOrdersCompleted;
        public event getCollectivePurchaseOrderWithoutItemsCompletedEventHandler getCollectivePurchaseOrderWithoutItemsCompleted;
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        public event loginCompletedEventHandler loginCompleted;
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;
        /// <summary>
        /// One event can have several handlers. They run one after another in the order they were
        /// added, and an exception thrown by one stops the ones after it.
        /// </summary>
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified)
        {
            // The operation name passed to Invoke must equal this method's name, because the SOAP
            // attributes are read from the method with that name. The array must list the
            // arguments in the same order as the parameters.
            object[] results = this.Invoke("countAllComments", new object[] {
                    user,
                    afterImporttime,
                    afterImporttimeSpecified});
            // XmlIgnore keeps afterImporttimeSpecified from becoming an element of its own.
            // XmlSerializer reads it as the flag for afterImporttime instead. With false the
            // request carries only the user element and the date is left out whatever its value;
            // with true both are sent. Index 0 holds the returned count, and the cast unboxes it,
            // so it must arrive as a boxed long.
            return ((long)(results[0]));
        }
        /// <remarks/>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified)
        {
            // A null userState is passed, so the completion event arguments carry no caller state
            // to tell overlapping calls apart.
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        /// <remarks/>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState)
        {
            // The callback delegate is created on first use and then reused for every later call
            // of this operation.
            if ((this.countAllCommentsOperationCompleted == null))
            {
                // The field belongs to this instance, so every overlapping countAllComments call
                // completes through the same delegate. Those calls can be told apart only by the
                // userState each one carries.
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // InvokeAsync returns at once. Completion is posted through the synchronization
            // context that was current when the call started. If the call starts on the UI thread,
            // the event handler runs on that thread.
            this.InvokeAsync("countAllComments", new object[] {
                    user,
                    afterImporttime,
                    afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
        /// <summary>
        /// Runs after the asynchronous call ends, whether it succeeded, failed or was cancelled.
        /// The outcome is only reported through Error and Cancelled on the event arguments, and
        /// nothing is thrown here.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg)
        {
            // Without a subscriber the result is dropped without notice, including any server
            // fault or transport error.
            if ((this.countAllCommentsCompleted != null))
            {
                // The cast holds because InvokeAsync always passes an InvokeCompletedEventArgs to
                // the callback it was given. Any other argument would throw InvalidCastException
                // here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the typed arguments in
                // that order. Handlers should check Error and Cancelled before they use the
                // result, because a failed or cancelled call produced no reply to read.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user)
        {
            // The reply element is named "productcustomerprices" in lower case. It must match the
            // server's spelling exactly, or the array is not filled.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                    user});
            // Invoke throws SoapException when the server answers with a fault and WebException
            // when the transport fails. This line is therefore reached only after a complete reply
            // has been read and deserialized.
            return ((productCustomerPrice[])(results[0]));
        }
        /// <remarks/>
        public void getAllProductCustomerPriceAsync(user user)
        {
            // With a null state, the results of overlapping calls started through this overload
            // cannot be matched to the calls that made them.
            this.getAllProductCustomerPriceAsync(user, null);
        }
        /// <remarks/>
        public void getAllProductCustomerPriceAsync(user user, object userState)
        {
            // The field is checked on every call, so the delegate is created only by the first
            // asynchronous request for this operation on this instance.
            if ((this.getAllProductCustomerPriceOperationCompleted == null))
            {
                // The delegate is bound to this instance's completion method, so a completion
                // always raises the event of the client that started the call.
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // Any userState given here comes back unchanged in the event arguments, so it can link
            // a result to the call that made it.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                    user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        /// <summary>
        /// arg is the InvokeCompletedEventArgs of the finished call. Code in this file reaches this
        /// method only through the callback handed to InvokeAsync.
        /// </summary>
        private void OngetAllProductCustomerPriceOperationCompleted(object arg)
        {
            // The event field is read when the call completes, not when it starts. A handler
            // attached after the call began but before it finished still receives the result.
            if ((this.getAllProductCustomerPriceCompleted != null))
            {
                // The cast depends on InvokeAsync having supplied the argument. Calling this
                // method directly with another type would throw.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments are built only when at least one handler exists, so no
                // allocation is made for an unobserved result.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user)
        {
            // Parameter names become the request's element names, since the XmlElement attributes
            // give no explicit name. Renaming the user parameter would change what the server
            // receives.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                    user});
            // This holds the calling thread until the reply is read or the inherited Timeout runs
            // out. A timeout surfaces as a WebException from Invoke.
            return ((freightCarrier[])(results[0]));
        }
        /// <remarks/>
        public void getAllFreightCarrierAsync(user user)
        {
            // With a null state, overlapping freight carrier requests are indistinguishable in the
            // completion event. Two calls started with states 1 and 2 can each be recognised,
            // whatever order they finish in.
            this.getAllFreightCarrierAsync(user, null);
        }
        /// <remarks/>
        public void getAllFreightCarrierAsync(user user, object userState)
        {
            // The same lazy creation as for the other operations. After the first call, the cached
            // delegate is reused.
            if ((this.getAllFreightCarrierOperationCompleted == null))
            {
                // The delegate targets this instance, so completions raise this client's
                // getAllFreightCarrierCompleted event.
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            // The user is the only argument, placed at index 0 to match the single parameter of
            // the blocking method.
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                    user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        /// <summary>
        /// The completion methods differ only in which event they raise and which typed arguments
        /// they build.
        /// </summary>
        private void OngetAllFreightCarrierOperationCompleted(object arg)
        {
            // With no handler attached, the outcome of this call, including any exception, is
            // discarded here.
            if ((this.getAllFreightCarrierCompleted != null))
            {
                // arg always comes from InvokeAsync for this operation, so the cast matches.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole results array is passed on unchanged. Picking out the freightCarrier
                // array is left to the typed arguments.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user)
        {
            // This can return the whole product list in one reply, so the call may block for as
            // long as the full response takes to arrive.
            object[] results = this.Invoke("getAllProducts", new object[] {
                    user});
            // The entire reply is read and deserialized before this cast. Nothing is handed to the
            // caller piece by piece, so memory use grows with the size of the reply.
            return ((product[])(results[0]));
        }
        /// <remarks/>
        public void getAllProductsAsync(user user)
        {
            // Forwards with a null state. Use the overload with userState to tell overlapping
            // product list requests apart.
            this.getAllProductsAsync(user, null);
        }
        /// <remarks/>
        public void getAllProductsAsync(user user, object userState)
        {
            // Only the first asynchronous request on this instance creates the delegate. Later
            // ones reuse it.
            if ((this.getAllProductsOperationCompleted == null))
            {
                // The callback is bound to this instance, so the instance must stay alive until
                // the request completes for the event to be raised on it.
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // Pass the same user object as in the blocking form. The asynchronous form sends an
            // identical request.
            this.InvokeAsync("getAllProducts", new object[] {
                    user}, this.getAllProductsOperationCompleted, userState);
        }
        /// <summary>
        /// This runs after the full product array has been received, or after the call failed or
        /// was cancelled.
        /// </summary>
        private void OngetAllProductsOperationCompleted(object arg)
        {
            // Without a subscriber, the received product list is dropped here.
            if ((this.getAllProductsCompleted != null))
            {
                // The cast relies on InvokeAsync always delivering InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The array stays inside Results. The typed arguments decide how it is exposed to
                // handlers.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("goodsReturn", Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public goodsReturn setGoodsReturn([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)] goodsReturn goodsreturn)
        {
            // Unlike the other operations here, setGoodsReturn gives its parameters and reply
            // element no separate namespace. Their qualified elements therefore fall in the
            // request and response namespace. Adding the namespace the other methods use would
            // change the elements the server receives.
            object[] results = this.Invoke("setGoodsReturn", new object[] {
                    user,
                    goodsreturn});
            // The returned goodsReturn is a new object read from the reply, not the instance that
            // was passed in.
            return ((goodsReturn)(results[0]));
        }
        /// <remarks/>
        public void setGoodsReturnAsync(user user, goodsReturn goodsreturn)
        {
            // The goodsreturn object is passed on by reference. It is serialized only when the
            // request is actually sent.
            this.setGoodsReturnAsync(user, goodsreturn, null);
        }
        /// <remarks/>
        public void setGoodsReturnAsync(user user, goodsReturn goodsreturn, object userState)
        {
            // Same lazy creation of the cached completion delegate as for the other operations.
            if ((this.setGoodsReturnOperationCompleted == null))
            {
                // The delegate is bound to this instance's OnsetGoodsReturnOperationCompleted and
                // is reused for every later setGoodsReturn call.
                this.setGoodsReturnOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReturnOperationCompleted);
            }
            // The goodsreturn argument is serialized when the request is sent. Changes made to it
            // afterwards are not part of this call.
            this.InvokeAsync("setGoodsReturn", new object[] {
                    user,
                    goodsreturn}, this.setGoodsReturnOperationCompleted, userState);
        }
        /// <summary>
        /// The goodsReturn sent back by the server arrives inside Results, not in the object that
        /// was passed to setGoodsReturnAsync.
        /// </summary>
        private void OnsetGoodsReturnOperationCompleted(object arg)
        {
            // An unobserved setGoodsReturn call still reaches the server. Only the reply and any
            // error are dropped here.
            if ((this.setGoodsReturnCompleted != null))
            {
                // arg is supplied by InvokeAsync for this operation, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error is set when the server rejected the goods return or the transport failed.
                // Handlers must check it before reading the returned object.
                this.setGoodsReturnCompleted(this, new setGoodsReturnCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] string barcode)
        {
            // The barcode goes to the server as given, and any matching is done there. The result
            // is one storage element per match, collected into the array.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                    user,
                    barcode});
            // The only result is at index 0. The cast requires the reply to deserialize to a
            // storage array.
            return ((storage[])(results[0]));
        }
        /// <remarks/>
        public void getStoragesByBarcodeAsync(user user, string barcode)
        {
            // Forwards with a null state, so lookups for different barcodes started this way
            // cannot be matched to their results by state.
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        /// <remarks/>
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState)
        {
            // The delegate is created once per instance and shared by all barcode lookups.
            if ((this.getStoragesByBarcodeOperationCompleted == null))
            {
                // The callback raises this instance's getStoragesByBarcodeCompleted event when a
                // lookup ends.
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // user and barcode are placed in the same order as the blocking method's parameters,
            // since the request is built from that order.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                    user,
                    barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        /// <summary>
        /// A lookup that failed or was cancelled also arrives here, with Error or Cancelled set.
        /// </summary>
        private void OngetStoragesByBarcodeOperationCompleted(object arg)
        {
            // With no handler attached, the storages found for the barcode are discarded.
            if ((this.getStoragesByBarcodeCompleted != null))
            {
                // The cast relies on the argument supplied by InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is passed through, so a caller that used one state per barcode can
                // tell which lookup produced these results.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageSections", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public string[] getAllStorageLocationDistinctStorageSection([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user)
        {
            // The reply uses the element name "storageSections" for each string in the array.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorageSection", new object[] {
                    user});
            // The strings are returned exactly as the server sent them. This client neither sorts
            // them nor removes duplicates.
            return ((string[])(results[0]));
        }
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user)
        {
            // Forwards with a null state to the overload that does the work.
            this.getAllStorageLocationDistinctStorageSectionAsync(user, null);
        }
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageSectionAsync(user user, object userState)
        {
            // Only the first asynchronous call for this operation creates the delegate.
            if ((this.getAllStorageLocationDistinctStorageSectionOperationCompleted == null))
            {
                // The cached delegate is bound to this instance's completion method for this
                // operation.
                this.getAllStorageLocationDistinctStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageSectionOperationCompleted);
            }
            // The user is the only argument, at index 0.
            this.InvokeAsync("getAllStorageLocationDistinctStorageSection", new object[] {
                    user}, this.getAllStorageLocationDistinctStorageSectionOperationCompleted, userState);
        }
        /// <summary>
        /// Runs once for each call started through the asynchronous overloads, in success, failure
        /// or cancellation.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageSectionOperationCompleted(object arg)
        {
            // Without a subscriber, the list of storage sections is dropped.
            if ((this.getAllStorageLocationDistinctStorageSectionCompleted != null))
            {
                // arg comes from InvokeAsync, so the cast matches.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string array is passed on inside Results, together with the error,
                // cancellation flag and caller state.
                this.getAllStorageLocationDistinctStorageSectionCompleted(this, new getAllStorageLocationDistinctStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public stockTransferOrder[] getStockTransferOrdersByFilters([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] customFilter customFilter)
        {
            // Both filter objects are sent as separate elements in this order. The meaning of
            // their fields is decided by the server.
            object[] results = this.Invoke("getStockTransferOrdersByFilters", new object[] {
                    user,
                    queryFilter,
                    customFilter});
            // The array is built from the reply's stockTransferOrders elements. The two filter
            // objects sent are not read back or changed.
            return ((stockTransferOrder[])(results[0]));
        }
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter)
        {
            // Forwards with a null state. Pass a userState to match several filtered queries to
            // their results.
            this.getStockTransferOrdersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        /// <remarks/>
        public void getStockTransferOrdersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState)
        {
            // The delegate is created on the first asynchronous filter query and cached for the
            // ones after it.
            if ((this.getStockTransferOrdersByFiltersOperationCompleted == null))
            {
                // The delegate is bound to this instance, so its
                // getStockTransferOrdersByFiltersCompleted event receives the outcome.
                this.getStockTransferOrdersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrdersByFiltersOperationCompleted);
            }
            // user, queryFilter and customFilter keep the order of the blocking method's
            // parameters. Swapping the two filters would send each under the other's element name.
            this.InvokeAsync("getStockTransferOrdersByFilters", new object[] {
                    user,
                    queryFilter,
                    customFilter}, this.getStockTransferOrdersByFiltersOperationCompleted, userState);
        }
        /// <summary>
        /// Receives the outcome of an asynchronous filtered query, whether it succeeded or not.
        /// </summary>
        private void OngetStockTransferOrdersByFiltersOperationCompleted(object arg)
        {
            // With no handler attached, the matching orders and any error are discarded.
            if ((this.getStockTransferOrdersByFiltersCompleted != null))
            {
                // The cast relies on InvokeAsync always supplying InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState go unchanged into the typed arguments.
                this.getStockTransferOrdersByFiltersCompleted(this, new getStockTransferOrdersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public stockTransferOrder getStockTransferOrderByDocumentNo([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] string arg1)
        {
            // The wire names of these parameters are arg0 and arg1. Renaming them in code changes
            // the request elements the server looks for.
            object[] results = this.Invoke("getStockTransferOrderByDocumentNo", new object[] {
                    arg0,
                    arg1});
            // Unlike the filter query, this returns a single order rather than an array.
            return ((stockTransferOrder)(results[0]));
        }
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1)
        {
            // Forwards with a null state to the overload that starts the request.
            this.getStockTransferOrderByDocumentNoAsync(arg0, arg1, null);
        }
        /// <remarks/>
        public void getStockTransferOrderByDocumentNoAsync(user arg0, string arg1, object userState)
        {
            // Same lazy, per-instance creation of the completion delegate as for the other
            // operations.
            if ((this.getStockTransferOrderByDocumentNoOperationCompleted == null))
            {
                // The delegate raises this instance's getStockTransferOrderByDocumentNoCompleted
                // event when the call ends.
                this.getStockTransferOrderByDocumentNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByDocumentNoOperationCompleted);
            }
            // Argument order must stay arg0 then arg1 to match the parameter list of the blocking
            // method.
            this.InvokeAsync("getStockTransferOrderByDocumentNo", new object[] {
                    arg0,
                    arg1}, this.getStockTransferOrderByDocumentNoOperationCompleted, userState);
        }
        /// <summary>
        /// A lookup by document number ends here, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OngetStockTransferOrderByDocumentNoOperationCompleted(object arg)
        {
            // With no handler attached, the single order returned is dropped.
            if ((this.getStockTransferOrderByDocumentNoCompleted != null))
            {
                // The argument comes from InvokeAsync, so the cast matches.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The single stockTransferOrder stays inside Results. UserState is passed back so
                // the caller can match it to the document number it asked for.
                this.getStockTransferOrderByDocumentNoCompleted(this, new getStockTransferOrderByDocumentNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("settings", Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")]
        public settings getSettingByKey([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, Namespace = "http://payment.solutions.seldanix.de/")] string key)
        {
            // The key is sent as a plain string. The reply comes back in a single "settings"
            // element.
            object[] results = this.Invoke("getSettingByKey", new object[] {
                    user,
                    key});
            // The single settings object at index 0 is returned as the reply delivered it.
            return ((settings)(results[0]));
        }
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key)
        {
            // Forwards with a null state. Pass one state per key to tell overlapping setting
            // lookups apart.
            this.getSettingByKeyAsync(user, key, null);
        }
        /// <remarks/>
        public void getSettingByKeyAsync(user user, string key, object userState)
        {
            // The delegate is created on the first asynchronous settings lookup and reused
            // afterwards.
            if ((this.getSettingByKeyOperationCompleted == null))
            {
                // The delegate is bound to this instance's OngetSettingByKeyOperationCompleted.
                this.getSettingByKeyOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSettingByKeyOperationCompleted);
            }
            // user and key are sent in the order of the blocking method's parameters.
            this.InvokeAsync("getSettingByKey", new object[] {
                    user,
                    key}, this.getSettingByKeyOperationCompleted, userState);
        }
        /// <summary>
        /// Same pattern as the other completion methods: the raw InvokeCompletedEventArgs are
        /// wrapped in the operation's typed event arguments, and the results array is passed
        /// through unchanged.
        /// </summary>
        private void OngetSettingByKeyOperationCompleted(object arg)
        {
            // Without a subscriber, the setting that was read and any error are discarded.
            if ((this.getSettingByKeyCompleted != null))
            {
                // arg is supplied by InvokeAsync for this operation, so the cast holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers must check Error and Cancelled before they use the setting, since a
                // failed lookup returns no settings object.
                this.getSettingByKeyCompleted(this, new getSettingByKeyCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

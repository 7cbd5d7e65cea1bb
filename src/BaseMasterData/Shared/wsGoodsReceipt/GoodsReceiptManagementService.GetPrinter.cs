#pragma warning disable 1591

namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Renaming "user" here changes the element name on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The operation name and the order of the object array must follow the method's
            // parameter list, because Invoke maps them by position onto the parameter attributes
            // above.
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // Invoke returns one slot per return value or ref argument. Slot 0 holds the printer
            // array, which is null when the response carries no matching element.
            return ((printer[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState. Only one such call may run at a time, because two outstanding
        /// calls with the same null state cannot be told apart.
        /// </summary>
        public void getPrinterAsync(user user) {
            // Forwards to the three-argument overload, which holds the operation name, argument
            // array and delegate setup, so both entry points send an identical request.
            this.getPrinterAsync(user, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The printers arrive later through
        /// getPrinterCompleted, raised from OngetPrinterOperationCompleted below, and any fault
        /// shows up there as Error rather than as an exception from this method.
        /// </summary>
        public void getPrinterAsync(user user, object userState) {
            // The delegate is created on first use and then reused for every later call. All
            // concurrent getPrinterAsync calls therefore share one completion path and are told
            // apart only by userState.
            if ((this.getPrinterOperationCompleted == null)) {
                // The field wraps the private handler below as a SendOrPostCallback, which is the
                // shape InvokeAsync needs for posting the completion back. Because the field is
                // kept, later calls skip this allocation.
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            // InvokeAsync raises the completion on the synchronization context captured at call
            // time, so the event fires on the thread that started the call when that thread has
            // one. userState must be unique among calls still running, otherwise InvokeAsync
            // throws.
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        /// <summary>
        /// InvokeAsync passes an InvokeCompletedEventArgs as arg, which is why the cast below
        /// matches. It carries the same results array that the blocking getPrinter reads, plus
        /// error, cancel flag and user state.
        /// </summary>
        private void OngetPrinterOperationCompleted(object arg) {
            // With no subscriber the result is dropped, and so is any error or cancellation.
            // Subscribe to getPrinterCompleted before calling getPrinterAsync.
            if ((this.getPrinterCompleted != null)) {
                // Results, Error, Cancelled and UserState go to the typed args exactly as
                // received, so a handler sees the same slot layout as the blocking call: slot 0
                // holds the printer array.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args carry the error and the cancel flag. Reading the result when
                // Error is set throws instead of returning null.
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// In the wrapped, literal style the request body is a single
        /// getPurchaseOrdersWithoutItemsByNo element in the request namespace, with user and
        /// purchaseOrderNumber as unqualified child elements. The reply's purchaseorder child
        /// becomes the return value, and since XML names are case-sensitive, the all-lowercase
        /// spelling must match the server's exactly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getPurchaseOrdersWithoutItemsByNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string purchaseOrderNumber) {
            // This call fetches the order header only. getPurchaseOrderByNo is the variant used
            // when the items are needed.
            object[] results = this.Invoke("getPurchaseOrdersWithoutItemsByNo", new object[] {
                        user,
                        purchaseOrderNumber});
            // A SOAP fault from the server is thrown by Invoke as an exception before this cast
            // runs. Reaching this line means a reply was parsed, though slot 0 can still be null.
            return ((purchaseOrder)(results[0]));
        }
        
        /// <summary>
        /// Same forwarding as getPrinterAsync, with a null user state, so completions from several
        /// of these calls reach the event with nothing to tell them apart.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByNoAsync(user user, string purchaseOrderNumber) {
            this.getPurchaseOrdersWithoutItemsByNoAsync(user, purchaseOrderNumber, null);
        }
        
        /// <summary>
        /// InvokeAsync finds the operation's parameter metadata through the name string, so the
        /// string must equal the blocking method's name exactly. A mismatch fails only when the
        /// call runs, not when it compiles.
        /// </summary>
        public void getPurchaseOrdersWithoutItemsByNoAsync(user user, string purchaseOrderNumber, object userState) {
            if ((this.getPurchaseOrdersWithoutItemsByNoOperationCompleted == null)) {
                this.getPurchaseOrdersWithoutItemsByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrdersWithoutItemsByNoOperationCompleted);
            }
            // The array order, user then purchaseOrderNumber, is the same as in the blocking call.
            // Swapping the two would send the order number as the user element.
            this.InvokeAsync("getPurchaseOrdersWithoutItemsByNo", new object[] {
                        user,
                        purchaseOrderNumber}, this.getPurchaseOrdersWithoutItemsByNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Same shape as the getPrinter handler: it casts arg and raises
        /// getPurchaseOrdersWithoutItemsByNoCompleted only if that event has a subscriber.
        /// </summary>
        private void OngetPurchaseOrdersWithoutItemsByNoOperationCompleted(object arg) {
            if ((this.getPurchaseOrdersWithoutItemsByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error and Cancelled on these args before reading the
                // purchase order from them.
                this.getPurchaseOrdersWithoutItemsByNoCompleted(this, new getPurchaseOrdersWithoutItemsByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// With XmlElementAttribute on an array return, each item arrives as its own repeated
        /// productionOrders element with no enclosing list element. For example, a reply holding
        /// three productionOrders elements becomes an array of length 3.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user goes in. The operation takes no filter argument, so what comes back
            // depends on the server alone.
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // When the reply holds no productionOrders element at all, slot 0 is null rather than
            // an empty array, so callers that loop over the result need a null check.
            return ((productionOrder[])(results[0]));
        }
        
        public void getAllProductionOrderAsync(user user) {
            this.getAllProductionOrderAsync(user, null);
        }
        
        /// <summary>
        /// Like the other async starters, this neither blocks nor throws for server errors. Those
        /// reach getAllProductionOrderCompleted through the event args.
        /// </summary>
        public void getAllProductionOrderAsync(user user, object userState) {
            if ((this.getAllProductionOrderOperationCompleted == null)) {
                this.getAllProductionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderOperationCompleted);
            }
            // The argument array has the single user element, matching the blocking overload's
            // parameter list.
            this.InvokeAsync("getAllProductionOrder", new object[] {
                        user}, this.getAllProductionOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the posted completion for getAllProductionOrder and turns it into a typed
        /// event, the same way as the handlers above.
        /// </summary>
        private void OngetAllProductionOrderOperationCompleted(object arg) {
            if ((this.getAllProductionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderCompleted(this, new getAllProductionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// There is no return value. The server's echo of the customer comes back through the ref
        /// parameter instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // The customer is sent as input and comes back in slot 0, because a ref parameter is
            // both sent and received.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // The caller's reference is replaced with the server's copy, so values the server set,
            // such as generated fields, become visible. If the response has no customer element,
            // the caller's variable becomes null.
            customer = ((customer)(results[0]));
        }
        
        /// <summary>
        /// The async form takes the customer by value. The updated customer arrives only in
        /// setCustomerCompleted's args, and the object passed in is never reassigned.
        /// </summary>
        public void setCustomerAsync(user user, customer customer) {
            // Forwards with a null user state. The customer object is serialized when the request
            // is built, so changes made to it after this call returns may or may not reach the
            // request.
            this.setCustomerAsync(user, customer, null);
        }
        
        public void setCustomerAsync(user user, customer customer, object userState) {
            if ((this.setCustomerOperationCompleted == null)) {
                // The delegate points at OnsetCustomerOperationCompleted. That handler and the
                // delegate field serve every setCustomerAsync call on this proxy instance.
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // The same element order applies here as in the blocking call, user first and then
            // customer.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Error and Cancelled are handed on as received. A subscriber must check them before
        /// taking the returned customer from the event args, because a failed call has no customer
        /// to give.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// XmlElementAttribute names no element here, so each parameter name becomes its element
        /// name. The server therefore receives ordernumber for this call but purchaseOrderNumber
        /// for getPurchaseOrdersWithoutItemsByNo, and renaming either parameter changes the
        /// request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("purchaseorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public purchaseOrder getPurchaseOrderByNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ordernumber) {
            // The array holds user first and then ordernumber, in parameter order, because Invoke
            // maps the entries by position.
            object[] results = this.Invoke("getPurchaseOrderByNo", new object[] {
                        user,
                        ordernumber});
            // The reply element is purchaseorder, the same name as in the header-only call, so
            // both return a purchaseOrder object. Only the server decides how much of it is
            // filled.
            return ((purchaseOrder)(results[0]));
        }
        
        public void getPurchaseOrderByNoAsync(user user, string ordernumber) {
            this.getPurchaseOrderByNoAsync(user, ordernumber, null);
        }
        
        /// <summary>
        /// The three-argument async form. Pass a distinct userState for each call still running so
        /// the handler can match completions to requests.
        /// </summary>
        public void getPurchaseOrderByNoAsync(user user, string ordernumber, object userState) {
            if ((this.getPurchaseOrderByNoOperationCompleted == null)) {
                this.getPurchaseOrderByNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPurchaseOrderByNoOperationCompleted);
            }
            // The name string and the element order match the blocking getPurchaseOrderByNo, which
            // InvokeAsync uses to build the request.
            this.InvokeAsync("getPurchaseOrderByNo", new object[] {
                        user,
                        ordernumber}, this.getPurchaseOrderByNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the posted completion into getPurchaseOrderByNoCompleted, and raises it only when
        /// that event has a subscriber.
        /// </summary>
        private void OngetPurchaseOrderByNoOperationCompleted(object arg) {
            if ((this.getPurchaseOrderByNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPurchaseOrderByNoCompleted(this, new getPurchaseOrderByNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three body elements go out in order: user, then the whole product object serialized as a
        /// product element, then the batchNo string. The reply is a list of repeated storages
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The product is sent as a full serialized object, not just an identifier, so every
            // field it carries ends up in the request.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // One storage per storages element in the reply. For example, a product held in two
            // places with that batch would come back as an array of length 2, and no match gives
            // null.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        /// <summary>
        /// Lazily creates the completion delegate, then queues the same three-element request as
        /// the blocking call.
        /// </summary>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // The order user, product, batchNo must match the parameter attributes of
            // getStoragesByProductAndBatchNo, because the async path serializes with the blocking
            // method's metadata.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStoragesByProductAndBatchNoCompleted with the results, error, cancel flag and
        /// user state, and raises nothing when the event has no subscriber.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The only operation here that takes a requestParams element. It is serialized as the
        /// third body child after user and goodsreceipt, and the saved receipt comes back as a
        /// goodsReceipt element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("goodsReceipt", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public goodsReceipt setGoodsReceipt([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceipt goodsreceipt, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The parameter is named goodsreceipt, all lowercase, and that spelling becomes the
            // element name on the wire because the attribute gives no explicit name.
            object[] results = this.Invoke("setGoodsReceipt", new object[] {
                        user,
                        goodsreceipt,
                        requestParams});
            // The server returns the saved receipt as a new object, and the argument passed in is
            // not updated. Callers must use the returned instance to see server-assigned values.
            return ((goodsReceipt)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, like the other short async overloads.
        /// </summary>
        public void setGoodsReceiptAsync(user user, goodsReceipt goodsreceipt, requestParams requestParams) {
            this.setGoodsReceiptAsync(user, goodsreceipt, requestParams, null);
        }
        
        /// <summary>
        /// With several receipts being saved at once, give each call its own userState so the
        /// handler can match each saved receipt to its request.
        /// </summary>
        public void setGoodsReceiptAsync(user user, goodsReceipt goodsreceipt, requestParams requestParams, object userState) {
            if ((this.setGoodsReceiptOperationCompleted == null)) {
                this.setGoodsReceiptOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptOperationCompleted);
            }
            // The array order is user, goodsreceipt, requestParams, the same as in the blocking
            // call.
            this.InvokeAsync("setGoodsReceipt", new object[] {
                        user,
                        goodsreceipt,
                        requestParams}, this.setGoodsReceiptOperationCompleted, userState);
        }
        
        /// <summary>
        /// The saved receipt reaches subscribers only through setGoodsReceiptCompleted. Without a
        /// subscriber, both the server's copy and any error are dropped.
        /// </summary>
        private void OnsetGoodsReceiptOperationCompleted(object arg) {
            if ((this.setGoodsReceiptCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setGoodsReceiptCompleted(this, new setGoodsReceiptCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The reply's item element is named cart in the singular, unlike the plural names of the
        /// other list operations, and each repeated cart element becomes one array entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user. There is no paging or filter argument, so the whole list comes
            // back in one reply.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // Null when the reply holds no cart element.
            return ((cart[])(results[0]));
        }
        
        public void getAllCartsAsync(user user) {
            this.getAllCartsAsync(user, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other starters, followed by a single-element user
        /// request.
        /// </summary>
        public void getAllCartsAsync(user user, object userState) {
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllCartsCompleted only when subscribed.
        /// </summary>
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The item element is productbarcodes, all lowercase, and must match the server's spelling
        /// exactly for the items to be read back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // Each productbarcodes element becomes one productBarcode. If none are present, the
            // result is null.
            return ((productBarcode[])(results[0]));
        }
        
        public void getAllProductBarcodesAsync(user user) {
            this.getAllProductBarcodesAsync(user, null);
        }
        
        /// <summary>
        /// Queues the request and returns. The barcodes arrive through
        /// getAllProductBarcodesCompleted.
        /// </summary>
        public void getAllProductBarcodesAsync(user user, object userState) {
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the posted completion into getAllProductBarcodesCompleted.
        /// </summary>
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The search string goes out as an anynumber element, named after the parameter. The reply
        /// reuses the products element name that getProductByVendorArticleNumber also uses.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // The array order is user, then anynumber.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // The result may hold several products for one number. Zero matches gives null, not an
            // empty array.
            return ((product[])(results[0]));
        }
        
        public void findProductsAsync(user user, string anynumber) {
            this.findProductsAsync(user, anynumber, null);
        }
        
        /// <summary>
        /// The async search. Give each search still running its own userState, so a late reply for
        /// an older search can be told apart from the current one.
        /// </summary>
        public void findProductsAsync(user user, string anynumber, object userState) {
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises findProductsCompleted with the typed args, and does nothing when there is no
        /// subscriber.
        /// </summary>
        private void OnfindProductsOperationCompleted(object arg) {
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an array even though one vendor article number is passed, because the reply can
        /// hold several repeated products elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // As with findProducts, no products element gives null, not an empty array.
            return ((product[])(results[0]));
        }
        
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        /// <summary>
        /// Same starter pattern: create the delegate once, then queue user and vendorArticleNumber
        /// in parameter order.
        /// </summary>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByVendorArticleNumberCompleted when subscribed.
        /// </summary>
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The id is sent as a string element, so any formatting such as leading zeros reaches the
        /// server unchanged. A single storageLocation element comes back, not a list.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storageLocationId) {
            object[] results = this.Invoke("getStorageLocationById", new object[] {
                        user,
                        storageLocationId});
            // Null when the reply has no storageLocation element.
            return ((storageLocation)(results[0]));
        }
        
        public void getStorageLocationByIdAsync(user user, string storageLocationId) {
            this.getStorageLocationByIdAsync(user, storageLocationId, null);
        }
        
        /// <summary>
        /// Queues user and storageLocationId in the same order as the blocking call.
        /// </summary>
        public void getStorageLocationByIdAsync(user user, string storageLocationId, object userState) {
            if ((this.getStorageLocationByIdOperationCompleted == null)) {
                this.getStorageLocationByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByIdOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationById", new object[] {
                        user,
                        storageLocationId}, this.getStorageLocationByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStorageLocationByIdCompleted with the results, error, cancel flag and user
        /// state.
        /// </summary>
        private void OngetStorageLocationByIdOperationCompleted(object arg) {
            if ((this.getStorageLocationByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByIdCompleted(this, new getStorageLocationByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single-item counterpart to findProducts. The reply element is product, in the
        /// singular, and the value comes back as one product or null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string id) {
            // The parameter named id is sent as an element called id, because the element name
            // comes from the parameter name.
            object[] results = this.Invoke("getProductById", new object[] {
                        user,
                        id});
            return ((product)(results[0]));
        }
        
        public void getProductByIdAsync(user user, string id) {
            this.getProductByIdAsync(user, id, null);
        }
        
        /// <summary>
        /// Creates the delegate on first use, then queues the same two-element request.
        /// </summary>
        public void getProductByIdAsync(user user, string id, object userState) {
            if ((this.getProductByIdOperationCompleted == null)) {
                this.getProductByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByIdOperationCompleted);
            }
            this.InvokeAsync("getProductById", new object[] {
                        user,
                        id}, this.getProductByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByIdCompleted only when something is subscribed.
        /// </summary>
        private void OngetProductByIdOperationCompleted(object arg) {
            if ((this.getProductByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByIdCompleted(this, new getProductByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// imageNumber is a value type, so it is always written to the request. For example, 0 goes
        /// out as an imageNumber element holding 0 and is never left out. The reply's
        /// transactionNumber element comes back as a plain string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setGoodsReceiptImageMediaUpload([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] goodsReceiptImage goodsReceiptImage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // Argument order is user, image, number, media. The server reads them positionally as
            // body elements.
            object[] results = this.Invoke("setGoodsReceiptImageMediaUpload", new object[] {
                        user,
                        goodsReceiptImage,
                        imageNumber,
                        mediaUpload});
            // A missing transactionNumber element gives null here.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null user state, so the completion cannot show which upload it belongs
        /// to.
        /// </summary>
        public void setGoodsReceiptImageMediaUploadAsync(user user, goodsReceiptImage goodsReceiptImage, int imageNumber, mediaUpload mediaUpload) {
            this.setGoodsReceiptImageMediaUploadAsync(user, goodsReceiptImage, imageNumber, mediaUpload, null);
        }
        
        /// <summary>
        /// Uses the same lazy, shared delegate pattern as the other async calls, so userState must
        /// again be unique among calls still running.
        /// </summary>
        public void setGoodsReceiptImageMediaUploadAsync(user user, goodsReceiptImage goodsReceiptImage, int imageNumber, mediaUpload mediaUpload, object userState) {
            // The delegate is created once and kept for later uploads.
            if ((this.setGoodsReceiptImageMediaUploadOperationCompleted == null)) {
                this.setGoodsReceiptImageMediaUploadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetGoodsReceiptImageMediaUploadOperationCompleted);
            }
            // imageNumber is boxed into the object array here, and the serializer maps it back to
            // the int parameter by its position, third of four.
            this.InvokeAsync("setGoodsReceiptImageMediaUpload", new object[] {
                        user,
                        goodsReceiptImage,
                        imageNumber,
                        mediaUpload}, this.setGoodsReceiptImageMediaUploadOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591

/*
 * Client calls for a SOAP service that reads products, storages, printers, orders, carts and
 * categories, and writes customers, print jobs and purchase order proposals. Each remote operation
 * has a blocking method that passes its arguments in order to Invoke and casts the first returned
 * object. Async overloads hand the same argument array to InvokeAsync together with a cached
 * SendOrPostCallback. When a call finishes, the matching On…OperationCompleted handler unpacks
 * InvokeCompletedEventArgs and raises that operation's Completed event, so callers must subscribe
 * before starting a call. Both paths find the operation's SOAP metadata through the method-name
 * string, which must match the blocking method's name exactly.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Completion handler for setPrint asynchronous calls. It turns the state object that
        /// InvokeAsync passes back into the setPrintCompleted event. Since setPrint returns
        /// nothing, only the error, the cancellation flag and the user state are passed on.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, and any error from the remote call is
            // then lost without being thrown anywhere.
            if ((this.setPrintCompleted != null)) {
                // The cast assumes arg is the InvokeCompletedEventArgs that InvokeAsync supplies;
                // any other object would throw InvalidCastException here.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped binding with an empty SOAPAction. The arguments go inside one
        /// request element named after the operation, and the Unqualified form writes the child
        /// elements without the request namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // Invoke looks up this operation's serialization metadata by the name string, and
            // matches the values to parameters by their position in the array. It blocks until the
            // response arrives, and a SOAP fault or a transport failure reaches the caller as an
            // exception.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // Invoke returns the response's values with the return value first. A null entry casts
            // to null without error, so callers have to handle a response that carries no product.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state; when several calls run at once, their
        /// completions then cannot be told apart in the event handler.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            // The callback delegate is built once and kept in the field, so later asynchronous
            // calls reuse it instead of creating a new one each time.
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            // Returns at once. The outcome arrives later through
            // OngetProductByArticleNumberOperationCompleted, and service errors travel in the
            // completion arguments instead of being thrown here.
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array into the typed event args, which expose the product. The
        /// event is raised through the synchronization context that was captured when the call
        /// started.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            // No subscriber means both the returned product and any error are discarded.
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The two bool parameters carry XmlIgnore, so they are never sent as elements of their
        /// own. Under the XmlSerializer Specified convention they decide whether printtype and
        /// printcount are written at all: for example, printtype 2 with printtypeSpecified false
        /// sends no printtype element, and the service sees that value as absent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The Specified flags keep their declared places in the array because Invoke maps
            // values to parameters by position; removing them while the signature still lists them
            // would misalign products, printcount, infodata and printer. The operation returns
            // nothing, so the result array is ignored and only exceptions report failure.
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
        /// Passes all eight service arguments through unchanged and adds a null user state.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// The argument rules of the blocking printProducts apply here too, including the pairing
        /// of each Specified flag with its value.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The delegate is created lazily, like the other operations' callbacks, and reused for
            // every later print call.
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // XmlElement("products") makes each product in the array its own repeated products
            // element instead of a wrapped list. An empty array therefore sends no product
            // elements at all.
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
        /// printProducts has no result, so completion uses plain AsyncCompletedEventArgs and the
        /// handler has only Error, Cancelled and UserState to inspect.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            // Without a subscriber, a failed print call goes unnoticed by the caller.
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each order in the response is a repeated productionOrders sibling element, and the
        /// elements are collected into the returned array; three such elements give a
        /// productionOrder[3].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument, so the same identity is used for every order
            // returned.
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // A response with no productionOrders elements can come back as null rather than an
            // empty array, so callers should test for both.
            return ((productionOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getAllProductionOrderAsync(user user) {
            this.getAllProductionOrderAsync(user, null);
        }
        
        public void getAllProductionOrderAsync(user user, object userState) {
            // The delegate is cached on first use, so OngetAllProductionOrderOperationCompleted is
            // bound once per instance.
            if ((this.getAllProductionOrderOperationCompleted == null)) {
                this.getAllProductionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderOperationCompleted);
            }
            // The argument array must list the same values in the same order as the blocking
            // overload, because both calls resolve the same operation metadata.
            this.InvokeAsync("getAllProductionOrder", new object[] {
                        user}, this.getAllProductionOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in getAllProductionOrderCompletedEventArgs, which expose the order array;
        /// errors arrive in the same args instead of being thrown.
        /// </summary>
        private void OngetAllProductionOrderOperationCompleted(object arg) {
            if ((this.getAllProductionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductionOrderCompleted(this, new getAllProductionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every storage tied to one storage-bin code; the repeated storages elements of
        /// the response become the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // storagebinCode is sent as given; a null string is passed to the serializer
            // unchanged, and how the service treats it is up to the service.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The result may be null when the response holds no storages element.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // The delegate is built on the first asynchronous call and reused afterwards.
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            // Returns at once; the storages arrive through getStoragesByStoragebinCodeCompleted.
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands Results to the typed args so subscribers can read the storage array; with no
        /// subscriber the outcome is discarded.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the printers the service reports. These printer objects have the same type as
        /// the printer argument of printProducts, so a returned entry can be passed straight into a
        /// print call.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // The repeated printers elements become the array; a response with none may yield
            // null.
            return ((printer[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getPrinterAsync(user user) {
            this.getPrinterAsync(user, null);
        }
        
        public void getPrinterAsync(user user, object userState) {
            // The delegate is created lazily and reused.
            if ((this.getPrinterOperationCompleted == null)) {
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            // Completion is reported through getPrinterCompleted.
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in getPrinterCompletedEventArgs; errors and cancellation go along in the
        /// same args.
        /// </summary>
        private void OngetPrinterOperationCompleted(object arg) {
            if ((this.getPrinterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by a whole product object and a batch number. The product is
        /// serialized as a complete element with its members, not reduced to a key.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The order user, product, batchNo must match the parameter order declared above,
            // because Invoke binds values by position.
            object[] results = this.Invoke("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo});
            // Each storages element of the response becomes one array entry.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo) {
            this.getStoragesByProductAndBatchNoAsync(user, product, batchNo, null);
        }
        
        public void getStoragesByProductAndBatchNoAsync(user user, product product, string batchNo, object userState) {
            // The delegate is built once per instance and cached.
            if ((this.getStoragesByProductAndBatchNoOperationCompleted == null)) {
                this.getStoragesByProductAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndBatchNoOperationCompleted);
            }
            // The same three arguments in the same order as the blocking call; the results arrive
            // through the completion event.
            this.InvokeAsync("getStoragesByProductAndBatchNo", new object[] {
                        user,
                        product,
                        batchNo}, this.getStoragesByProductAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in getStoragesByProductAndBatchNoCompletedEventArgs for subscribers;
        /// nothing happens if none are attached.
        /// </summary>
        private void OngetStoragesByProductAndBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndBatchNoCompleted(this, new getStoragesByProductAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// customer is passed by ref: it is sent in the request, and since the operation returns
        /// nothing else, the response's first value is the customer the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // The result array is kept here, unlike the other void operations, because it holds
            // the returned customer.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // Replaces the caller's reference with the customer read from the response, which the
            // serializer builds as a new object. The instance the caller passed in is not changed,
            // so other references to it still see the old state.
            customer = ((customer)(results[0]));
        }
        
        /// <summary>
        /// The asynchronous form cannot take a ref parameter, so the caller's variable is never
        /// updated; the returned customer is available only through the completion args.
        /// </summary>
        public void setCustomerAsync(user user, customer customer) {
            this.setCustomerAsync(user, customer, null);
        }
        
        public void setCustomerAsync(user user, customer customer, object userState) {
            // The delegate is created on first use and kept for later calls.
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            // Sends the customer as it is at this moment; the result comes through
            // setCustomerCompleted.
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in setCustomerCompletedEventArgs, the only place the asynchronous path
        /// exposes the service's returned customer.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// stockTransferTypeSpecified carries XmlIgnore and follows the Specified convention: when
        /// it is false, no stockTransferType element is sent, whatever the int holds.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // The flag stays in its declared slot in the array so that the later positions still
            // line up with the parameters.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // Each stockTransferOrders element of the response becomes one array entry.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state and the same filter pair.
        /// </summary>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // The delegate is built lazily and reused.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            // Passes the value and its Specified flag together, just as the blocking call does.
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in the typed args; an error or cancellation arrives in the same object.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Searches products by one string argument and returns every match as repeated products
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] findProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string anynumber) {
            // The search string is sent unchanged; the service decides which fields it is matched
            // against.
            object[] results = this.Invoke("findProducts", new object[] {
                        user,
                        anynumber});
            // Zero matches may come back as null rather than an empty array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void findProductsAsync(user user, string anynumber) {
            this.findProductsAsync(user, anynumber, null);
        }
        
        public void findProductsAsync(user user, string anynumber, object userState) {
            // The delegate is created on first use.
            if ((this.findProductsOperationCompleted == null)) {
                this.findProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnfindProductsOperationCompleted);
            }
            // The results arrive through findProductsCompleted.
            this.InvokeAsync("findProducts", new object[] {
                        user,
                        anynumber}, this.findProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in findProductsCompletedEventArgs; with no subscriber the matches are
        /// discarded.
        /// </summary>
        private void OnfindProductsOperationCompleted(object arg) {
            if ((this.findProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.findProductsCompleted(this, new findProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike getProductByArticleNumber, this returns an array, so one vendor article number
        /// can map to several products.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByVendorArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string vendorArticleNumber) {
            // The vendor article number is the only filter besides the user.
            object[] results = this.Invoke("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber});
            // The repeated products elements become the array; a response with none may give null.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber) {
            this.getProductByVendorArticleNumberAsync(user, vendorArticleNumber, null);
        }
        
        public void getProductByVendorArticleNumberAsync(user user, string vendorArticleNumber, object userState) {
            // The delegate is cached after the first call.
            if ((this.getProductByVendorArticleNumberOperationCompleted == null)) {
                this.getProductByVendorArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByVendorArticleNumberOperationCompleted);
            }
            // Completion is reported through getProductByVendorArticleNumberCompleted.
            this.InvokeAsync("getProductByVendorArticleNumber", new object[] {
                        user,
                        vendorArticleNumber}, this.getProductByVendorArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in the typed args, which carry the product array.
        /// </summary>
        private void OngetProductByVendorArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByVendorArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByVendorArticleNumberCompleted(this, new getProductByVendorArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element name is all lower case, merchandisecategory. XML names are case
        /// sensitive, so it must match the service's response exactly, or the serializer will not
        /// map the elements to the result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // Each merchandisecategory element becomes one array entry.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getAllMerchandiseCategoryAsync(user user) {
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // The delegate is created lazily and reused.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // Completion is reported through getAllMerchandiseCategoryCompleted.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in the typed args, which expose the category array.
        /// </summary>
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns every barcode the service reports for this user; the response uses the
        /// lower-case element name productbarcodes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productbarcodes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBarcode[] getAllProductBarcodes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getAllProductBarcodes", new object[] {
                        user});
            // Each productbarcodes element becomes one array entry.
            return ((productBarcode[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getAllProductBarcodesAsync(user user) {
            this.getAllProductBarcodesAsync(user, null);
        }
        
        public void getAllProductBarcodesAsync(user user, object userState) {
            // The delegate is built on the first call and kept.
            if ((this.getAllProductBarcodesOperationCompleted == null)) {
                this.getAllProductBarcodesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductBarcodesOperationCompleted);
            }
            // Completion is reported through getAllProductBarcodesCompleted.
            this.InvokeAsync("getAllProductBarcodes", new object[] {
                        user}, this.getAllProductBarcodesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in the typed args for subscribers.
        /// </summary>
        private void OngetAllProductBarcodesOperationCompleted(object arg) {
            if ((this.getAllProductBarcodesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductBarcodesCompleted(this, new getAllProductBarcodesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response uses the singular element name cart, repeated once per cart, and the
        /// elements are gathered into the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cart", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cart[] getAllCarts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getAllCarts", new object[] {
                        user});
            // A response with no cart element may give null instead of an empty array.
            return ((cart[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void getAllCartsAsync(user user) {
            this.getAllCartsAsync(user, null);
        }
        
        public void getAllCartsAsync(user user, object userState) {
            // The delegate is created lazily.
            if ((this.getAllCartsOperationCompleted == null)) {
                this.getAllCartsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCartsOperationCompleted);
            }
            // Completion is reported through getAllCartsCompleted.
            this.InvokeAsync("getAllCarts", new object[] {
                        user}, this.getAllCartsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results in getAllCartsCompletedEventArgs.
        /// </summary>
        private void OngetAllCartsOperationCompleted(object arg) {
            if ((this.getAllCartsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCartsCompleted(this, new getAllCartsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a purchase order proposal and returns nothing, so success is known only by the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // The result array is ignored because the operation returns no values.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <summary>
        /// Starts the call with a null user state.
        /// </summary>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // The delegate is created on first use and reused afterwards.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // Returns at once; errors come back only through setPurchaseOrderProposalCompleted.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// A void operation, so plain AsyncCompletedEventArgs are raised with no Results.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers must check Error, because a failed submission is reported only here.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

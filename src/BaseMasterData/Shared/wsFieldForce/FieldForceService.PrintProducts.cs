/*
 * Wraps remote SOAP operations on a client proxy as C# methods, covering printing, products,
 * customers, storages, users, printers, production orders, stock transfer orders and device
 * packages. Each operation has a blocking method that calls Invoke and casts the first result
 * slot. It also has two async overloads that call InvokeAsync with a SendOrPostCallback created
 * the first time it is needed. That callback reaches a private On...Completed handler, which wraps
 * the InvokeCompletedEventArgs into event args and raises the matching public event if a handler
 * is attached. Each operation keeps its callback field for the life of the proxy instance, while
 * everything the request needs travels in its argument array.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Uses the document/literal wrapped binding: the arguments become child elements of one
        /// wrapper element named after the operation, and Unqualified means those children carry no
        /// namespace. printtypeSpecified and printcountSpecified are marked XmlIgnore, so the flags
        /// themselves are never sent. Under the XmlSerializer Specified convention, a false flag
        /// drops printtype or printcount from the request, so the server sees the element missing
        /// rather than a zero. The call blocks until the response arrives, and a SOAP fault
        /// surfaces as an exception from Invoke.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The array order must match this method's parameter order, because Invoke maps slots
            // to parameters by position when it builds the wrapper element. Swapping two entries
            // would send values under the wrong element names or fail to serialize.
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
        /// Passes a null userState, so every call made through this overload looks the same to the
        /// completion handler.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// Starts the same request without blocking, and the outcome arrives through
        /// printProductsCompleted instead. userState comes back unchanged in the completion args,
        /// which lets one handler match each completion to the call that started it.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // The callback delegate is built only on the first async call and then kept in the
            // field, so later calls reuse one delegate per proxy instance. It must exist before
            // InvokeAsync, because it is passed there as the completion target.
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            // The argument layout, including both Specified flags, is the same as in the blocking
            // call, so both paths send the same request.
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
        /// Runs once for each async call after InvokeAsync finishes, whether it ends in success, a
        /// fault or a cancellation. arg is the InvokeCompletedEventArgs supplied by the base class,
        /// which is why the cast below holds.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, so an error or cancellation of this call
            // then reaches no caller code.
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // printProducts returns nothing, so plain AsyncCompletedEventArgs is enough: it
                // carries only Error, Cancelled and UserState, and invokeArgs.Results is not
                // passed on.
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the user and a role id string and blocks for the reply. XmlElement on an array
        /// return means the reply holds repeated users elements with no enclosing array element,
        /// and the serializer collects them into user[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            // Only two arguments go out; the role id is sent as text exactly as given.
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // Slot 0 holds the return value. Without ref or out parameters there are no further
            // slots to read.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }
        
        /// <summary>
        /// Same request as the blocking form, but the user array arrives through
        /// getAllUserWithRoleIdCompleted.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            // Built on first use and shared by every later async call to this operation on the
            // same proxy.
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async request ends. It forwards the whole result array, not only slot 0.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Unlike the void operations, this passes Results along so the event args can
                // expose the returned users. Error and Cancelled travel with them in the same
                // object.
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// clientId is a plain int with no Specified flag, so it is always written to the request,
        /// even when it is zero. Compare getAllStockTransferOrdersByStockTransferType, where a flag
        /// can leave the int out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // A whole product object is serialized here as a nested element, next to the user and
            // the client id.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // Casts the repeated storages elements from slot 0 to storage[].
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }
        
        /// <summary>
        /// Non-blocking form, and the storages arrive in getStoragesByProductAndClientIdCompleted.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            // Created once per proxy and reused by later calls.
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            // Same argument order as the blocking method: user, product, clientId.
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class result into the event args for this operation.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes along so the handler can read the storage array from the event
                // args.
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Requests data for the named device, bounded by startByte and endByte. Both ints are
        /// forwarded unchanged, with no ordering or range check in this method. The response
        /// element is named SdfPackageResponse, with a capital S, and it maps to a single
        /// sdfPackageResponse object rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // The device name is sent as a plain string element, followed by the two byte bounds
            // in order.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // Slot 0 holds one object here, not an array.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <summary>
        /// Async form: the package response reaches receivePackageForDeviceCompleted handlers
        /// instead of being returned.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            // The delegate is created on the first call and stays in the field afterwards.
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            // Carries the same four values in the same order as the blocking call.
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async package request.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the single response object from slot 0.
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends one print record for the user. Nothing comes back, so the caller learns of success
        /// only because no exception is thrown.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] print print) {
            // Invoke still returns a result array, but it holds no value of interest, so it is
            // discarded.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void setPrintAsync(user user, print print) {
            this.setPrintAsync(user, print, null);
        }
        
        /// <summary>
        /// Fire-and-notify form of setPrint; completion reports only error, cancellation and state.
        /// </summary>
        public void setPrintAsync(user user, print print, object userState) {
            // The delegate is created once per proxy.
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async print call.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            if ((this.setPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result to carry, so only the outcome fields are forwarded.
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// product is passed by ref: it is sent to the server, and the product element in the
        /// response then replaces the caller's variable. The caller ends up holding the object read
        /// from the reply, not the one it passed in.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref product product) {
            // The outgoing product is the caller's current instance. The reply is read into slot
            // 0.
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // Slot 0 carries the product from the reply, because the method has no separate return
            // value. Assigning it to the ref parameter is what brings the server's version back to
            // the caller.
            product = ((product)(results[0]));
        }
        
        /// <summary>
        /// The async form cannot take a ref parameter, so the product is sent by value and the
        /// updated one can be read only from the completion args.
        /// </summary>
        public void setProductAsync(user user, product product) {
            this.setProductAsync(user, product, null);
        }
        
        /// <summary>
        /// Passes userState so the completion args can tell concurrent product updates apart.
        /// </summary>
        public void setProductAsync(user user, product product, object userState) {
            // Built once, then reused for every async setProduct call on this proxy.
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async product update.
        /// </summary>
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the product returned in slot 0 can reach setProductCompleted
                // handlers.
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Asks for the printers visible to the given user. The user is the only argument, and
        /// repeated printers elements come back as printer[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("printers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public printer[] getPrinter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The request holds just the user element inside the wrapper.
            object[] results = this.Invoke("getPrinter", new object[] {
                        user});
            // Slot 0 holds the printer array.
            return ((printer[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getPrinterAsync(user user) {
            this.getPrinterAsync(user, null);
        }
        
        /// <summary>
        /// Non-blocking printer lookup, and the result arrives in getPrinterCompleted.
        /// </summary>
        public void getPrinterAsync(user user, object userState) {
            // The delegate is created on first use only.
            if ((this.getPrinterOperationCompleted == null)) {
                this.getPrinterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPrinterOperationCompleted);
            }
            this.InvokeAsync("getPrinter", new object[] {
                        user}, this.getPrinterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async printer lookup.
        /// </summary>
        private void OngetPrinterOperationCompleted(object arg) {
            if ((this.getPrinterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes along so the handler can read the printers.
                this.getPrinterCompleted(this, new getPrinterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a softwareInfo object for the user and expects nothing back. The parameter is
        /// named softwareinfo in lower case, and that name becomes the element name in the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSoftwareInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] softwareInfo softwareinfo) {
            // As with setPrint, the result array from Invoke is not used.
            this.Invoke("setSoftwareInfo", new object[] {
                        user,
                        softwareinfo});
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void setSoftwareInfoAsync(user user, softwareInfo softwareinfo) {
            this.setSoftwareInfoAsync(user, softwareinfo, null);
        }
        
        /// <summary>
        /// Async form, and completion reports only the outcome.
        /// </summary>
        public void setSoftwareInfoAsync(user user, softwareInfo softwareinfo, object userState) {
            // Created once per proxy.
            if ((this.setSoftwareInfoOperationCompleted == null)) {
                this.setSoftwareInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSoftwareInfoOperationCompleted);
            }
            this.InvokeAsync("setSoftwareInfo", new object[] {
                        user,
                        softwareinfo}, this.setSoftwareInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async software-info call.
        /// </summary>
        private void OnsetSoftwareInfoOperationCompleted(object arg) {
            if ((this.setSoftwareInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Uses plain AsyncCompletedEventArgs because this operation returns no data.
                this.setSoftwareInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user and returns the repeated productionOrders elements as
        /// productionOrder[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument.
            object[] results = this.Invoke("getAllProductionOrder", new object[] {
                        user});
            // Slot 0 holds the production order array.
            return ((productionOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAllProductionOrderAsync(user user) {
            this.getAllProductionOrderAsync(user, null);
        }
        
        /// <summary>
        /// Non-blocking form, and the orders arrive in getAllProductionOrderCompleted.
        /// </summary>
        public void getAllProductionOrderAsync(user user, object userState) {
            // Built on first use and reused afterwards.
            if ((this.getAllProductionOrderOperationCompleted == null)) {
                this.getAllProductionOrderOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderOperationCompleted);
            }
            this.InvokeAsync("getAllProductionOrder", new object[] {
                        user}, this.getAllProductionOrderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async production order fetch.
        /// </summary>
        private void OngetAllProductionOrderOperationCompleted(object arg) {
            if ((this.getAllProductionOrderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the order array.
                this.getAllProductionOrderCompleted(this, new getAllProductionOrderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up storages by a storage bin code string. The code is sent as given, and repeated
        /// storages elements come back as storage[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The request holds the user and the bin code, in that order.
            object[] results = this.Invoke("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Same cast as getStoragesByProductAndClientId, because both replies use the storages
            // element name.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStoragesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Async form of the bin code lookup.
        /// </summary>
        public void getStoragesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // Created once per proxy.
            if ((this.getStoragesByStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStoragesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async bin code lookup.
        /// </summary>
        private void OngetStoragesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the storage array reaches the handler.
                this.getStoragesByStoragebinCodeCompleted(this, new getStoragesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// stockTransferType is paired with stockTransferTypeSpecified, which is XmlIgnore and
        /// never sent itself. When the flag is false, the serializer omits the type element, so the
        /// request carries no stockTransferType at all instead of a zero.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStockTransferType([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferTypeSpecified) {
            // The flag must stay in its slot even though it is never written, because Invoke
            // matches slots to parameters by position.
            object[] results = this.Invoke("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified});
            // Slot 0 holds the repeated stockTransferOrders elements as stockTransferOrder[].
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified) {
            this.getAllStockTransferOrdersByStockTransferTypeAsync(user, stockTransferType, stockTransferTypeSpecified, null);
        }
        
        /// <summary>
        /// Non-blocking form. The Specified flag has the same effect here as in the blocking call.
        /// </summary>
        public void getAllStockTransferOrdersByStockTransferTypeAsync(user user, int stockTransferType, bool stockTransferTypeSpecified, object userState) {
            // Built on first use only.
            if ((this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted);
            }
            this.InvokeAsync("getAllStockTransferOrdersByStockTransferType", new object[] {
                        user,
                        stockTransferType,
                        stockTransferTypeSpecified}, this.getAllStockTransferOrdersByStockTransferTypeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async stock transfer order fetch.
        /// </summary>
        private void OngetAllStockTransferOrdersByStockTransferTypeOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStockTransferTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the order array.
                this.getAllStockTransferOrdersByStockTransferTypeCompleted(this, new getAllStockTransferOrdersByStockTransferTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Works like setProduct: the customer is sent, and the customer element from the reply
        /// overwrites the caller's ref variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref customer customer) {
            // The request holds the user and the current customer object.
            object[] results = this.Invoke("setCustomer", new object[] {
                        user,
                        customer});
            // Replaces the caller's customer with the one from slot 0 of the reply.
            customer = ((customer)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, and the updated customer is available only through the
        /// completion event.
        /// </summary>
        public void setCustomerAsync(user user, customer customer) {
            this.setCustomerAsync(user, customer, null);
        }
        
        /// <summary>
        /// Async form without ref, so the caller's customer variable is never replaced here.
        /// </summary>
        public void setCustomerAsync(user user, customer customer, object userState) {
            // Created once per proxy.
            if ((this.setCustomerOperationCompleted == null)) {
                this.setCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerOperationCompleted);
            }
            this.InvokeAsync("setCustomer", new object[] {
                        user,
                        customer}, this.setCustomerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async customer update.
        /// </summary>
        private void OnsetCustomerOperationCompleted(object arg) {
            if ((this.setCustomerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the returned customer can reach setCustomerCompleted
                // handlers.
                this.setCustomerCompleted(this, new setCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an account executive string and gets back customer info records. The element is
        /// named customerInfoList, but as an XmlElement array it is a flat run of repeated
        /// elements, not one list element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customerInfoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerInfo[] getCustomerInfoForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountExecutive) {
            // The account executive value is sent unchanged as a string element.
            object[] results = this.Invoke("getCustomerInfoForAccountExecutive", new object[] {
                        user,
                        accountExecutive});
            // Slot 0 holds the customerInfo array.
            return ((customerInfo[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState.
        /// </summary>
        public void getCustomerInfoForAccountExecutiveAsync(user user, string accountExecutive) {
            this.getCustomerInfoForAccountExecutiveAsync(user, accountExecutive, null);
        }
        
        /// <summary>
        /// Non-blocking form, and the records arrive in
        /// getCustomerInfoForAccountExecutiveCompleted.
        /// </summary>
        public void getCustomerInfoForAccountExecutiveAsync(user user, string accountExecutive, object userState) {
            // Built on first use and kept for later calls.
            if ((this.getCustomerInfoForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerInfoForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerInfoForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getCustomerInfoForAccountExecutive", new object[] {
                        user,
                        accountExecutive}, this.getCustomerInfoForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handles completion of an async customer info lookup.
        /// </summary>
        private void OngetCustomerInfoForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerInfoForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards Results so the handler can read the customerInfo array alongside Error
                // and Cancelled.
                this.getCustomerInfoForAccountExecutiveCompleted(this, new getCustomerInfoForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Calls a set of remote SOAP operations over HTTP, each in a blocking form and an event-based
 * asynchronous form, by handing an operation name and an ordered argument array to the
 * SoapHttpClientProtocol base class. The blocking method calls Invoke, which serializes the
 * arguments into a document/literal wrapped request, waits for the reply and returns the
 * deserialized values, of which only the first is used. Each Async pair stores a
 * SendOrPostCallback in a per-operation field on first use and passes it to InvokeAsync; when the
 * reply arrives, the base class calls that callback, which builds event arguments from the
 * InvokeCompletedEventArgs and raises the matching Completed event. Every operation sends a user
 * object as its first argument. Operations whose reply carries data raise typed event-argument
 * classes built from Results, while those with no reply body use plain AsyncCompletedEventArgs, so
 * only errors, cancellation and user state reach the handler.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion callback for an asynchronous updateParcels call, run by the base class once
        /// the call ends; it forwards the outcome to updateParcelsCompleted.
        /// </summary>
        private void OnupdateParcelsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped here, including any Error, so a failed
            // asynchronous call goes unnoticed and nothing is rethrown.
            if ((this.updateParcelsCompleted != null)) {
                // SendOrPostCallback takes a plain object, so the cast recovers the
                // InvokeCompletedEventArgs that the base class built for this call.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs carries only Error, Cancelled and UserState, so
                // any values in invokeArgs.Results are not passed on; the proxy itself is the
                // sender.
                this.updateParcelsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The empty first argument sends an empty SOAPAction. In Wrapped style the parameters
        /// become child elements of a getAllMessage element in RequestNamespace, and the reply is
        /// read from a response element in ResponseNamespace. Unqualified form puts those child
        /// elements in no namespace, so the server's schema must match that.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("message", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public message[] getAllMessage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The values in this array must follow the order of the method's parameters, because
            // Invoke matches them to the SOAP parameters by position, not by name. For a
            // document/literal wrapped call, the request element is built in the namespace named
            // above.
            object[] results = this.Invoke("getAllMessage", new object[] {
                        user});
            // The return attribute names the element "message": each repeated message element in
            // the reply becomes one array entry, and results[0] holds that array because the reply
            // has a single return value. The cast throws InvalidCastException if the deserialized
            // value has another type.
            return ((message[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so a handler cannot use UserState to tell apart several calls
        /// started through this overload.
        /// </summary>
        public void getAllMessageAsync(user user) {
            this.getAllMessageAsync(user, null);
        }

        /// <summary>
        /// Starts getAllMessage without blocking; the message array arrives later through
        /// getAllMessageCompleted, on the callback path set up below.
        /// </summary>
        public void getAllMessageAsync(user user, object userState) {
            // The delegate is created on the first asynchronous call and kept in the field, so
            // later calls reuse one instance instead of allocating a new one each time.
            if ((this.getAllMessageOperationCompleted == null)) {
                this.getAllMessageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMessageOperationCompleted);
            }
            // The argument order must equal the blocking method's array, since both are mapped
            // onto that method's parameters by position; userState comes back unchanged in the
            // completed event's UserState.
            this.InvokeAsync("getAllMessage", new object[] {
                        user}, this.getAllMessageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Callback the base class runs when an asynchronous getAllMessage ends; unlike the void
        /// operations it keeps the reply values for the handler.
        /// </summary>
        private void OngetAllMessageOperationCompleted(object arg) {
            if ((this.getAllMessageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array goes to the typed args so they can expose the returned
                // messages; Error and Cancelled travel with it, and a handler should check them
                // before using the result.
                this.getAllMessageCompleted(this, new getAllMessageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Changing this to match the other methods would change the wire format the server must
        /// accept.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItemsByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // The string must equal this C# method's name, because Invoke looks up the method's
            // SOAP mapping by that name; renaming one without the other breaks the call. The
            // storage string is sent as its own element after user.
            object[] results = this.Invoke("getPicklistOrdersWithoutItemsByStorage", new object[] {
                        user,
                        storage});
            // Repeated picklistorders elements in the reply are collected into this one
            // picklistOrder array.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null userState, leaving nothing in the completed event to
        /// identify this particular call.
        /// </summary>
        public void getPicklistOrdersWithoutItemsByStorageAsync(user user, string storage) {
            this.getPicklistOrdersWithoutItemsByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Both user and storage must be given in the same order as the blocking method, because
        /// InvokeAsync maps them by position.
        /// </summary>
        public void getPicklistOrdersWithoutItemsByStorageAsync(user user, string storage, object userState) {
            // Creates the callback once and reuses it for every later call of this operation.
            if ((this.getPicklistOrdersWithoutItemsByStorageOperationCompleted == null)) {
                this.getPicklistOrdersWithoutItemsByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsByStorageOperationCompleted);
            }
            // The completion is delivered through the stored callback; userState is passed through
            // unchanged for the handler.
            this.InvokeAsync("getPicklistOrdersWithoutItemsByStorage", new object[] {
                        user,
                        storage}, this.getPicklistOrdersWithoutItemsByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of an asynchronous getPicklistOrdersWithoutItemsByStorage call; without
        /// a subscriber the result and any error are lost.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsByStorageOperationCompleted(object arg) {
            if ((this.getPicklistOrdersWithoutItemsByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive Results so a handler can read the picklistOrder array
                // once the call has finished.
                this.getPicklistOrdersWithoutItemsByStorageCompleted(this, new getPicklistOrdersWithoutItemsByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is needed because the method returns void; the reply carries no
        /// values to deserialize.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // The result array is discarded. Success is shown only by Invoke returning; a SOAP
            // fault or HTTP error comes out of this line as an exception.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem) {
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        /// <summary>
        /// Sends the user and the stock transfer item without blocking; completion is reported
        /// through setStockTransferItemCompleted.
        /// </summary>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            // Lazily creates the shared callback for this operation on the first asynchronous
            // call.
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            // Arguments must stay in the same order as the blocking form, since they are matched
            // by position.
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for setStockTransferItem; since the operation returns nothing, only
        /// the outcome is forwarded.
        /// </summary>
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // AsyncCompletedEventArgs is enough here: the handler learns only whether the call
                // failed or was cancelled, plus its UserState.
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same document/literal wrapped mapping as the other operations; each packageType element
        /// in the reply is read as an array entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The single user argument is the whole request body inside the getAllPackageTypes
            // wrapper element.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // results[0] is the packageType array built from the reply; the cast throws if the
            // reply deserializes to another type.
            return ((packageType[])(results[0]));
        }
        
        /// <summary>
        /// Uses a null userState; the result arrives through getAllPackageTypesCompleted.
        /// </summary>
        public void getAllPackageTypesAsync(user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        /// <summary>
        /// Starts getAllPackageTypes asynchronously after making sure the shared callback exists.
        /// </summary>
        public void getAllPackageTypesAsync(user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            // Only user is sent; userState is kept by the base class and returned in the completed
            // event.
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of getAllPackageTypes to its event, passing the reply values on.
        /// </summary>
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args get Results, from which the handler reads the packageType array.
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No element names are given for the parameters, so arg0 and arg1 are the element names on
        /// the wire; renaming these parameters changes the request the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // arg1Specified stays in the array so the positions keep matching the parameter list,
            // while its XmlIgnore mark keeps it off the wire. Under XmlSerializer's Specified
            // convention it decides whether arg1 is written: (u, someDate, true) sends arg0 and
            // arg1, but (u, someDate, false) sends only arg0, and someDate is ignored.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // Repeated products elements in the reply become this product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Passes the flag through unchanged, so the same Specified rule applies to the
        /// asynchronous form.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            // Delegates with a null userState.
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        /// <summary>
        /// The three request values must keep the blocking method's order, flag last, for the
        /// positional mapping.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            // Creates the shared callback for this operation once, on first use.
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            // arg1 is left out of the request when arg1Specified is false, exactly as in the
            // blocking call.
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getProductAfterImporttime; drops the result when no handler is
        /// attached.
        /// </summary>
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes Results on so the handler can read the product array.
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The array parameter is mapped with XmlElement, so each item is written as its own
        /// picklistItems element directly under the request element, with no enclosing list
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updatePicklistItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("picklistItems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] picklistItem[] picklistItems) {
            // Nothing is read back: the call either returns normally or throws on a fault or
            // transport error.
            this.Invoke("updatePicklistItems", new object[] {
                        user,
                        picklistItems});
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void updatePicklistItemsAsync(user user, picklistItem[] picklistItems) {
            this.updatePicklistItemsAsync(user, picklistItems, null);
        }
        
        /// <summary>
        /// Sends the picklist items asynchronously; the outcome comes back through
        /// updatePicklistItemsCompleted.
        /// </summary>
        public void updatePicklistItemsAsync(user user, picklistItem[] picklistItems, object userState) {
            // Creates the shared callback on first use and reuses it after that.
            if ((this.updatePicklistItemsOperationCompleted == null)) {
                this.updatePicklistItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdatePicklistItemsOperationCompleted);
            }
            // user and picklistItems must keep this order, matching the blocking method's
            // parameters.
            this.InvokeAsync("updatePicklistItems", new object[] {
                        user,
                        picklistItems}, this.updatePicklistItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the void updatePicklistItems operation.
        /// </summary>
        private void OnupdatePicklistItemsOperationCompleted(object arg) {
            if ((this.updatePicklistItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState reach the handler, since the operation
                // returns no data.
                this.updatePicklistItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The barcode is sent as a string element; the reply is read as repeated products
        /// elements, so the result type allows more than one product.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Positions: user first, barcode second, matching the parameter list.
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // results[0] is the deserialized product array; the cast throws if its type differs.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode) {
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        /// <summary>
        /// Starts the barcode lookup without blocking; products arrive through
        /// getProductByBarcodeCompleted.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            // Lazily creates the shared callback for this operation.
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // userState is kept by the base class and handed back in the completed event.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of getProductByBarcode to its event, or drops it when nothing is
        /// subscribed.
        /// </summary>
        private void OngetProductByBarcodeOperationCompleted(object arg) {
            if ((this.getProductByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive Results so the handler can read the products.
                this.getProductByBarcodeCompleted(this, new getProductByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// client is an int with a companion Specified flag, so the request can leave the client
        /// element out altogether.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified) {
            // clientSpecified is in the array only to keep positions aligned; it is not sent. With
            // (u, 7, true) the request carries client 7, while with (u, 7, false) no client
            // element is written and the 7 is ignored.
            object[] results = this.Invoke("getPicklistOrdersWithoutItems", new object[] {
                        user,
                        client,
                        clientSpecified});
            // Repeated picklistorders elements become one picklistOrder array.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes client and its flag through unchanged, with a null userState.
        /// </summary>
        public void getPicklistOrdersWithoutItemsAsync(user user, int client, bool clientSpecified) {
            this.getPicklistOrdersWithoutItemsAsync(user, client, clientSpecified, null);
        }
        
        /// <summary>
        /// Keeps the three arguments in the blocking method's order so the flag still governs the
        /// client element.
        /// </summary>
        public void getPicklistOrdersWithoutItemsAsync(user user, int client, bool clientSpecified, object userState) {
            // Creates the shared callback once per proxy instance.
            if ((this.getPicklistOrdersWithoutItemsOperationCompleted == null)) {
                this.getPicklistOrdersWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithoutItemsOperationCompleted);
            }
            // The same Specified rule applies here: a false clientSpecified leaves client out of
            // the request.
            this.InvokeAsync("getPicklistOrdersWithoutItems", new object[] {
                        user,
                        client,
                        clientSpecified}, this.getPicklistOrdersWithoutItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getPicklistOrdersWithoutItems.
        /// </summary>
        private void OngetPicklistOrdersWithoutItemsOperationCompleted(object arg) {
            if ((this.getPicklistOrdersWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args, which expose the picklistOrder array to the
                // handler.
                this.getPicklistOrdersWithoutItemsCompleted(this, new getPicklistOrdersWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return element name is "storages"; each such element in the reply becomes one
        /// storage entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNoAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNo) {
            // The order is storagebinCode then articleNo, opposite to the operation's name.
            // Element names come from the parameter names, so passing the arguments swapped at the
            // call site sends each value under the wrong element.
            object[] results = this.Invoke("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo});
            // results[0] is the storage array; the cast throws if the reply deserializes to
            // another type.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Keeps the storagebinCode, articleNo order and passes a null userState.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo) {
            this.getStoragesByArticleNoAndStoragebinCodeAsync(user, storagebinCode, articleNo, null);
        }
        
        /// <summary>
        /// The positional order must match the blocking method, or the values are mapped to the
        /// wrong parameters.
        /// </summary>
        public void getStoragesByArticleNoAndStoragebinCodeAsync(user user, string storagebinCode, string articleNo, object userState) {
            // Creates the shared callback for this operation on first use.
            if ((this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted);
            }
            // Both strings are sent in parameter order; completion comes back through the stored
            // callback.
            this.InvokeAsync("getStoragesByArticleNoAndStoragebinCode", new object[] {
                        user,
                        storagebinCode,
                        articleNo}, this.getStoragesByArticleNoAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of getStoragesByArticleNoAndStoragebinCode to its event.
        /// </summary>
        private void OngetStoragesByArticleNoAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNoAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args get Results so the handler can read the storage array.
                this.getStoragesByArticleNoAndStoragebinCodeCompleted(this, new getStoragesByArticleNoAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// setSign returns void, so no return attribute is present; the user and the sign object
        /// are the two child elements of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // Nothing is returned, so only a fault signals a rejected signature.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void setSignAsync(user user, sign sign) {
            this.setSignAsync(user, sign, null);
        }
        
        /// <summary>
        /// Sends the sign without blocking; the outcome arrives through setSignCompleted.
        /// </summary>
        public void setSignAsync(user user, sign sign, object userState) {
            // Creates the shared callback once and keeps it for later calls.
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            // user and sign must keep the same order as in the blocking method.
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for the void setSign operation.
        /// </summary>
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only Error, Cancelled and UserState are forwarded; an error here is the only
                // sign that the call failed.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each clients element in the reply becomes one client entry in the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("clients", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public client[] getAllClients([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only request value.
            object[] results = this.Invoke("getAllClients", new object[] {
                        user});
            // results[0] holds the client array; the cast throws on a type mismatch.
            return ((client[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void getAllClientsAsync(user user) {
            this.getAllClientsAsync(user, null);
        }
        
        /// <summary>
        /// Starts getAllClients asynchronously after making sure the callback exists.
        /// </summary>
        public void getAllClientsAsync(user user, object userState) {
            // The callback is created on the first call only.
            if ((this.getAllClientsOperationCompleted == null)) {
                this.getAllClientsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllClientsOperationCompleted);
            }
            // userState is returned unchanged in the completed event.
            this.InvokeAsync("getAllClients", new object[] {
                        user}, this.getAllClientsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of getAllClients, or drops it when nothing is subscribed.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args get Results, from which the handler reads the clients.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// client carries a Specified flag, but maxresults and firstresult do not, so those two are
        /// always written and a zero is sent as 0 rather than being left out.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithLimit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxresults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstresult) {
            // The values are sent as given, with no range check: (u, 3, true, 50, 100) sends
            // client 3, maxresults 50 and firstresult 100, and with clientSpecified false only the
            // client element is dropped. Negative values also reach the server unchanged.
            object[] results = this.Invoke("getPicklistOrdersWithLimit", new object[] {
                        user,
                        client,
                        clientSpecified,
                        maxresults,
                        firstresult});
            // Repeated picklistorders elements become one picklistOrder array.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes all five values through with a null userState.
        /// </summary>
        public void getPicklistOrdersWithLimitAsync(user user, int client, bool clientSpecified, int maxresults, int firstresult) {
            this.getPicklistOrdersWithLimitAsync(user, client, clientSpecified, maxresults, firstresult, null);
        }
        
        /// <summary>
        /// The five values must stay in the blocking method's order for the positional mapping.
        /// </summary>
        public void getPicklistOrdersWithLimitAsync(user user, int client, bool clientSpecified, int maxresults, int firstresult, object userState) {
            // Creates the shared callback for this operation on first use.
            if ((this.getPicklistOrdersWithLimitOperationCompleted == null)) {
                this.getPicklistOrdersWithLimitOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithLimitOperationCompleted);
            }
            // The same rules as the blocking call apply: client depends on clientSpecified, while
            // maxresults and firstresult are always sent.
            this.InvokeAsync("getPicklistOrdersWithLimit", new object[] {
                        user,
                        client,
                        clientSpecified,
                        maxresults,
                        firstresult}, this.getPicklistOrdersWithLimitOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getPicklistOrdersWithLimit.
        /// </summary>
        private void OngetPicklistOrdersWithLimitOperationCompleted(object arg) {
            if ((this.getPicklistOrdersWithLimitCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results goes to the typed args so the handler can read the page of orders
                // returned.
                this.getPicklistOrdersWithLimitCompleted(this, new getPicklistOrdersWithLimitCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Unlike the list queries, this operation returns one stockTransfer read from a single
        /// stockTransfer element rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.example/", ResponseNamespace="http://solutions.seldanix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The order id is sent as a string element after user.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                                user,
                                stockTransferOrderId});
            // The cast is to a single stockTransfer, not an array; it throws if the reply
            // deserializes to another type.
            return ((stockTransfer)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Starts the lookup asynchronously; the single result arrives through
        /// getStockTransferByStockTransferOrderIdCompleted.
        /// </summary>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // Creates the shared callback once per proxy instance.
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // user and stockTransferOrderId must keep the blocking method's order.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the end of getStockTransferByStockTransferOrderId to its event.
        /// </summary>
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args get Results, whose first value is the single stockTransfer.
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

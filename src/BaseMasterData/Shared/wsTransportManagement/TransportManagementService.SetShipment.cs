/*
 * Adds more operations of the same SOAP client, each following the same three-part shape: a
 * blocking method over Invoke, Async overloads over InvokeAsync that share a lazily built
 * SendOrPostCallback field, and a private handler that raises the operation's Completed event.
 * Operations with no return value (setPurchaseOrderProposal, newParcelNotification) raise their
 * event with plain AsyncCompletedEventArgs, so handlers get only the error, cancellation and user
 * state. Operations with a ref argument (setShipment, setCartLogBook, addDeliveryAddress) send the
 * caller's object and then replace the caller's variable with the object read back from the reply.
 * Their Async overloads take that argument by value instead.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setShipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref shipment shipment) {
            // Because shipment is a ref parameter, it is both written into the request and
            // expected back in the reply. With no declared return value, it occupies element 0 of
            // the results array.
            object[] results = this.Invoke("setShipment", new object[] {
                        user,
                        shipment});
            // Assigning to the ref parameter replaces the caller's variable with the object
            // deserialized from the reply. The instance the caller passed in is not updated, so
            // other references to it still hold the values that were sent. If Invoke throws, this
            // line is never reached and the caller keeps the original reference.
            shipment = ((shipment)(results[0]));
        }
        
        /// <remarks/>
        public void setShipmentAsync(user user, shipment shipment) {
            // The async form cannot write back through a ref parameter. The shipment returned by
            // the server reaches callers only through the event args of setShipmentCompleted.
            this.setShipmentAsync(user, shipment, null);
        }
        
        /// <remarks/>
        public void setShipmentAsync(user user, shipment shipment, object userState) {
            // Builds the setShipment callback once and stores it for later async calls.
            if ((this.setShipmentOperationCompleted == null)) {
                this.setShipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetShipmentOperationCompleted);
            }
            // Sends the same user and shipment pair as the blocking call. Nothing is assigned back
            // to the argument here.
            this.InvokeAsync("setShipment", new object[] {
                        user,
                        shipment}, this.setShipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the async setShipment call finishes. The returned shipment is at index 0 of
        /// invokeArgs.Results.
        /// </summary>
        private void OnsetShipmentOperationCompleted(object arg) {
            if ((this.setShipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The results array is passed on whole, so handlers can obtain the server's copy
                // of the shipment.
                this.setShipmentCompleted(this, new setShipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrderProposal([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] purchaseOrderProposal purchaseOrderProposal) {
            // The array Invoke returns is ignored because this operation declares no reply value.
            // Success means only that no exception was raised, and a SOAP fault still surfaces as
            // a SoapException.
            this.Invoke("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal});
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal) {
            // Fire-and-forget unless a handler is attached to setPurchaseOrderProposalCompleted;
            // the null userState marks nothing.
            this.setPurchaseOrderProposalAsync(user, purchaseOrderProposal, null);
        }
        
        /// <remarks/>
        public void setPurchaseOrderProposalAsync(user user, purchaseOrderProposal purchaseOrderProposal, object userState) {
            // Caches the completion delegate for setPurchaseOrderProposal on first use.
            if ((this.setPurchaseOrderProposalOperationCompleted == null)) {
                this.setPurchaseOrderProposalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrderProposalOperationCompleted);
            }
            // Same two values as the blocking call, in the same order.
            this.InvokeAsync("setPurchaseOrderProposal", new object[] {
                        user,
                        purchaseOrderProposal}, this.setPurchaseOrderProposalOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a call that returns nothing, so Results is never read.
        /// </summary>
        private void OnsetPurchaseOrderProposalOperationCompleted(object arg) {
            if ((this.setPurchaseOrderProposalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is enough because there is no value to expose.
                // Handlers must read Error to learn whether the request failed.
                this.setPurchaseOrderProposalCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("merchandisecategory", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public merchandiseCategory[] getAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user and asks for the full category list, with no filter.
            object[] results = this.Invoke("getAllMerchandiseCategory", new object[] {
                        user});
            // The reply items are named merchandisecategory in lower case, while the type is
            // merchandiseCategory. The return attribute binds the two.
            return ((merchandiseCategory[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user) {
            // Forwards with a null userState.
            this.getAllMerchandiseCategoryAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllMerchandiseCategoryAsync(user user, object userState) {
            // Creates the getAllMerchandiseCategory callback the first time it is needed.
            if ((this.getAllMerchandiseCategoryOperationCompleted == null)) {
                this.getAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllMerchandiseCategoryOperationCompleted);
            }
            // The one-element array mirrors the blocking overload.
            this.InvokeAsync("getAllMerchandiseCategory", new object[] {
                        user}, this.getAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        private void OngetAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.getAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the category results on to getAllMerchandiseCategoryCompleted
                // subscribers.
                this.getAllMerchandiseCategoryCompleted(this, new getAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCartLogBook([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref cartLogBook cartLogBook) {
            // cartLogBook is sent as the second element and, as a ref parameter, comes back as
            // element 0 of the reply.
            object[] results = this.Invoke("setCartLogBook", new object[] {
                        user,
                        cartLogBook});
            // The caller's variable now refers to the server's version of the log book. The object
            // originally passed is left as it was.
            cartLogBook = ((cartLogBook)(results[0]));
        }
        
        /// <remarks/>
        public void setCartLogBookAsync(user user, cartLogBook cartLogBook) {
            // By-value async variant. The updated log book is available only from the completion
            // event.
            this.setCartLogBookAsync(user, cartLogBook, null);
        }
        
        /// <remarks/>
        public void setCartLogBookAsync(user user, cartLogBook cartLogBook, object userState) {
            // Builds the setCartLogBook delegate once per proxy instance.
            if ((this.setCartLogBookOperationCompleted == null)) {
                this.setCartLogBookOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCartLogBookOperationCompleted);
            }
            // user then cartLogBook, matching the blocking call.
            this.InvokeAsync("setCartLogBook", new object[] {
                        user,
                        cartLogBook}, this.setCartLogBookOperationCompleted, userState);
        }
        
        private void OnsetCartLogBookOperationCompleted(object arg) {
            if ((this.setCartLogBookCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the returned log book, inside Results, to setCartLogBookCompleted
                // handlers.
                this.setCartLogBookCompleted(this, new setCartLogBookCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void addDeliveryAddress([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customer customer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref deliveryAddress deliveryAddress) {
            // customer is sent in only. deliveryAddress is the ref argument, so element 0 of the
            // reply is the address, not the customer.
            object[] results = this.Invoke("addDeliveryAddress", new object[] {
                        user,
                        customer,
                        deliveryAddress});
            // Replaces the caller's deliveryAddress with the one read from the reply. The customer
            // argument is never reassigned.
            deliveryAddress = ((deliveryAddress)(results[0]));
        }
        
        /// <remarks/>
        public void addDeliveryAddressAsync(user user, customer customer, deliveryAddress deliveryAddress) {
            // Async variant: all three values are passed by value and the returned address arrives
            // through the event.
            this.addDeliveryAddressAsync(user, customer, deliveryAddress, null);
        }
        
        /// <remarks/>
        public void addDeliveryAddressAsync(user user, customer customer, deliveryAddress deliveryAddress, object userState) {
            // Lazily creates the addDeliveryAddress completion delegate.
            if ((this.addDeliveryAddressOperationCompleted == null)) {
                this.addDeliveryAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnaddDeliveryAddressOperationCompleted);
            }
            // The order user, customer, deliveryAddress must stay as declared on the blocking
            // method.
            this.InvokeAsync("addDeliveryAddress", new object[] {
                        user,
                        customer,
                        deliveryAddress}, this.addDeliveryAddressOperationCompleted, userState);
        }
        
        private void OnaddDeliveryAddressOperationCompleted(object arg) {
            if ((this.addDeliveryAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The returned address sits at index 0 of the Results passed on here.
                this.addDeliveryAddressCompleted(this, new addDeliveryAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void newParcelNotification([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int shipmentid, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool shipmentidSpecified) {
            // With shipmentidSpecified false the id element is left out, yet the request is still
            // sent with only the user. No reply value is read, so only an exception signals
            // failure.
            this.Invoke("newParcelNotification", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified});
        }
        
        /// <remarks/>
        public void newParcelNotificationAsync(user user, int shipmentid, bool shipmentidSpecified) {
            // Passes the id and its flag along with a null userState.
            this.newParcelNotificationAsync(user, shipmentid, shipmentidSpecified, null);
        }
        
        /// <remarks/>
        public void newParcelNotificationAsync(user user, int shipmentid, bool shipmentidSpecified, object userState) {
            // The newParcelNotification callback is created on the first async call and then
            // reused.
            if ((this.newParcelNotificationOperationCompleted == null)) {
                this.newParcelNotificationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnnewParcelNotificationOperationCompleted);
            }
            // The flag follows the id in the array, just as in the blocking call.
            this.InvokeAsync("newParcelNotification", new object[] {
                        user,
                        shipmentid,
                        shipmentidSpecified}, this.newParcelNotificationOperationCompleted, userState);
        }
        
        private void OnnewParcelNotificationOperationCompleted(object arg) {
            if ((this.newParcelNotificationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Void operation, so only error, cancellation and userState reach
                // newParcelNotificationCompleted handlers.
                this.newParcelNotificationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment[] getAllShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Unfiltered request with just the user. Compare getShipmentsByFilters, which narrows
            // the same element type.
            object[] results = this.Invoke("getAllShipments", new object[] {
                        user});
            // Repeated shipment elements become the array items.
            return ((shipment[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllShipmentsAsync(user user) {
            // Forwards with no caller token.
            this.getAllShipmentsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllShipmentsAsync(user user, object userState) {
            // Builds the getAllShipments delegate once.
            if ((this.getAllShipmentsOperationCompleted == null)) {
                this.getAllShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllShipmentsOperationCompleted);
            }
            this.InvokeAsync("getAllShipments", new object[] {
                        user}, this.getAllShipmentsOperationCompleted, userState);
        }
        
        private void OngetAllShipmentsOperationCompleted(object arg) {
            if ((this.getAllShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the shipment array results to getAllShipmentsCompleted subscribers.
                this.getAllShipmentsCompleted(this, new getAllShipmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Same argument shape as countCustomerForAccountExecutive: a nullable string plus a
            // DateTime that is sent only when afterImporttimeSpecified is true.
            object[] results = this.Invoke("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the count element to long. The cast needs the boxed value to be exactly
            // long.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Passes all four values through with a null userState.
            this.countProductListingForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductListingForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Creates the completion delegate for this count operation on first use.
            if ((this.countProductListingForAccountExecutiveOperationCompleted == null)) {
                this.countProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductListingForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("countProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OncountProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count arrives boxed inside Results for
                // countProductListingForAccountExecutiveCompleted handlers.
                this.countProductListingForAccountExecutiveCompleted(this, new countProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit2([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit2) {
            // eanTradingUnit2 is sent as a string element and is omitted when null. The name is
            // used as the service defines it.
            object[] results = this.Invoke("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2});
            // The reply element name is the plural products, and each occurrence becomes one item
            // of the product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2) {
            // Forwards the lookup value with a null userState.
            this.getProductsByEanTradingUnit2Async(user, eanTradingUnit2, null);
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState) {
            // Lazily builds the getProductsByEanTradingUnit2 callback.
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null)) {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }
        
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg) {
            if ((this.getProductsByEanTradingUnit2Completed != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the product results to getProductsByEanTradingUnit2Completed subscribers.
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // A third count operation with the same arguments: the string is dropped when null and
            // afterImporttime is written only when its flag is true.
            object[] results = this.Invoke("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the count element to long, as the other count operations do.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards to the full overload without a caller token.
            this.countProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The delegate for this operation is created once and cached.
            if ((this.countProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.countProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("countProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        private void OncountProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.countProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the boxed count and call status to
                // countProductCustomerPriceForAccountExecutiveCompleted.
                this.countProductCustomerPriceForAccountExecutiveCompleted(this, new countProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("tour", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public tour[] getToursByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Filtered query using the same queryFilter and customFilter types as the shipment and
            // storage-location searches. Null filters are left out of the request.
            object[] results = this.Invoke("getToursByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Each tour element of the reply becomes one array item.
            return ((tour[])(results[0]));
        }
        
        /// <remarks/>
        public void getToursByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Same filters, null userState.
            this.getToursByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getToursByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Builds the getToursByFilters callback the first time it is used.
            if ((this.getToursByFiltersOperationCompleted == null)) {
                this.getToursByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetToursByFiltersOperationCompleted);
            }
            this.InvokeAsync("getToursByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getToursByFiltersOperationCompleted, userState);
        }
        
        private void OngetToursByFiltersOperationCompleted(object arg) {
            if ((this.getToursByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the tour results to getToursByFiltersCompleted handlers.
                this.getToursByFiltersCompleted(this, new getToursByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only the user; there is no argument to narrow the containers returned.
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // Repeated container elements become the returned array.
            return ((container[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllContainerAsync(user user) {
            // Convenience overload with no caller token.
            this.getAllContainerAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllContainerAsync(user user, object userState) {
            // Creates the getAllContainer delegate on first use.
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Passes the container results on to getAllContainerCompleted subscribers.
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment isPickupParcelPossible([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] location location, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string idorparcelid) {
            // Despite the is- prefix, this returns a single shipment read from the reply, not a
            // bool. location and idorparcelid are sent as separate elements after the user, and a
            // null idorparcelid is left out.
            object[] results = this.Invoke("isPickupParcelPossible", new object[] {
                        user,
                        location,
                        idorparcelid});
            // The result is null when the reply carries no shipment element.
            return ((shipment)(results[0]));
        }
        
        /// <remarks/>
        public void isPickupParcelPossibleAsync(user user, location location, string idorparcelid) {
            // Forwards the location and idorparcelid with a null userState.
            this.isPickupParcelPossibleAsync(user, location, idorparcelid, null);
        }
        
        /// <remarks/>
        public void isPickupParcelPossibleAsync(user user, location location, string idorparcelid, object userState) {
            // Builds the isPickupParcelPossible callback once per proxy instance.
            if ((this.isPickupParcelPossibleOperationCompleted == null)) {
                this.isPickupParcelPossibleOperationCompleted = new System.Threading.SendOrPostCallback(this.OnisPickupParcelPossibleOperationCompleted);
            }
            // Argument order user, location, idorparcelid must match the blocking method.
            this.InvokeAsync("isPickupParcelPossible", new object[] {
                        user,
                        location,
                        idorparcelid}, this.isPickupParcelPossibleOperationCompleted, userState);
        }
        
        private void OnisPickupParcelPossibleOperationCompleted(object arg) {
            if ((this.isPickupParcelPossibleCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The shipment sits at index 0 of the Results handed to
                // isPickupParcelPossibleCompleted.
                this.isPickupParcelPossibleCompleted(this, new isPickupParcelPossibleCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

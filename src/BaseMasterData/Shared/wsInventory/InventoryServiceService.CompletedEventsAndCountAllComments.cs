/*
 * Client-side proxy operations that send SOAP requests to the inventory web service and turn the
 * replies into typed results, either by blocking or through completion events. Each operation has
 * three parts. A blocking method hands its arguments to Invoke and casts the first reply element
 * to the declared return type. An Async pair follows, whose short overload forwards a null user
 * state and whose long overload lazily caches a SendOrPostCallback and calls InvokeAsync. When an
 * asynchronous call ends, the base class passes an InvokeCompletedEventArgs to that callback,
 * which rewraps it into the operation's own event args and raises the matching Completed event.
 * Every operation shown takes a user object as its first argument.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        public event getAllStockTransferOrdersCompletedEventHandler getAllStockTransferOrdersCompleted;
        
        /// <remarks/>
        public event removeInventoryItemsByInventoryOrderIdAndStorageBinCodeCompletedEventHandler removeInventoryItemsByInventoryOrderIdAndStorageBinCodeCompleted;
        
        /// <remarks/>
        public event getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventHandler getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted;
        
        /// <remarks/>
        public event countObjectsByFiltersCompletedEventHandler countObjectsByFiltersCompleted;
        
        /// <remarks/>
        public event getInventoryInstanceByIdCompletedEventHandler getInventoryInstanceByIdCompleted;
        
        /// <remarks/>
        public event countedInventoryItemsAndExportCompletedEventHandler countedInventoryItemsAndExportCompleted;
        
        /// <remarks/>
        public event updateParcelsCompletedEventHandler updateParcelsCompleted;
        
        /// <remarks/>
        public event getAllMessageCompletedEventHandler getAllMessageCompleted;
        
        /// <remarks/>
        public event getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersCompletedEventHandler getNewestInventoryRecountsWithoutItemsByInventoryInstanceIdAndFiltersCompleted;
        
        /// <remarks/>
        public event registerInventoryDeviceCompletedEventHandler registerInventoryDeviceCompleted;
        
        /// <remarks/>
        public event getEquipmentByEquipmentNoCompletedEventHandler getEquipmentByEquipmentNoCompleted;
        
        /// <remarks/>
        public event setInventoryInstanceCompletedEventHandler setInventoryInstanceCompleted;
        
        /// <remarks/>
        public event setStockTransferItemCompletedEventHandler setStockTransferItemCompleted;
        
        /// <remarks/>
        public event getAllPackageTypesCompletedEventHandler getAllPackageTypesCompleted;
        
        /// <remarks/>
        public event getProductAfterImporttimeCompletedEventHandler getProductAfterImporttimeCompleted;
        
        /// <remarks/>
        public event checkProductStorageQuantityCompletedEventHandler checkProductStorageQuantityCompleted;
        
        /// <remarks/>
        public event getProductByBarcodeCompletedEventHandler getProductByBarcodeCompleted;
        
        /// <remarks/>
        public event setAttachmentCompletedEventHandler setAttachmentCompleted;
        
        /// <remarks/>
        public event getStoragesByArticleNoAndStoragebinCodeCompletedEventHandler getStoragesByArticleNoAndStoragebinCodeCompleted;
        
        /// <remarks/>
        public event getEnumsByFiltersCompletedEventHandler getEnumsByFiltersCompleted;
        
        /// <remarks/>
        public event getEnumGroupsByFiltersCompletedEventHandler getEnumGroupsByFiltersCompleted;
        
        /// <remarks/>
        public event reserveStorageCompletedEventHandler reserveStorageCompleted;
        
        /// <remarks/>
        public event countedInventoryItemsCompletedEventHandler countedInventoryItemsCompleted;
        
        /// <remarks/>
        public event getInventoryRecountOrdersByInventoryInstanceIdCompletedEventHandler getInventoryRecountOrdersByInventoryInstanceIdCompleted;
        
        /// <remarks/>
        public event getVersionCompletedEventHandler getVersionCompleted;
        
        /// <remarks/>
        public event setSignCompletedEventHandler setSignCompleted;
        
        /// <remarks/>
        public event createPackageForDeviceCompletedEventHandler createPackageForDeviceCompleted;
        
        /// <remarks/>
        public event getInventoryInstanceIsFinishedCompletedEventHandler getInventoryInstanceIsFinishedCompleted;
        
        /// <remarks/>
        public event setInventoryAsyncBeginCompletedEventHandler setInventoryAsyncBeginCompleted;
        
        /// <remarks/>
        public event getStorageLocationByStorageCompletedEventHandler getStorageLocationByStorageCompleted;
        
        /// <remarks/>
        public event getAllClientsCompletedEventHandler getAllClientsCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationByStorageAndStorageLocationTypeCompletedEventHandler getAllStorageLocationByStorageAndStorageLocationTypeCompleted;
        
        /// <remarks/>
        public event sendMessageCompletedEventHandler sendMessageCompleted;
        
        /// <remarks/>
        public event getBatchSerialByProductAndBatchSerialNumberCompletedEventHandler getBatchSerialByProductAndBatchSerialNumberCompleted;
        
        /// <remarks/>
        public event getInventorySectionsForInventoryInstanceByFiltersCompletedEventHandler getInventorySectionsForInventoryInstanceByFiltersCompleted;
        
        /// <remarks/>
        public event getStockTransferByStockTransferOrderIdCompletedEventHandler getStockTransferByStockTransferOrderIdCompleted;
        
        /// <remarks/>
        public event setProductImageCompletedEventHandler setProductImageCompleted;
        
        /// <remarks/>
        public event getInventoryByInventoryOrderIdCompletedEventHandler getInventoryByInventoryOrderIdCompleted;
        
        /// <remarks/>
        public event getAllStorageLocationDistinctStorageCompletedEventHandler getAllStorageLocationDistinctStorageCompleted;
        
        /// <remarks/>
        public event getProductsByArticleTextLikeCompletedEventHandler getProductsByArticleTextLikeCompleted;
        
        /// <remarks/>
        public event getCustomersByFiltersCompletedEventHandler getCustomersByFiltersCompleted;
        
        /// <remarks/>
        public event setReminderCompletedEventHandler setReminderCompleted;
        
        /// <remarks/>
        public event getAllProductColorGridCompletedEventHandler getAllProductColorGridCompleted;
        
        /// <remarks/>
        public event getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventHandler getStorageByProductAndStoragebinCodeAndBatchNoCompleted;
        
        /// <remarks/>
        public event countedInventoryItemCompletedEventHandler countedInventoryItemCompleted;
        
        /// <remarks/>
        public event checkProductStorageQuantityForDecreaseCompletedEventHandler checkProductStorageQuantityForDecreaseCompleted;
        
        /// <remarks/>
        public event deregisterInventoryDeviceCompletedEventHandler deregisterInventoryDeviceCompleted;
        
        /// <remarks/>
        public event getAllUserByStoreNoAndFiltersCompletedEventHandler getAllUserByStoreNoAndFiltersCompleted;
        
        /// <remarks/>
        public event setStockCorrectionCompletedEventHandler setStockCorrectionCompleted;
        
        /// <remarks/>
        public event getStoragesByFiltersCompletedEventHandler getStoragesByFiltersCompleted;
        
        /// <remarks/>
        public event getStoragesByEanCompletedEventHandler getStoragesByEanCompleted;
        
        /// <remarks/>
        public event loginCompletedEventHandler loginCompleted;
        
        /// <remarks/>
        public event countAllUserCompletedEventHandler countAllUserCompleted;
        
        /// <remarks/>
        public event getStorageArticleNumberCompletedEventHandler getStorageArticleNumberCompleted;
        
        /// <remarks/>
        public event setInventoryCompletedEventHandler setInventoryCompleted;
        
        /// <remarks/>
        public event setStockTransferAsyncBeginCompletedEventHandler setStockTransferAsyncBeginCompleted;
        
        /// <remarks/>
        public event getAllStoresCompletedEventHandler getAllStoresCompleted;
        
        /// <remarks/>
        public event getStoragesByBatchNoCompletedEventHandler getStoragesByBatchNoCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke looks up the SOAP mapping by this method name, so the string has to stay
            // identical to the method's own name. The array has to list the arguments in signature
            // order, because they are matched positionally to the parameters and serialized into
            // the wrapped request element. The Specified flag is marked XmlIgnore, so it is never
            // sent itself. When it is false, the serializer leaves out the afterImporttime
            // element, and a caller who wants the date sent must pass true alongside it.
            object[] results = this.Invoke("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The reply carries one element, named count by the return attribute, and results[0]
            // is that value already parsed as a long; a reply count of 42 comes back as 42L.
            // Unboxing needs the exact stored type, so this cast relies on the declared long
            // return type.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwarding null as the user state means the completion event args carry a null
            // UserState. A caller who starts several of these calls at once cannot tell the
            // replies apart this way and should use the four-argument overload with a distinct
            // state object per call.
            this.countAllCommentsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllCommentsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // The callback delegate is built on the first asynchronous call through this proxy
            // instance and then reused for every later call, so repeated calls do not allocate a
            // new delegate each time.
            if ((this.countAllCommentsOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the untyped
                // completion object into the typed countAllComments event.
                this.countAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllCommentsOperationCompleted);
            }
            // InvokeAsync returns at once, and the reply, an error or a cancellation is delivered
            // to the cached callback later. It arrives through the synchronization context that
            // was current when this call was made, so under a UI context the Completed handlers
            // run on that UI thread. The same three arguments and order as in the blocking call
            // are required here. The userState also acts as the token
            // HttpWebClientProtocol.CancelAsync takes to cancel this pending call.
            this.InvokeAsync("countAllComments", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllCommentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once for each finished countAllCommentsAsync call and receives the
        /// InvokeCompletedEventArgs the base class built for that call.
        /// </summary>
        private void OncountAllCommentsOperationCompleted(object arg) {
            // If nothing is subscribed, the outcome, including any error, is dropped without a
            // trace. Handlers must therefore be attached before the call finishes.
            if ((this.countAllCommentsCompleted != null)) {
                // The downcast holds because the base class passes InvokeCompletedEventArgs to the
                // callback that was given to InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive the same object array the blocking path reads index 0
                // from, plus the error, the cancellation flag and the caller's user state. The
                // proxy itself is the sender, so one handler can serve several proxy instances.
                this.countAllCommentsCompleted(this, new countAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("attachementinfo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public attachement getAttachement([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string attachementid) {
            // The misspelled attachement names must stay as they are, because the operation name
            // and the attachementid element name are matched against the service by exact text.
            // The id travels as an unqualified string element.
            object[] results = this.Invoke("getAttachement", new object[] {
                        user,
                        attachementid});
            // The reply element attachementinfo is deserialized into an attachement object.
            // Because the target is a reference type, this cast also lets a null result through
            // without throwing.
            return ((attachement)(results[0]));
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid) {
            // Passes null as the user state, so handlers of getAttachementCompleted see a null
            // UserState for this call.
            this.getAttachementAsync(user, attachementid, null);
        }
        
        /// <remarks/>
        public void getAttachementAsync(user user, string attachementid, object userState) {
            // The callback for this operation is cached separately from the one for
            // countAllComments, so each operation's completions reach only its own handler and
            // event.
            if ((this.getAttachementOperationCompleted == null)) {
                // The delegate wraps the handler below and is stored for reuse by every later
                // getAttachementAsync call on this proxy.
                this.getAttachementOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAttachementOperationCompleted);
            }
            // The user and the attachment id are packed in signature order, the same order the
            // blocking getAttachement uses. The user state is kept aside and returned with the
            // completion.
            this.InvokeAsync("getAttachement", new object[] {
                        user,
                        attachementid}, this.getAttachementOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked on the captured synchronization context when a getAttachementAsync call
        /// finishes, whether by reply, fault or cancellation.
        /// </summary>
        private void OngetAttachementOperationCompleted(object arg) {
            // Without subscribers, the fetched attachment or the error is discarded.
            if ((this.getAttachementCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw result array goes unchanged into the typed args; the attachement object
                // sits at index 0, as in the blocking method.
                this.getAttachementCompleted(this, new getAttachementCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryOrder[] getAllInventoryOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument, so the request carries no filter beyond whatever the
            // service derives from that user.
            object[] results = this.Invoke("getAllInventoryOrders", new object[] {
                        user});
            // Because the return attribute is an XmlElement on an array, the reply holds repeated
            // inventoryOrders elements with no wrapper element. The serializer gathers them into
            // this single array.
            return ((inventoryOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllInventoryOrdersAsync(user user) {
            // Forwards with a null user state, which suits callers who run one
            // getAllInventoryOrders request at a time.
            this.getAllInventoryOrdersAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllInventoryOrdersAsync(user user, object userState) {
            // The callback is created lazily once and stays on this proxy for its lifetime.
            if ((this.getAllInventoryOrdersOperationCompleted == null)) {
                this.getAllInventoryOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllInventoryOrdersOperationCompleted);
            }
            // Only the user goes into the argument array. Its single element must still be an
            // array, because InvokeAsync takes the parameters positionally.
            this.InvokeAsync("getAllInventoryOrders", new object[] {
                        user}, this.getAllInventoryOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllInventoryOrdersAsync. It runs after a reply, a fault or a
        /// cancellation.
        /// </summary>
        private void OngetAllInventoryOrdersOperationCompleted(object arg) {
            if ((this.getAllInventoryOrdersCompleted != null)) {
                // Casting to the base-class completion args gives access to Results, Error,
                // Cancelled and UserState in one object.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event; the inventoryOrder array is at Results index 0 when the
                // call succeeded.
                this.getAllInventoryOrdersCompleted(this, new getAllInventoryOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprices", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getAllProductCustomerPrice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends the user alone. The operation name string matches the method name exactly,
            // which Invoke needs to find the SOAP mapping.
            object[] results = this.Invoke("getAllProductCustomerPrice", new object[] {
                        user});
            // Each productcustomerprices element in the reply becomes one productCustomerPrice
            // entry, in reply order.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductCustomerPriceAsync(user user) {
            // Delegates to the two-argument overload with no state object.
            this.getAllProductCustomerPriceAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductCustomerPriceAsync(user user, object userState) {
            // The first asynchronous use builds the callback; later calls reuse it.
            if ((this.getAllProductCustomerPriceOperationCompleted == null)) {
                this.getAllProductCustomerPriceOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductCustomerPriceOperationCompleted);
            }
            // The single user argument is wrapped in a one-element array. The callback and user
            // state go to the base class, which returns them at completion.
            this.InvokeAsync("getAllProductCustomerPrice", new object[] {
                        user}, this.getAllProductCustomerPriceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base-class completion into a getAllProductCustomerPriceCompleted event for
        /// subscribers.
        /// </summary>
        private void OngetAllProductCustomerPriceOperationCompleted(object arg) {
            if ((this.getAllProductCustomerPriceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The sender passed to handlers is this proxy, and the user state is the one the
                // caller gave, or null from the short overload.
                this.getAllProductCustomerPriceCompleted(this, new getAllProductCustomerPriceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getAllFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests the freight carriers with the user as the sole argument. Invoke blocks the
            // calling thread until the reply or a fault arrives.
            object[] results = this.Invoke("getAllFreightCarrier", new object[] {
                        user});
            // The reply elements are named freightCarrier, singular, unlike some other list
            // operations. The return attribute must match the service's element name exactly or
            // the entries are not read.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllFreightCarrierAsync(user user) {
            // Uses null as the state token for this freight carrier request.
            this.getAllFreightCarrierAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllFreightCarrierAsync(user user, object userState) {
            // The cached delegate is per operation, so this check touches only the freight carrier
            // callback.
            if ((this.getAllFreightCarrierOperationCompleted == null)) {
                this.getAllFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllFreightCarrierOperationCompleted);
            }
            // The call is queued with the cached callback; the method returns before any network
            // reply.
            this.InvokeAsync("getAllFreightCarrier", new object[] {
                        user}, this.getAllFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllFreightCarrierAsync.
        /// </summary>
        private void OngetAllFreightCarrierOperationCompleted(object arg) {
            if ((this.getAllFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the raw completion data into the freight carrier event args and raises the
                // event.
                this.getAllFreightCarrierCompleted(this, new getAllFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getAllProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Requests the full product list with only the user. The whole list comes back in one
            // reply, so the blocking call lasts until all of it has been received and
            // deserialized.
            object[] results = this.Invoke("getAllProducts", new object[] {
                        user});
            // Repeated products elements are collected into the product array returned here.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductsAsync(user user) {
            // Starts the asynchronous product request with no user state.
            this.getAllProductsAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductsAsync(user user, object userState) {
            // Builds the products completion callback on first use only.
            if ((this.getAllProductsOperationCompleted == null)) {
                this.getAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductsOperationCompleted);
            }
            // Queues the request; the product array later arrives through the callback, not as a
            // return value.
            this.InvokeAsync("getAllProducts", new object[] {
                        user}, this.getAllProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised on the captured synchronization context once the asynchronous product request
        /// ends.
        /// </summary>
        private void OngetAllProductsOperationCompleted(object arg) {
            if ((this.getAllProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The product array, any error and the cancellation flag reach subscribers through
                // the typed getAllProductsCompleted args.
                this.getAllProductsCompleted(this, new getAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryDevice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryDevice[] getInventoryDevicesByInventoryInstanceId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId) {
            // Sends the user followed by the instance id string, in this order, as the two wrapped
            // request elements.
            object[] results = this.Invoke("getInventoryDevicesByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId});
            // The reply's repeated inventoryDevice elements become the returned array of devices
            // for that instance.
            return ((inventoryDevice[])(results[0]));
        }
        
        /// <remarks/>
        public void getInventoryDevicesByInventoryInstanceIdAsync(user user, string inventoryInstanceId) {
            // Passes null as the state token along with the instance id.
            this.getInventoryDevicesByInventoryInstanceIdAsync(user, inventoryInstanceId, null);
        }
        
        /// <remarks/>
        public void getInventoryDevicesByInventoryInstanceIdAsync(user user, string inventoryInstanceId, object userState) {
            // The device-list callback is created lazily and kept for every later call.
            if ((this.getInventoryDevicesByInventoryInstanceIdOperationCompleted == null)) {
                this.getInventoryDevicesByInventoryInstanceIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryDevicesByInventoryInstanceIdOperationCompleted);
            }
            // Both arguments are packed in signature order, and the state object is kept for the
            // completion.
            this.InvokeAsync("getInventoryDevicesByInventoryInstanceId", new object[] {
                        user,
                        inventoryInstanceId}, this.getInventoryDevicesByInventoryInstanceIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getInventoryDevicesByInventoryInstanceIdAsync.
        /// </summary>
        private void OngetInventoryDevicesByInventoryInstanceIdOperationCompleted(object arg) {
            if ((this.getInventoryDevicesByInventoryInstanceIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The device array, when the call succeeded, sits at index 0 of the results passed
                // into the typed args.
                this.getInventoryDevicesByInventoryInstanceIdCompleted(this, new getInventoryDevicesByInventoryInstanceIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articleNumber) {
            // Sends the user and the article number as unqualified string elements.
            object[] results = this.Invoke("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber});
            // This operation's reply elements are named storages, while getStoragesByBarcode
            // expects storage. Each return attribute has to match its own operation's reply.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber) {
            // Forwards the article number with a null state token.
            this.getStoragesByArticleNumberAsync(user, articleNumber, null);
        }
        
        /// <remarks/>
        public void getStoragesByArticleNumberAsync(user user, string articleNumber, object userState) {
            // Builds and caches the article-number callback on the first asynchronous request.
            if ((this.getStoragesByArticleNumberOperationCompleted == null)) {
                this.getStoragesByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByArticleNumberOperationCompleted);
            }
            // User first, then article number, matching the blocking method's order.
            this.InvokeAsync("getStoragesByArticleNumber", new object[] {
                        user,
                        articleNumber}, this.getStoragesByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesByArticleNumberAsync.
        /// </summary>
        private void OngetStoragesByArticleNumberOperationCompleted(object arg) {
            if ((this.getStoragesByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed event carrying the storage array at index 0 of the results.
                this.getStoragesByArticleNumberCompleted(this, new getStoragesByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            // Sends the user and the barcode string. The server does the matching, and nothing on
            // this side checks the barcode format.
            object[] results = this.Invoke("getStoragesByBarcode", new object[] {
                        user,
                        barcode});
            // Reply elements here are named storage, singular, and are gathered into the returned
            // array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByBarcodeAsync(user user, string barcode) {
            // Starts the barcode lookup with no state token, so concurrent lookups share a null
            // UserState in their events.
            this.getStoragesByBarcodeAsync(user, barcode, null);
        }
        
        /// <remarks/>
        public void getStoragesByBarcodeAsync(user user, string barcode, object userState) {
            // Only the barcode callback is created here; the other operations keep their own
            // cached delegates.
            if ((this.getStoragesByBarcodeOperationCompleted == null)) {
                this.getStoragesByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBarcodeOperationCompleted);
            }
            // Queues the barcode lookup with its cached callback and the caller's state.
            this.InvokeAsync("getStoragesByBarcode", new object[] {
                        user,
                        barcode}, this.getStoragesByBarcodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesByBarcodeAsync.
        /// </summary>
        private void OngetStoragesByBarcodeOperationCompleted(object arg) {
            if ((this.getStoragesByBarcodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Delivers the storage array, error and cancellation flag through the typed
                // barcode event args.
                this.getStoragesByBarcodeCompleted(this, new getStoragesByBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // Sends the user and the serial number as the two request elements in signature order.
            object[] results = this.Invoke("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo});
            // Repeated storages elements in the reply become the returned storage array.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo) {
            // Forwards the serial number with a null state token.
            this.getStoragesBySerialNoAsync(user, serialNo, null);
        }
        
        /// <remarks/>
        public void getStoragesBySerialNoAsync(user user, string serialNo, object userState) {
            // Builds the serial-number callback once and reuses it afterwards.
            if ((this.getStoragesBySerialNoOperationCompleted == null)) {
                this.getStoragesBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesBySerialNoOperationCompleted);
            }
            // Queues the lookup; the outcome arrives through the handler below.
            this.InvokeAsync("getStoragesBySerialNo", new object[] {
                        user,
                        serialNo}, this.getStoragesBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getStoragesBySerialNoAsync.
        /// </summary>
        private void OngetStoragesBySerialNoOperationCompleted(object arg) {
            if ((this.getStoragesBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the completion into the serial-number event args and raises the event for
                // subscribers.
                this.getStoragesBySerialNoCompleted(this, new getStoragesBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The parameter is named user and so is the element type of the result. In the cast
            // below, user is read as the type, while here the variable passed in is the caller's
            // user object.
            object[] results = this.Invoke("getAllUser", new object[] {
                        user});
            // Each users element in the reply becomes one user in the array.
            return ((user[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user) {
            // Starts the user list request with a null state token.
            this.getAllUserAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllUserAsync(user user, object userState) {
            // Creates the user-list callback only when none is cached yet.
            if ((this.getAllUserOperationCompleted == null)) {
                this.getAllUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserOperationCompleted);
            }
            // The single user argument is wrapped positionally and queued with the cached
            // callback.
            this.InvokeAsync("getAllUser", new object[] {
                        user}, this.getAllUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for getAllUserAsync.
        /// </summary>
        private void OngetAllUserOperationCompleted(object arg) {
            if ((this.getAllUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The user array at index 0, the error and the cancellation flag are handed to
                // getAllUserCompleted subscribers.
                this.getAllUserCompleted(this, new getAllUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByEanTradingUnit([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string eanTradingUnit) {
            // Sends the user and the trading-unit EAN string; the reply can hold several products.
            object[] results = this.Invoke("getProductsByEanTradingUnit", new object[] {
                        user,
                        eanTradingUnit});
            // Repeated products elements are gathered into the returned product array.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByEanTradingUnitAsync(user user, string eanTradingUnit) {
            // Passes null as the user state to the three-argument overload, so the caller cannot
            // tell concurrent EAN lookups apart in their completion events.
            this.getProductsByEanTradingUnitAsync(user, eanTradingUnit, null);
        }
    }
}

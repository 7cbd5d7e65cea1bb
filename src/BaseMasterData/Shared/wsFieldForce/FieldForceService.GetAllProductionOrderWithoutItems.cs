/*
 * Declares part of a SOAP client for a remote service. For each operation it offers a blocking
 * call, a pair of async overloads and a private handler that relays completion. A blocking call
 * packs its arguments into an object array in parameter order, sends it through Invoke under the
 * operation's name, and casts slot 0 of the reply to the declared return type. An async call
 * caches a SendOrPostCallback per operation and starts InvokeAsync. When the reply arrives, the
 * matching handler wraps the outcome in typed event args and raises that operation's completion
 * event. Callers must subscribe to that event before starting the async call, or the result is
 * lost.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    

    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Runs when an async stock-transfer-order request finishes and turns the untyped
        /// completion state into this operation's typed event.
        /// </summary>
        private void OngetStockTransferOrderWithoutItemsOperationCompleted(object arg)
        {
            // With no subscriber the outcome is dropped without notice, even though the request
            // already went over the wire.
            if ((this.getStockTransferOrderWithoutItemsCompleted != null))
            {
                // This cast holds because the handler is only used as the callback given to
                // InvokeAsync, which passes back InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results carries the reply values in order, and the typed args read the return
                // value from it; subscribers should test Error and Cancelled before they use that
                // value.
                this.getStockTransferOrderWithoutItemsCompleted(this, new getStockTransferOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for getAllProductionOrderWithoutItemsAsync; the pending request passes
        /// it to InvokeAsync as its callback.
        /// </summary>
        private void OngetAllProductionOrderWithoutItemsOperationCompleted(object arg)
        {
            // Skipping the event when nobody listens avoids a null delegate call; the reply is
            // then discarded.
            if ((this.getAllProductionOrderWithoutItemsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // UserState is the object passed to the async overload, or null from the short
                // overload, so handlers can match a reply to its request.
                this.getAllProductionOrderWithoutItemsCompleted(this, new getAllProductionOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the items-by-order-id request; it has the same shape as the other
        /// handlers.
        /// </summary>
        private void OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted(object arg)
        {
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The order id itself is not echoed back; callers that need it must pass it as
                // userState.
                this.getStockTransferOrderItemsByStockTransferOrderIdCompleted(this, new getStockTransferOrderItemsByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for setStockCorrectionItem, an operation with no return value.
        /// </summary>
        private void OnsetStockCorrectionItemOperationCompleted(object arg)
        {
            if ((this.setStockCorrectionItemCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Plain AsyncCompletedEventArgs is raised because there is no result to expose;
                // invokeArgs.Results is ignored and only Error, Cancelled and UserState reach the
                // subscriber.
                this.setStockCorrectionItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion relay for the container-type lookup by product id.
        /// </summary>
        private void OngetProductContainerTypesByProductIdOperationCompleted(object arg)
        {
            if ((this.getProductContainerTypesByProductIdCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A SOAP fault or transport failure arrives here as Error and is not thrown, so an
                // unchecked handler can miss it.
                this.getProductContainerTypesByProductIdCompleted(this, new getProductContainerTypesByProductIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the storage-location suggestion request.
        /// </summary>
        private void OnsuggestStorageLocationForProductOperationCompleted(object arg)
        {
            if ((this.suggestStorageLocationForProductCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The suggested locations come back as an array inside Results and are not
                // filtered or ordered here.
                this.suggestStorageLocationForProductCompleted(this, new suggestStorageLocationForProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the user list by storage.
        /// </summary>
        private void OngetAllUserByStorageOperationCompleted(object arg)
        {
            if ((this.getAllUserByStorageCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event args wrap Results as they are, with no copy or check of the returned
                // users.
                this.getAllUserByStorageCompleted(this, new getAllUserByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion relay for the EAN lookup.
        /// </summary>
        private void OngetProductByEanOperationCompleted(object arg)
        {
            if ((this.getProductByEanCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args take the same four values as every other relay here, so this
                // handler only differs in its event and args type.
                this.getProductByEanCompleted(this, new getProductByEanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion relay for the visit-rate list.
        /// </summary>
        private void OngetAllVisitRateOperationCompleted(object arg)
        {
            if ((this.getAllVisitRateCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raised on the thread or context that InvokeAsync captured when the call started,
                // not on the network thread.
                this.getAllVisitRateCompleted(this, new getAllVisitRateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion relay for getVersionInfoAsync; the result is a single string, not an array.
        /// </summary>
        private void OngetVersionInfoOperationCompleted(object arg)
        {
            if ((this.getVersionInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // If the request was cancelled, Cancelled is true and the result is meaningless,
                // though the event is still raised.
                this.getVersionInfoCompleted(this, new getVersionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the product size grid list.
        /// </summary>
        private void OngetAllProductSizeGridOperationCompleted(object arg)
        {
            if ((this.getAllProductSizeGridCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised once per finished request, whether it succeeded or failed.
                this.getAllProductSizeGridCompleted(this, new getAllProductSizeGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Completion relay for getGlobalVersionAsync.
        /// </summary>
        private void OngetGlobalVersionOperationCompleted(object arg)
        {
            if ((this.getGlobalVersionCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the reply's version string from Results.
                this.getGlobalVersionCompleted(this, new getGlobalVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the equipment count.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg)
        {
            if ((this.countAllEquipmentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results holds a boxed long here; the typed args unbox it when the count is read.
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Completion relay for the customer list by account executive.
        /// </summary>
        private void OngetCustomerForAccountExecutiveOperationCompleted(object arg)
        {
            if ((this.getCustomerForAccountExecutiveCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As in every relay here, the event fires only if a handler is attached at the
                // moment of completion.
                this.getCustomerForAccountExecutiveCompleted(this, new getCustomerForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }


        /// <summary>
        /// Blocking call that sends the caller's user and waits for the reply. In wrapped
        /// document/literal style the argument sits inside an element named after the operation,
        /// and the reply's repeated productionOrders elements become the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrders", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder[] getAllProductionOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // This name must equal the C# method's name, because Invoke finds the serialization
            // metadata for the request by that name.
            object[] results = this.Invoke("getAllProductionOrderWithoutItems", new object[] {
                        user});
            // With no out or ref parameters, slot 0 of the reply array is the only value, and it
            // holds the deserialized return.
            return ((productionOrder[])(results[0]));
        }

        /// <summary>
        /// Short overload: it forwards null as userState, so completions from this form cannot be
        /// told apart by state.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user) {
            // Delegates to the full overload so the callback caching lives in one place.
            this.getAllProductionOrderWithoutItemsAsync(user, null);
        }
        
        /// <summary>
        /// Starts the request and returns at once; the result comes only through
        /// getAllProductionOrderWithoutItemsCompleted.
        /// </summary>
        public void getAllProductionOrderWithoutItemsAsync(user user, object userState) {
            // The callback delegate is created on first use and cached in a field, so later calls
            // reuse the same instance.
            if ((this.getAllProductionOrderWithoutItemsOperationCompleted == null)) {
                this.getAllProductionOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductionOrderWithoutItemsOperationCompleted);
            }
            // Argument order must match the blocking method's parameter order, because the
            // serializer maps array slots to parameters by position.
            this.InvokeAsync("getAllProductionOrderWithoutItems", new object[] {
                        user}, this.getAllProductionOrderWithoutItemsOperationCompleted, userState);
        }

        /// <summary>
        /// Sends the user and a stock transfer order id and returns the repeated
        /// stockTransferOrderItems elements as an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrderItems", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrderItem[] getStockTransferOrderItemsByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // User goes first and the id second, matching the parameter list that drives
            // serialization.
            object[] results = this.Invoke("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Slot 0 is the deserialized item array; the cast only fails if the reply's shape
            // differs from the declared return type.
            return ((stockTransferOrderItem[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that passes null state on to the full overload.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderItemsByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Full overload; userState is handed back unchanged in the completion event.
        /// </summary>
        public void getStockTransferOrderItemsByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // The cached callback is built once and then shared by every async call of this
            // operation on this instance.
            if ((this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderItemsByStockTransferOrderIdOperationCompleted);
            }
            // The two-element argument array mirrors the blocking call so both paths send the same
            // request body.
            this.InvokeAsync("getStockTransferOrderItemsByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderItemsByStockTransferOrderIdOperationCompleted, userState);
        }

        /// <summary>
        /// Sends correction items as repeated stockcorrectionitem elements directly under the
        /// request wrapper, with no enclosing list element. The call returns nothing but still
        /// waits for the reply, and a SOAP fault is thrown as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrectionItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stockcorrectionitem", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrectionItem[] stockcorrectionitem) {
            // Invoke's result array is discarded because the operation declares no return value.
            this.Invoke("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem});
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem) {
            this.setStockCorrectionItemAsync(user, stockcorrectionitem, null);
        }
        
        /// <summary>
        /// Fire-and-continue form: success or failure is only visible through
        /// setStockCorrectionItemCompleted.
        /// </summary>
        public void setStockCorrectionItemAsync(user user, stockCorrectionItem[] stockcorrectionitem, object userState) {
            // Callback is created once per instance and cached for later calls.
            if ((this.setStockCorrectionItemOperationCompleted == null)) {
                this.setStockCorrectionItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionItemOperationCompleted);
            }
            // The item array is passed as one slot; the serializer expands it into repeated
            // elements.
            this.InvokeAsync("setStockCorrectionItem", new object[] {
                        user,
                        stockcorrectionitem}, this.setStockCorrectionItemOperationCompleted, userState);
        }

        /// <summary>
        /// Looks up container types for a product id; the reply's repeated productContainerTypes
        /// elements become the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productContainerTypes", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productContainerType[] getProductContainerTypesByProductId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId) {
            // Positional arguments: user, then product id.
            object[] results = this.Invoke("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId});
            // Slot 0 holds the container type array from the reply.
            return ((productContainerType[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId) {
            this.getProductContainerTypesByProductIdAsync(user, productId, null);
        }
        
        /// <summary>
        /// Starts the lookup asynchronously; the result arrives in
        /// getProductContainerTypesByProductIdCompleted.
        /// </summary>
        public void getProductContainerTypesByProductIdAsync(user user, string productId, object userState) {
            // Lazy, one-time creation of the callback delegate for this operation.
            if ((this.getProductContainerTypesByProductIdOperationCompleted == null)) {
                this.getProductContainerTypesByProductIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductContainerTypesByProductIdOperationCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("getProductContainerTypesByProductId", new object[] {
                        user,
                        productId}, this.getProductContainerTypesByProductIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Asks for storage locations for a product and quantity. quantitySpecified follows
        /// XmlSerializer's Specified convention and is never sent as its own element. When it is
        /// false, quantity is left out of the request, so a quantity of 0 and no quantity differ on
        /// the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] suggestStorageLocationForProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] double quantity, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool quantitySpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string quantityUnit, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] storageLocation currentStorageLocation) {
            // quantitySpecified still needs its slot, right after quantity, because Invoke maps
            // the array to every declared parameter by position.
            object[] results = this.Invoke("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation});
            // Slot 0 holds the suggested locations from the repeated storageLocations elements.
            return ((storageLocation[])(results[0]));
        }
        
        /// <summary>
        /// Short overload; pass quantitySpecified true whenever quantity should be sent.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation) {
            this.suggestStorageLocationForProductAsync(user, product, quantity, quantitySpecified, quantityUnit, currentStorageLocation, null);
        }
        
        /// <summary>
        /// Async form with the same six values plus userState, which comes back in the completion
        /// event.
        /// </summary>
        public void suggestStorageLocationForProductAsync(user user, product product, double quantity, bool quantitySpecified, string quantityUnit, storageLocation currentStorageLocation, object userState) {
            // The callback is cached on first use and reused for later requests.
            if ((this.suggestStorageLocationForProductOperationCompleted == null)) {
                this.suggestStorageLocationForProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsuggestStorageLocationForProductOperationCompleted);
            }
            // The six values must keep the blocking call's order, including the Specified flag
            // after quantity.
            this.InvokeAsync("suggestStorageLocationForProduct", new object[] {
                        user,
                        product,
                        quantity,
                        quantitySpecified,
                        quantityUnit,
                        currentStorageLocation}, this.suggestStorageLocationForProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Sends the calling user and a storage string and returns the repeated users elements as a
        /// user array. The first user is the caller's identity and not a filter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Order: calling user, then storage.
            object[] results = this.Invoke("getAllUserByStorage", new object[] {
                        user,
                        storage});
            // Slot 0 is the deserialized user array.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage) {
            this.getAllUserByStorageAsync(user, storage, null);
        }
        
        /// <summary>
        /// Result arrives through getAllUserByStorageCompleted.
        /// </summary>
        public void getAllUserByStorageAsync(user user, string storage, object userState) {
            // One cached callback per instance for this operation.
            if ((this.getAllUserByStorageOperationCompleted == null)) {
                this.getAllUserByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStorageOperationCompleted);
            }
            // The argument array matches the blocking call's layout.
            this.InvokeAsync("getAllUserByStorage", new object[] {
                        user,
                        storage}, this.getAllUserByStorageOperationCompleted, userState);
        }

        /// <summary>
        /// Looks up products by EAN. The return type is an array, so the reply may carry several
        /// products or none.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEan([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // Order: user, then EAN string.
            object[] results = this.Invoke("getProductByEan", new object[] {
                        user,
                        ean});
            // Slot 0 holds the product array built from the repeated products elements.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getProductByEanAsync(user user, string ean) {
            this.getProductByEanAsync(user, ean, null);
        }
        
        /// <summary>
        /// Async lookup; subscribe to getProductByEanCompleted first.
        /// </summary>
        public void getProductByEanAsync(user user, string ean, object userState) {
            // Callback created on first use and then cached.
            if ((this.getProductByEanOperationCompleted == null)) {
                this.getProductByEanOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanOperationCompleted);
            }
            // Same two arguments in the same order as the blocking lookup.
            this.InvokeAsync("getProductByEan", new object[] {
                        user,
                        ean}, this.getProductByEanOperationCompleted, userState);
        }

        /// <summary>
        /// Returns all visit rates for the user. The reply element name is lowercase visitrates,
        /// and the serializer matches on that exact name, so its casing must match the service.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("visitrates", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public visitRate[] getAllVisitRate([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single-argument array holding the user.
            object[] results = this.Invoke("getAllVisitRate", new object[] {
                        user});
            // Slot 0 is the visit rate array.
            return ((visitRate[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getAllVisitRateAsync(user user) {
            this.getAllVisitRateAsync(user, null);
        }
        
        /// <summary>
        /// Result arrives through getAllVisitRateCompleted.
        /// </summary>
        public void getAllVisitRateAsync(user user, object userState) {
            // The cached callback avoids allocating a new delegate on every request.
            if ((this.getAllVisitRateOperationCompleted == null)) {
                this.getAllVisitRateOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllVisitRateOperationCompleted);
            }
            // The argument array has one slot, like the blocking call.
            this.InvokeAsync("getAllVisitRate", new object[] {
                        user}, this.getAllVisitRateOperationCompleted, userState);
        }

        /// <summary>
        /// Takes no parameters, so an empty object array is passed instead of null; Invoke expects
        /// an array of parameter values.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("versioninfo", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getVersionInfo() {
            object[] results = this.Invoke("getVersionInfo", new object[0]);
            // The reply's versioninfo element text is returned as it is, with no parsing.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getVersionInfoAsync() {
            this.getVersionInfoAsync(null);
        }
        
        /// <summary>
        /// Async version query; the string comes back through getVersionInfoCompleted.
        /// </summary>
        public void getVersionInfoAsync(object userState) {
            // Callback delegate is cached after its first creation.
            if ((this.getVersionInfoOperationCompleted == null)) {
                this.getVersionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetVersionInfoOperationCompleted);
            }
            // Uses the same empty argument array as the blocking call.
            this.InvokeAsync("getVersionInfo", new object[0], this.getVersionInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns all product size grids for the user from the reply's repeated productSizeGrids
        /// elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productSizeGrids", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productSizeGrid[] getAllProductSizeGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Single user argument.
            object[] results = this.Invoke("getAllProductSizeGrid", new object[] {
                        user});
            // Slot 0 holds the size grid array.
            return ((productSizeGrid[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getAllProductSizeGridAsync(user user) {
            this.getAllProductSizeGridAsync(user, null);
        }
        
        /// <summary>
        /// Result arrives through getAllProductSizeGridCompleted.
        /// </summary>
        public void getAllProductSizeGridAsync(user user, object userState) {
            // Callback built once and reused.
            if ((this.getAllProductSizeGridOperationCompleted == null)) {
                this.getAllProductSizeGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductSizeGridOperationCompleted);
            }
            // One-slot argument array matching the blocking call.
            this.InvokeAsync("getAllProductSizeGrid", new object[] {
                        user}, this.getAllProductSizeGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// The two version calls are not interchangeable on the wire.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("version", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string getGlobalVersion() {
            // No parameters; the reply's version element is read as raw text and not compared or
            // parsed here.
            object[] results = this.Invoke("getGlobalVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getGlobalVersionAsync() {
            this.getGlobalVersionAsync(null);
        }
        
        /// <summary>
        /// Async form; the result is raised through getGlobalVersionCompleted.
        /// </summary>
        public void getGlobalVersionAsync(object userState) {
            // Callback cached on first use.
            if ((this.getGlobalVersionOperationCompleted == null)) {
                this.getGlobalVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetGlobalVersionOperationCompleted);
            }
            // Uses the empty argument array, as in the blocking call.
            this.InvokeAsync("getGlobalVersion", new object[0], this.getGlobalVersionOperationCompleted, userState);
        }

        /// <summary>
        /// Counts equipment for the user, optionally only items imported after afterImporttime.
        /// With afterImporttimeSpecified false the time is left out of the request under the
        /// Specified convention, and the DateTime value is then ignored.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // The Specified flag still takes its slot after the time, because the array maps to
            // every declared parameter by position.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The unboxing cast needs slot 0 to hold a boxed long exactly; the count element is
            // deserialized as that type.
            return ((long)(results[0]));
        }

        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Async count; the result arrives through countAllEquipmentCompleted.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Callback cached on first use.
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // Three values in the blocking call's order, flag last.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Returns customers for an account executive string. The reply uses the singular element
        /// name customer, repeated once per entry, and the serializer matches on that name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomerForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // Order: user, then account executive.
            object[] results = this.Invoke("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // Slot 0 holds the customer array.
            return ((customer[])(results[0]));
        }
        
        /// <summary>
        /// Short overload that forwards null state.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getCustomerForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Result arrives through getCustomerForAccountExecutiveCompleted.
        /// </summary>
        public void getCustomerForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Callback created once and cached.
            if ((this.getCustomerForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerForAccountExecutiveOperationCompleted);
            }
            // Same two arguments as the blocking call.
            this.InvokeAsync("getCustomerForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getCustomerForAccountExecutiveOperationCompleted, userState);
        }

        /// <summary>
        /// Blocking call that sends the user and a device system info element and returns nothing.
        /// It waits for the reply, and a SOAP fault is thrown as an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeviceSystemInfo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] deviceSystemInfo deviceSystemInfo) {
            // Invoke's result array is discarded because the operation declares no return value.
            this.Invoke("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo});
        }
    }
}

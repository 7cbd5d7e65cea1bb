/*
 * Client-side proxy operations for a SOAP transport and warehouse service, each offered as a
 * blocking call and as an event-based asynchronous call. A blocking method packs its arguments
 * into an object array in declared order, hands it to the inherited Invoke with the operation
 * name, and casts the first element of the returned array to the result type. An asynchronous
 * method creates its completion delegate once, caches it in a field, and passes it to InvokeAsync
 * together with the caller's userState. When the request finishes, the matching private handler
 * wraps the outcome in event arguments and raises the public Completed event, if anyone has
 * subscribed.
 */
namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Starts the request without blocking the calling thread; the outcome arrives only through
        /// the getAllStorageLocationProposalsCompleted event, so a caller must subscribe before
        /// calling or the result is lost.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // The callback delegate is built on the first asynchronous call and kept in this
            // field, so later calls reuse the same instance instead of allocating a new one each
            // time.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // The operation name must match a method on this class that carries the SOAP
            // attributes, because the base class looks up serialization metadata by that name; the
            // array holds the arguments in the same order as that method's parameters.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when InvokeAsync reports completion; the argument is typed as object because
        /// SendOrPostCallback only accepts that, and it always holds the InvokeCompletedEventArgs
        /// produced by the base class.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any Error, so a failed call
            // that nobody listens to goes unnoticed.
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // arguments, so a subscriber must check Error and Cancelled before reading the
                // result.
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that asks the server for a record count as a long, read from the response
        /// element named count. The afterImporttimeSpecified flag is marked XmlIgnore and is never
        /// sent as its own element; following the XmlSerializer Specified convention, it decides
        /// whether afterImporttime is written at all. For example, passing DateTime.MinValue with
        /// false sends only the user element, while passing a real time with true adds the
        /// afterImporttime filter.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Invoke blocks until the response arrives and throws on a SOAP fault or transport
            // error, so nothing is returned in that case.
            object[] results = this.Invoke("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The first element of the array is the boxed count; the cast unboxes it and works
            // only because the response element is declared as long.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState; it forwards null, which is fine when only one such call is
        /// outstanding at a time.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllEquipmentAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Same argument order and Specified rule as the blocking countAllEquipment; the userState
        /// given here comes back unchanged in the completed event, so a caller can tell concurrent
        /// requests apart.
        /// </summary>
        public void countAllEquipmentAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllEquipmentOperationCompleted == null)) {
                this.countAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllEquipmentOperationCompleted);
            }
            // The three arguments must stay in this order, matching the parameters of
            // countAllEquipment, or the base class would pair values with the wrong elements.
            this.InvokeAsync("countAllEquipment", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllEquipmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the base class completion notice into the typed countAllEquipmentCompleted event
        /// for subscribers.
        /// </summary>
        private void OncountAllEquipmentOperationCompleted(object arg) {
            if ((this.countAllEquipmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count stays inside Results here; the event argument type decides how it is
                // exposed, and reading it after an error yields no usable count.
                this.countAllEquipmentCompleted(this, new countAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a delivery ship list to the server and replaces the caller's variable with the
        /// version the server sends back, through the ref parameter. Any values the server fills in
        /// or changes appear only in that returned object, so callers should use the variable after
        /// the call rather than a reference they saved beforehand.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDeliveryShiplist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref deliveryShiplist deliveryShiplist) {
            // The ship list is sent as the second argument; its state before the call is what gets
            // serialized into the request.
            object[] results = this.Invoke("setDeliveryShiplist", new object[] {
                        user,
                        deliveryShiplist});
            // Overwrites the ref parameter with a freshly deserialized object from the response,
            // so the caller ends up with a different instance, not an updated copy of the one
            // passed in.
            deliveryShiplist = ((deliveryShiplist)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form takes the ship list by value, so the caller's variable is never
        /// replaced; the server's version is reachable only through the completed event.
        /// </summary>
        public void setDeliveryShiplistAsync(user user, deliveryShiplist deliveryShiplist) {
            this.setDeliveryShiplistAsync(user, deliveryShiplist, null);
        }
        
        /// <summary>
        /// Lazily creates the cached completion delegate and starts the request; the userState is
        /// returned with the result.
        /// </summary>
        public void setDeliveryShiplistAsync(user user, deliveryShiplist deliveryShiplist, object userState) {
            if ((this.setDeliveryShiplistOperationCompleted == null)) {
                this.setDeliveryShiplistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeliveryShiplistOperationCompleted);
            }
            this.InvokeAsync("setDeliveryShiplist", new object[] {
                        user,
                        deliveryShiplist}, this.setDeliveryShiplistOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setDeliveryShiplistCompleted with the returned ship list carried in Results, the
        /// only way the asynchronous caller sees the server's changes.
        /// </summary>
        private void OnsetDeliveryShiplistOperationCompleted(object arg) {
            if ((this.setDeliveryShiplistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setDeliveryShiplistCompleted(this, new setDeliveryShiplistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Counts records through the same pattern as countAllEquipment: when
        /// afterImporttimeSpecified is false the time is left out of the request, and the count is
        /// read from the count element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // Arguments are passed in declared order; a fault or network error is thrown here
            // rather than returned.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxes the long count from the first result slot.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and then starts the non-blocking request.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the result through countAllMerchandiseCategoryCompleted; without subscribers
        /// the count and any error are discarded.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up a shipment by parcel id at a given location and reads the response element
        /// named shipment. Both the location and the parcel id are sent together, so the same
        /// parcel id can give different answers for different locations depending on the server.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shipment", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shipment getShipmentFromParcelId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] location location, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string parcelid) {
            // Arguments travel as unqualified child elements inside the wrapper element, in the
            // order user, location, parcelid.
            object[] results = this.Invoke("getShipmentFromParcelId", new object[] {
                        user,
                        location,
                        parcelid});
            // A reference cast lets a null first element through as null instead of throwing, so
            // callers should check for null before using the shipment.
            return ((shipment)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getShipmentFromParcelIdAsync(user user, location location, string parcelid) {
            this.getShipmentFromParcelIdAsync(user, location, parcelid, null);
        }
        
        /// <summary>
        /// Reuses the cached completion delegate after the first call and passes the three
        /// arguments in the same order as the blocking form.
        /// </summary>
        public void getShipmentFromParcelIdAsync(user user, location location, string parcelid, object userState) {
            if ((this.getShipmentFromParcelIdOperationCompleted == null)) {
                this.getShipmentFromParcelIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShipmentFromParcelIdOperationCompleted);
            }
            this.InvokeAsync("getShipmentFromParcelId", new object[] {
                        user,
                        location,
                        parcelid}, this.getShipmentFromParcelIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getShipmentFromParcelIdCompleted only when a handler is attached.
        /// </summary>
        private void OngetShipmentFromParcelIdOperationCompleted(object arg) {
            if ((this.getShipmentFromParcelIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The shipment travels in Results; when Error is set, the subscriber should not
                // rely on it.
                this.getShipmentFromParcelIdCompleted(this, new getShipmentFromParcelIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Fetches the list of shipping types for the user; each array entry comes from a repeated
        /// response element named shippingtype with no wrapping list element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The only argument is the user; the call blocks and throws on failure.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // The array is cast directly; since a null reference passes the cast, callers should
            // handle null as well as an empty array.
            return ((shippingType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getShippingTypesAsync(user user) {
            this.getShippingTypesAsync(user, null);
        }
        
        /// <summary>
        /// Starts the request without blocking after making sure the completion delegate exists.
        /// </summary>
        public void getShippingTypesAsync(user user, object userState) {
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the shipping types through getShippingTypesCompleted.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reports a parcel pickup at a location; the operation returns nothing, so success is
        /// signalled only by Invoke returning without throwing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void pickupParcel([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] location location, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel parcel) {
            // The returned array is ignored because the response carries no values.
            this.Invoke("pickupParcel", new object[] {
                        user,
                        location,
                        parcel});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void pickupParcelAsync(user user, location location, parcel parcel) {
            this.pickupParcelAsync(user, location, parcel, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and starts the request with user, location and
        /// parcel in declared order.
        /// </summary>
        public void pickupParcelAsync(user user, location location, parcel parcel, object userState) {
            if ((this.pickupParcelOperationCompleted == null)) {
                this.pickupParcelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnpickupParcelOperationCompleted);
            }
            this.InvokeAsync("pickupParcel", new object[] {
                        user,
                        location,
                        parcel}, this.pickupParcelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for an operation with no result, so it builds plain
        /// AsyncCompletedEventArgs instead of a typed class.
        /// </summary>
        private void OnpickupParcelOperationCompleted(object arg) {
            if ((this.pickupParcelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results is not passed on; subscribers learn only whether the call failed, was
                // cancelled, and which userState it belonged to.
                this.pickupParcelCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends a batch of shipments in one request. Because of the XmlElement name, each array
        /// item becomes its own shipments element rather than being nested in a list element.
        /// Nothing is returned, so an exception from Invoke is the only sign of failure.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateShipments([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("shipments", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shipment[] shipments) {
            // Blocks until the server acknowledges the batch; the shipments array is serialized as
            // passed, and the call does not change it.
            this.Invoke("updateShipments", new object[] {
                        user,
                        shipments});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void updateShipmentsAsync(user user, shipment[] shipments) {
            this.updateShipmentsAsync(user, shipments, null);
        }
        
        /// <summary>
        /// Non-blocking batch update; completion is reported through updateShipmentsCompleted.
        /// </summary>
        public void updateShipmentsAsync(user user, shipment[] shipments, object userState) {
            if ((this.updateShipmentsOperationCompleted == null)) {
                this.updateShipmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateShipmentsOperationCompleted);
            }
            this.InvokeAsync("updateShipments", new object[] {
                        user,
                        shipments}, this.updateShipmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the completion event only when a handler is attached.
        /// </summary>
        private void OnupdateShipmentsOperationCompleted(object arg) {
            if ((this.updateShipmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // As with pickupParcel, there is no result to carry, only Error, Cancelled and
                // UserState.
                this.updateShipmentsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Reads every storage section for the user, collecting repeated storagesections response
        /// elements into one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // A reference cast, so a null entry comes back as null rather than causing an
            // exception here.
            return ((storageSection[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllStorageSectionAsync(user user) {
            this.getAllStorageSectionAsync(user, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use and queues the request.
        /// </summary>
        public void getAllStorageSectionAsync(user user, object userState) {
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the sections to subscribers of getAllStorageSectionCompleted through Results.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks for storage location proposals for a single product; the product object is
        /// serialized whole into the request, so its current field values are what the server sees.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Returns the proposals gathered from repeated storageLocationProposals elements; null
            // passes through the cast.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        /// <summary>
        /// Starts the proposal lookup without blocking and returns the userState through the
        /// completed event.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Publishes the proposals through getStorageLocationProposalsByProductCompleted when it
        /// has subscribers.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Lists product listings for one account executive given as a string, read from repeated
        /// productlistings response elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The string is sent as an unqualified element; the server decides how it is matched.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The cast keeps null as null, so callers should test for it before looping.
            return ((productListing[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Lazily builds the callback and queues the request with user and accountexecutive in that
        /// order.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductListingForAccountExecutiveCompleted with the listings in Results.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Submits a new product and gets a product back, read from the response element named
        /// articleNo, so the server-side element name and the declared return type must agree for
        /// deserialization to work.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // Sends the product as it is at the time of the call; the passed instance is not
            // updated, so use the returned object for any values the server assigns.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // Casts the first result slot to product; a null result passes the cast unchanged.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createNewProductAsync(user user, product product) {
            this.createNewProductAsync(user, product, null);
        }
        
        /// <summary>
        /// Starts product creation without blocking; the created product reaches the caller only
        /// through createNewProductCompleted.
        /// </summary>
        public void createNewProductAsync(user user, product product, object userState) {
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to subscribers; if none are attached, the server-side creation
        /// still happened but its result is lost on the client.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Searches products by EAN through the server's pattern match and collects repeated
        /// products elements into an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByEanLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string ean) {
            // The ean string is sent unchanged; any pattern characters are left for the server to
            // interpret.
            object[] results = this.Invoke("getProductByEanLike", new object[] {
                        user,
                        ean});
            // Several matches, none, or a null reference are all possible return shapes for the
            // caller to handle.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean) {
            this.getProductByEanLikeAsync(user, ean, null);
        }
        
        /// <summary>
        /// Reuses the cached completion delegate and queues the search.
        /// </summary>
        public void getProductByEanLikeAsync(user user, string ean, object userState) {
            if ((this.getProductByEanLikeOperationCompleted == null)) {
                this.getProductByEanLikeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByEanLikeOperationCompleted);
            }
            this.InvokeAsync("getProductByEanLike", new object[] {
                        user,
                        ean}, this.getProductByEanLikeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers matches through getProductByEanLikeCompleted only when a handler is attached.
        /// </summary>
        private void OngetProductByEanLikeOperationCompleted(object arg) {
            if ((this.getProductByEanLikeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByEanLikeCompleted(this, new getProductByEanLikeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// This looks up a single storage location by its bin code.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The bin code is sent as given; no trimming or validation happens on the client side.
            object[] results = this.Invoke("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // Returns the storageLocation element from the response, or null if the first slot
            // holds null.
            return ((storageLocation)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getStorageLocationByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once and queues the lookup with user and storagebinCode
        /// in declared order.
        /// </summary>
        public void getStorageLocationByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            if ((this.getStorageLocationByStoragebinCodeOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeOperationCompleted);
            }
            this.InvokeAsync("getStorageLocationByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that turns the base class notice into the typed event.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The location travels in Results; subscribers should check Error and Cancelled
                // first, since a failed call carries no usable location.
                this.getStorageLocationByStoragebinCodeCompleted(this, new getStorageLocationByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Exposes a set of remote SOAP operations as ordinary methods on a SoapHttpClientProtocol
 * subclass, so callers work with typed objects instead of XML. Blocking methods pass their
 * arguments, in declared order, to Invoke under the operation's name and cast the first element of
 * the returned array to the result type. Asynchronous overloads come in pairs: the shorter one
 * forwards a null user state, and the longer one lazily creates and caches a SendOrPostCallback in
 * a per-operation field before handing arguments, callback and state to InvokeAsync. When a
 * response arrives, the matching callback unwraps the InvokeCompletedEventArgs and raises the
 * operation's Completed event with typed arguments, or drops the result if no handler is attached.
 * The SOAP attributes fix the namespace, literal wrapped encoding and unqualified element names
 * the serializer uses on the wire.
 */
namespace BaseMasterData.Shared.wsPicking {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <remarks/>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Forwarding a null user state means the completion handler sees null in UserState,
            // and this particular call cannot be singled out later through CancelAsync(userState).
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // The callback delegate is built once per client instance and then reused, so every
            // completion of this operation goes through the same handler; the null check only
            // avoids allocating a fresh delegate on each call.
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // InvokeAsync resolves the message layout from a SOAP-attributed method of this client
            // whose name matches this string, so the name and argument order must match it
            // exactly. Each Specified flag follows the XmlSerializer convention: a false flag
            // leaves its paired value out of the request. imageNumber has no such flag, so it is
            // always sent. A non-null userState must not equal one that is still in flight on this
            // instance, or InvokeAsync throws ArgumentException.
            this.InvokeAsync("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setStockTransferItemImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the remote call finishes, on the synchronization context that was current when
        /// InvokeAsync was called. That is the UI thread in a desktop app and a thread-pool thread
        /// where no context exists.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            // With no subscriber, the response is discarded, including any Error, so handlers must
            // be attached before the call starts or failures go unnoticed.
            if ((this.setStockTransferItemImageCompleted != null)) {
                // The cast holds because InvokeAsync hands its callback an
                // InvokeCompletedEventArgs carrying the deserialized results.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState pass through unchanged. When Error is
                // non-null, it holds the SOAP fault or transport exception instead of a usable
                // result.
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // Invoke blocks the calling thread until the HTTP response is read. It throws
            // SoapException for a server fault and WebException for transport failures. It looks
            // up this method's SOAP metadata by the string, so renaming the method without the
            // string breaks the call at run time.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            // results[0] is the deserialized return value. Because of the XmlElement attribute on
            // the return, each repeated "storages" element in the response becomes one array
            // entry, so the element name must match what the service sends.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            // Convenience overload for callers that neither need to tell concurrent calls apart
            // nor cancel this one individually.
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        /// <remarks/>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            // Lazily creates and caches the completion delegate, as the other asynchronous
            // overloads do.
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            // Arguments are positional, and storagebinCode and referenceNo are both strings, so
            // swapping them compiles but sends the wrong values.
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds the typed event arguments for the storages lookup; callers read the array from
        /// them after checking Error and Cancelled.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder getPicklistOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId) {
            // Do not copy attribute settings between methods.
            object[] results = this.Invoke("getPicklistOrderById", new object[] {
                        user,
                        picklistOrderId});
            // The response element must be named "picklistorder", all in lower case, as the return
            // attribute states. The serializer skips elements it does not recognise, so a name
            // mismatch would leave results[0] null rather than throwing.
            return ((picklistOrder)(results[0]));
        }

        /// <remarks/>
        public void getPicklistOrderByIdAsync(user user, string picklistOrderId) {
            // Forwards with a null user state, giving up per-call identification in the completion
            // event.
            this.getPicklistOrderByIdAsync(user, picklistOrderId, null);
        }

        /// <remarks/>
        public void getPicklistOrderByIdAsync(user user, string picklistOrderId, object userState) {
            // Reuses one delegate for every asynchronous picklist-order request made through this
            // instance.
            if ((this.getPicklistOrderByIdOperationCompleted == null)) {
                this.getPicklistOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrderByIdOperationCompleted);
            }
            // picklistOrderId travels as a string element, so any numeric identifier must be
            // formatted by the caller before this call.
            this.InvokeAsync("getPicklistOrderById", new object[] {
                        user,
                        picklistOrderId}, this.getPicklistOrderByIdOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getPicklistOrderByIdCompleted only when a handler exists; otherwise the completed
        /// call leaves no trace.
        /// </summary>
        private void OngetPicklistOrderByIdOperationCompleted(object arg) {
            if ((this.getPicklistOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments wrap the same Results array a blocking call would see, so
                // the picklist order is its first element.
                this.getPicklistOrderByIdCompleted(this, new getPicklistOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // Sends the caller's user together with the serial number as two unqualified elements
            // in the wrapped request.
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // The response element named "container" is deserialized into a container object; an
            // absent element leaves the result null.
            return ((container)(results[0]));
        }
        
        /// <remarks/>
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            // Same null-state shortcut as the other asynchronous pairs.
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <remarks/>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            // The cached delegate belongs to this client instance, so separate instances each
            // create their own.
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            // The request is started without blocking; the result arrives only through
            // getContainerBySerialNoCompleted.
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Marshals the container lookup result back to the caller's context through the Completed
        /// event.
        /// </summary>
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the set of parcel types returned depends on that user and
            // the service alone, not on any filter from this side.
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            // Each repeated "parcelType" element becomes one entry of the returned array.
            return ((parcelType[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllParcelTypesAsync(user user) {
            // Null user state, as in the other short overloads.
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllParcelTypesAsync(user user, object userState) {
            // Creates the completion delegate on first use only.
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            // The argument array holds a single element because the operation takes only the user.
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the parcel-type results to subscribers of getAllParcelTypesCompleted, if any
        /// are attached.
        /// </summary>
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // orderNo is sent as text, unchanged, under an unqualified element.
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // Casts the first result to productionOrder, which the serializer built from the
            // "productionOrder" response element.
            return ((productionOrder)(results[0]));
        }
        
        /// <remarks/>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
            // Delegates with a null user state.
            this.getProductionOrderByOrderNoAsync(user, orderNo, null);
        }
        
        /// <remarks/>
        public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
            // Lazily builds the delegate shared by every asynchronous production-order lookup on
            // this instance.
            if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
                this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
            }
            // Starts the request and returns at once; completion is reported through the event.
            this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the production-order response into its typed event arguments before raising the
        /// event.
        /// </summary>
        private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
            if ((this.getProductionOrderByOrderNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Despite its name, this is a blocking call: "AsyncEnd" belongs to the remote
            // operation's name, and the non-blocking wrapper is setStockTransferAsyncEndAsync.
            // stocktransfer and requestParams are serialized as separate elements after the user.
            object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The returned stockTransfer is a new object deserialized from the response. The
            // stocktransfer argument passed in is not updated by this method, so callers must use
            // the return value.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with null user state.
            this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // Caches the completion delegate for setStockTransferAsyncEnd calls made through this
            // instance.
            if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
                this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
            }
            // The operation name passed here has no extra "Async" suffix; it must match the
            // blocking method above, which InvokeAsync uses to build the message.
            this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStockTransferAsyncEndCompleted with the resulting transfer, or with the error
        /// if the call failed.
        /// </summary>
        private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
            // The user object and the userId string are sent as two separate elements of the
            // request.
            object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId});
            // Each repeated "storageLocationTypes" element becomes one array entry.
            return ((storageLocationType[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId) {
            // Null user state overload.
            this.getStorageLocationTypesByUserAsync(user, userId, null);
        }
        
        /// <remarks/>
        public void getStorageLocationTypesByUserAsync(user user, string userId, object userState) {
            // Creates the completion delegate once and keeps it in its field.
            if ((this.getStorageLocationTypesByUserOperationCompleted == null)) {
                this.getStorageLocationTypesByUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationTypesByUserOperationCompleted);
            }
            // Both arguments go positionally into the request array in the same order as the
            // blocking method.
            this.InvokeAsync("getStorageLocationTypesByUser", new object[] {
                        user,
                        userId}, this.getStorageLocationTypesByUserOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the storage location types to subscribers through typed event arguments.
        /// </summary>
        private void OngetStorageLocationTypesByUserOperationCompleted(object arg) {
            if ((this.getStorageLocationTypesByUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationTypesByUserCompleted(this, new getStorageLocationTypesByUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation getStorageLocationByStoragebinCodeInStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // Inside this method, the string parameter named storage hides the storage type, so
            // here it is only a text value.
            object[] results = this.Invoke("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode});
            // The "storageLocation" response element becomes the returned object; if the element
            // is absent, the result is null.
            return ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode) {
            // Forwards with null user state.
            this.getStorageLocationByStoragebinCodeInStorageAsync(user, storage, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStoragebinCodeInStorageAsync(user user, string storage, string storagebinCode, object userState) {
            // Lazily creates the shared completion delegate for this operation.
            if ((this.getStorageLocationByStoragebinCodeInStorageOperationCompleted == null)) {
                this.getStorageLocationByStoragebinCodeInStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStoragebinCodeInStorageOperationCompleted);
            }
            // storage comes before storagebinCode, and both are strings, so their order must not
            // be swapped.
            this.InvokeAsync("getStorageLocationByStoragebinCodeInStorage", new object[] {
                        user,
                        storage,
                        storagebinCode}, this.getStorageLocationByStoragebinCodeInStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the storage location lookup result for
        /// getStorageLocationByStoragebinCodeInStorageCompleted subscribers.
        /// </summary>
        private void OngetStorageLocationByStoragebinCodeInStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStoragebinCodeInStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageLocationByStoragebinCodeInStorageCompleted(this, new getStorageLocationByStoragebinCodeInStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStorageLocation([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storageLocation storageLocation) {
            // The ref parameter's current value is serialized into the request, and the service's
            // reply travels back in results[0].
            object[] results = this.Invoke("setStorageLocation", new object[] {
                        user,
                        storageLocation});
            // After this assignment, the caller's variable points to the object deserialized from
            // the response, not the instance it passed in. Other references to the old instance
            // keep the old state.
            storageLocation = ((storageLocation)(results[0]));
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation) {
            // Null user state overload.
            this.setStorageLocationAsync(user, storageLocation, null);
        }
        
        /// <remarks/>
        public void setStorageLocationAsync(user user, storageLocation storageLocation, object userState) {
            // Creates and caches the delegate used for every asynchronous storage-location update.
            if ((this.setStorageLocationOperationCompleted == null)) {
                this.setStorageLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStorageLocationOperationCompleted);
            }
            // Unlike the blocking form, storageLocation is passed by value here. The updated
            // object reaches the caller only through the completion event's results, never through
            // the caller's variable.
            this.InvokeAsync("setStorageLocation", new object[] {
                        user,
                        storageLocation}, this.setStorageLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setStorageLocationCompleted so callers can pick up the server's copy of the
        /// storage location.
        /// </summary>
        private void OnsetStorageLocationOperationCompleted(object arg) {
            if ((this.setStorageLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStorageLocationCompleted(this, new setStorageLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // The product object is serialized in full as an element between the user and the
            // storagebin code.
            object[] results = this.Invoke("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode});
            // Each repeated "storages" element maps to one array entry, as in the lookup by
            // storagebin code and reference number.
            return ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode) {
            // Forwards with null user state.
            this.getStoragesByProductAndStoragebinCodeAsync(user, product, storagebinCode, null);
        }
        
        /// <remarks/>
        public void getStoragesByProductAndStoragebinCodeAsync(user user, product product, string storagebinCode, object userState) {
            // Caches the completion delegate on first use.
            if ((this.getStoragesByProductAndStoragebinCodeOperationCompleted == null)) {
                this.getStoragesByProductAndStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndStoragebinCodeOperationCompleted);
            }
            // Argument order mirrors the blocking method: user, product, storagebinCode.
            this.InvokeAsync("getStoragesByProductAndStoragebinCode", new object[] {
                        user,
                        product,
                        storagebinCode}, this.getStoragesByProductAndStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the storages found for the product to any attached handler.
        /// </summary>
        private void OngetStoragesByProductAndStoragebinCodeOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndStoragebinCodeCompleted(this, new getStoragesByProductAndStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrdersByStorageOrTargetStorageAndFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string targetstorage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string customfilter) {
            // All three filter arguments are strings and are passed by position. Exchanging
            // storage and targetstorage compiles but queries the opposite side of the transfer.
            object[] results = this.Invoke("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter});
            // Each "stockTransferOrders" element in the response becomes one array entry.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter) {
            // Null user state overload.
            this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user, storage, targetstorage, customfilter, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersByStorageOrTargetStorageAndFilterAsync(user user, string storage, string targetstorage, string customfilter, object userState) {
            // Builds the completion delegate once per instance.
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted == null)) {
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted);
            }
            // The four arguments are sent in the same order as in the blocking method.
            this.InvokeAsync("getAllStockTransferOrdersByStorageOrTargetStorageAndFilter", new object[] {
                        user,
                        storage,
                        targetstorage,
                        customfilter}, this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the stock transfer orders to
        /// getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted subscribers.
        /// </summary>
        private void OngetAllStockTransferOrdersByStorageOrTargetStorageAndFilterOperationCompleted(object arg) {
            if ((this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed arguments expose the same results array, with the orders as its first
                // element.
                this.getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompleted(this, new getAllStockTransferOrdersByStorageOrTargetStorageAndFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void updateParcels([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] parcel[] parcels) {
            // The returned array is ignored, so an exception from Invoke is the only sign of
            // failure. parcels is written as repeated "parcels" elements, and an empty array sends
            // none.
            this.Invoke("updateParcels", new object[] {
                        user,
                        parcels});
        }
        
        /// <remarks/>
        public void updateParcelsAsync(user user, parcel[] parcels) {
            // Forwards with null user state.
            this.updateParcelsAsync(user, parcels, null);
        }
        
        /// <remarks/>
        public void updateParcelsAsync(user user, parcel[] parcels, object userState) {
            // Caches the completion delegate for asynchronous parcel updates.
            if ((this.updateParcelsOperationCompleted == null)) {
                this.updateParcelsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnupdateParcelsOperationCompleted);
            }
            // Returns immediately; because the operation has no result, the completion event is
            // useful mainly for checking Error and Cancelled.
            this.InvokeAsync("updateParcels", new object[] {
                        user,
                        parcels}, this.updateParcelsOperationCompleted, userState);
        }
    }
}

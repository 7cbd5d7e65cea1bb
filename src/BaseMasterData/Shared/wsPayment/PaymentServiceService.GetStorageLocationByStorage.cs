/*
 * Client-side calls for a remote SOAP service covering storage locations, device packages, signs,
 * stock transfers, product images, batch serials, storage quantity checks, colour grids,
 * customers, reminders and product text search. Operations come as a blocking method, which passes
 * its arguments to the base class Invoke and casts the first element of the returned array, and as
 * Async overloads, which pass the same array to InvokeAsync and return at once. When an
 * asynchronous call finishes, the base class calls a private On…OperationCompleted handler through
 * a SendOrPostCallback field. That handler repackages the InvokeCompletedEventArgs and raises the
 * matching Completed event. The callback fields are shared instance state, created on first use
 * and reused by every later call.
 */
namespace BaseMasterData.Shared.wsPayment {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;

    public partial class PaymentServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for getAllClients: InvokeAsync calls it with an
        /// InvokeCompletedEventArgs boxed as object, so the cast below is needed before its parts
        /// can be read.
        /// </summary>
        private void OngetAllClientsOperationCompleted(object arg) {
            // With no subscriber the result is dropped, and an error carried in invokeArgs goes
            // unreported because nothing throws here.
            if ((this.getAllClientsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are handed over unchanged, so a caller
                // can tell overlapping calls apart only by the userState it supplied.
                this.getAllClientsCompleted(this, new getAllClientsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped style puts the parameters inside one element named after the operation, in the
        /// request namespace; Literal means the XmlSerializer attributes on the parameters decide
        /// the element shapes.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocation", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation[] getStorageLocationByStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storage) {
            // Invoke finds this method's SOAP metadata by the name string, so the string must
            // match the method name exactly; the argument array must follow the declared parameter
            // order, e.g. user first, then storage. Network failures and SOAP faults surface here
            // as exceptions.
            object[] results = this.Invoke("getStorageLocationByStorage", new object[] {
                        user,
                        storage});
            // Slot 0 holds the deserialized return value; if the response carries no
            // storageLocation elements the cast yields null or an empty array rather than failing.
            return ((storageLocation[])(results[0]));
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage) {
            // Passing null as userState is valid, but then two overlapping calls of this operation
            // cannot be told apart in the Completed event.
            this.getStorageLocationByStorageAsync(user, storage, null);
        }
        
        /// <remarks/>
        public void getStorageLocationByStorageAsync(user user, string storage, object userState) {
            // The delegate is built only once per proxy instance and cached in the field, so
            // repeated asynchronous calls reuse the same callback object.
            if ((this.getStorageLocationByStorageOperationCompleted == null)) {
                this.getStorageLocationByStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationByStorageOperationCompleted);
            }
            // InvokeAsync returns immediately; the completion callback later runs through the
            // synchronization context captured at the time of this call, for example the UI thread
            // in a forms application.
            this.InvokeAsync("getStorageLocationByStorage", new object[] {
                        user,
                        storage}, this.getStorageLocationByStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the finished asynchronous getStorageLocationByStorage call and forwards it to
        /// subscribers of getStorageLocationByStorageCompleted.
        /// </summary>
        private void OngetStorageLocationByStorageOperationCompleted(object arg) {
            if ((this.getStorageLocationByStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed through, so the typed event args see the same
                // slot 0 value that the blocking method would cast.
                this.getStorageLocationByStorageCompleted(this, new getStorageLocationByStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; the response element holding the
        /// package result is named SdfPackageResponse, with a capital S.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse createPackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string custom2) {
            // Three arguments go out in declared order: user, device, custom2; swapping the two
            // strings would send each value under the other element name.
            object[] results = this.Invoke("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2});
            // A response without the SdfPackageResponse element leaves slot 0 null, and the cast
            // then returns null rather than throwing.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2) {
            // Convenience overload that forwards with a null userState.
            this.createPackageForDeviceAsync(user, device, custom2, null);
        }
        
        /// <remarks/>
        public void createPackageForDeviceAsync(user user, string device, string custom2, object userState) {
            // Lazily creates the callback for createPackageForDevice; the field stays set for the
            // lifetime of this proxy.
            if ((this.createPackageForDeviceOperationCompleted == null)) {
                this.createPackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreatePackageForDeviceOperationCompleted);
            }
            // The argument array here must stay identical in order to the one in the blocking
            // method, since both are mapped onto the same parameter list.
            this.InvokeAsync("createPackageForDevice", new object[] {
                        user,
                        device,
                        custom2}, this.createPackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for createPackageForDevice; does nothing when no handler is attached to
        /// createPackageForDeviceCompleted.
        /// </summary>
        private void OncreatePackageForDeviceOperationCompleted(object arg) {
            if ((this.createPackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.createPackageForDeviceCompleted(this, new createPackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// setSign returns void, so there is no return-element attribute: the service sends an
        /// empty wrapped response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setSign([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] sign sign) {
            // The results array from Invoke is discarded because the operation returns nothing;
            // success is signalled only by the absence of an exception.
            this.Invoke("setSign", new object[] {
                        user,
                        sign});
        }
        
        /// <remarks/>
        public void setSignAsync(user user, sign sign) {
            // Forwards to the four-argument overload with no user state.
            this.setSignAsync(user, sign, null);
        }
        
        /// <remarks/>
        public void setSignAsync(user user, sign sign, object userState) {
            // Same lazy creation pattern: the OnsetSignOperationCompleted delegate is built on the
            // first asynchronous call only.
            if ((this.setSignOperationCompleted == null)) {
                this.setSignOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetSignOperationCompleted);
            }
            // user and sign are passed positionally, matching setSign's declared parameters.
            this.InvokeAsync("setSign", new object[] {
                        user,
                        sign}, this.setSignOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for setSign, raised only when setSignCompleted has a subscriber.
        /// </summary>
        private void OnsetSignOperationCompleted(object arg) {
            if ((this.setSignCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Because setSign has no return value, the plain AsyncCompletedEventArgs is used
                // and invokeArgs.Results is not passed on; subscribers get only Error, Cancelled
                // and UserState.
                this.setSignCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response lists strings under repeated storageLocations elements, again with no array
        /// wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocations", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getAllStorageLocationDistinctStorage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the operation takes no further filter.
            object[] results = this.Invoke("getAllStorageLocationDistinctStorage", new object[] {
                        user});
            // The cast to string[] works because the XmlSerializer builds the array from the
            // repeated storageLocations elements.
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user) {
            // Overload that supplies null as the userState.
            this.getAllStorageLocationDistinctStorageAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStorageLocationDistinctStorageAsync(user user, object userState) {
            // Builds the completion delegate for getAllStorageLocationDistinctStorage the first
            // time it is needed.
            if ((this.getAllStorageLocationDistinctStorageOperationCompleted == null)) {
                this.getAllStorageLocationDistinctStorageOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationDistinctStorageOperationCompleted);
            }
            // The one-element array must still be an object[] because InvokeAsync always takes the
            // arguments as an array.
            this.InvokeAsync("getAllStorageLocationDistinctStorage", new object[] {
                        user}, this.getAllStorageLocationDistinctStorageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completed result in getAllStorageLocationDistinctStorageCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OngetAllStorageLocationDistinctStorageOperationCompleted(object arg) {
            if ((this.getAllStorageLocationDistinctStorageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllStorageLocationDistinctStorageCompleted(this, new getAllStorageLocationDistinctStorageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A single stockTransfer element comes back, not an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer getStockTransferByStockTransferOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // Sends user and the order id string in that order; the id is sent as text, unparsed.
            object[] results = this.Invoke("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId});
            // Returns null when the response holds no stockTransfer element.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId) {
            // Delegates with a null userState.
            this.getStockTransferByStockTransferOrderIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferByStockTransferOrderIdAsync(user user, string stockTransferOrderId, object userState) {
            // The callback field for this operation is separate from the others, so completions of
            // different operations never share a handler.
            if ((this.getStockTransferByStockTransferOrderIdOperationCompleted == null)) {
                this.getStockTransferByStockTransferOrderIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferByStockTransferOrderIdOperationCompleted);
            }
            // Asynchronous form of the stock transfer lookup with the same argument order as the
            // blocking method.
            this.InvokeAsync("getStockTransferByStockTransferOrderId", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferByStockTransferOrderIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the stock transfer lookup result to
        /// getStockTransferByStockTransferOrderIdCompleted subscribers, if any.
        /// </summary>
        private void OngetStockTransferByStockTransferOrderIdOperationCompleted(object arg) {
            if ((this.getStockTransferByStockTransferOrderIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferByStockTransferOrderIdCompleted(this, new getStockTransferByStockTransferOrderIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response is a single transactionNumber element, read back as a string.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setProductImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string productId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // All eight values go into the array, the two flags included, in exactly the declared
            // order, because Invoke maps the array to parameters by position.
            object[] results = this.Invoke("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The transaction number is returned as text.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            // Shorter overload; forwards all eight values plus a null userState.
            this.setProductImageAsync(user, productId, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <remarks/>
        public void setProductImageAsync(user user, string productId, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // Lazily builds the completion callback for setProductImage.
            if ((this.setProductImageOperationCompleted == null)) {
                this.setProductImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductImageOperationCompleted);
            }
            // Same eight-slot array as the blocking call; leaving a Specified flag at false here
            // also drops its partner value from the request.
            this.InvokeAsync("setProductImage", new object[] {
                        user,
                        productId,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload}, this.setProductImageOperationCompleted, userState);
        }
        
        /// <summary>
        /// Turns the finished setProductImage call into a setProductImageCompleted event carrying
        /// the Results array.
        /// </summary>
        private void OnsetProductImageOperationCompleted(object arg) {
            if ((this.setProductImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductImageCompleted(this, new setProductImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one batchSerial element for a product and a batch serial number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("batchSerial", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public batchSerial getBatchSerialByProductAndBatchSerialNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchSerialNumber) {
            // The whole product object is serialized into the request, not only an identifier, so
            // every product field that has a value travels with it.
            object[] results = this.Invoke("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber});
            // Null when the service sends no batchSerial element.
            return ((batchSerial)(results[0]));
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber) {
            // Forwards with no user state.
            this.getBatchSerialByProductAndBatchSerialNumberAsync(user, product, batchSerialNumber, null);
        }
        
        /// <remarks/>
        public void getBatchSerialByProductAndBatchSerialNumberAsync(user user, product product, string batchSerialNumber, object userState) {
            // Delegate is created on the first asynchronous batch serial lookup and cached
            // afterwards.
            if ((this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted == null)) {
                this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted);
            }
            // Argument order user, product, batchSerialNumber mirrors the blocking call.
            this.InvokeAsync("getBatchSerialByProductAndBatchSerialNumber", new object[] {
                        user,
                        product,
                        batchSerialNumber}, this.getBatchSerialByProductAndBatchSerialNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getBatchSerialByProductAndBatchSerialNumberCompleted with the finished call's
        /// data.
        /// </summary>
        private void OngetBatchSerialByProductAndBatchSerialNumberOperationCompleted(object arg) {
            if ((this.getBatchSerialByProductAndBatchSerialNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getBatchSerialByProductAndBatchSerialNumberCompleted(this, new getBatchSerialByProductAndBatchSerialNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// storage is a ref array: it is sent as repeated storage elements and the reply's storage
        /// elements are read back into the same variable.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForDecrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The original storage array is serialized into the request before the call returns,
            // so changes the caller makes afterwards have no effect on what was sent.
            object[] results = this.Invoke("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // Slot 0 holds the ref value from the response, and it replaces the caller's array
            // reference; the caller's old array object is not modified in place, so other
            // references to it keep the old contents.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // The asynchronous form takes storage by value, since a ref cannot outlive the call;
            // the updated array is available only through the Completed event args.
            this.checkProductStorageQuantityForDecreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForDecreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Builds the completion delegate once per proxy instance for this operation.
            if ((this.checkProductStorageQuantityForDecreaseOperationCompleted == null)) {
                this.checkProductStorageQuantityForDecreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForDecreaseOperationCompleted);
            }
            // The four arguments are sent in the same order as in the blocking form.
            this.InvokeAsync("checkProductStorageQuantityForDecrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForDecreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the finished storage check, including the returned storage array in Results, to
        /// checkProductStorageQuantityForDecreaseCompleted.
        /// </summary>
        private void OncheckProductStorageQuantityForDecreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForDecreaseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkProductStorageQuantityForDecreaseCompleted(this, new checkProductStorageQuantityForDecreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The colour grids arrive as repeated productColorGrids elements, each deserialized into
        /// one array entry.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productColorGrids", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productColorGrid[] getAllProductColorGrid([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the request has no filter or paging arguments.
            object[] results = this.Invoke("getAllProductColorGrid", new object[] {
                        user});
            // The cast to productColorGrid[] depends on the serializer building that array type
            // from the repeated elements.
            return ((productColorGrid[])(results[0]));
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user) {
            // Passes null userState on to the full overload.
            this.getAllProductColorGridAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllProductColorGridAsync(user user, object userState) {
            // Lazily creates the getAllProductColorGrid completion delegate.
            if ((this.getAllProductColorGridOperationCompleted == null)) {
                this.getAllProductColorGridOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductColorGridOperationCompleted);
            }
            // Starts the colour grid request without blocking the calling thread.
            this.InvokeAsync("getAllProductColorGrid", new object[] {
                        user}, this.getAllProductColorGridOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllProductColorGridCompleted when a handler is attached; otherwise the result
        /// is ignored.
        /// </summary>
        private void OngetAllProductColorGridOperationCompleted(object arg) {
            if ((this.getAllProductColorGridCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductColorGridCompleted(this, new getAllProductColorGridCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Looks up a single storage record by a product, a bin code and a batch number.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // The product object and the two strings are sent in declared order; storagebinCode
            // and batchNo have the same type, so swapping them would still compile but send the
            // wrong values.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // Returns null when no storage element is present in the reply.
            return ((storage)(results[0]));
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Forwards to the userState overload with null.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        /// <remarks/>
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            // Completion delegate for this lookup, created on first use.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // The same four arguments as the blocking method, in the same order.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the finished storage lookup to
        /// getStorageByProductAndStoragebinCodeAndBatchNoCompleted subscribers.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Customers come back as repeated customers elements, built into one array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customers", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getCustomersByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // Both filter objects are serialized whole; which fields narrow the result is decided
            // by the service.
            object[] results = this.Invoke("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Null or empty when the service returns no customers elements.
            return ((customer[])(results[0]));
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with null userState.
            this.getCustomersByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void getCustomersByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            // Creates the getCustomersByFilters callback once and keeps it in its field.
            if ((this.getCustomersByFiltersOperationCompleted == null)) {
                this.getCustomersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomersByFiltersOperationCompleted);
            }
            // Sends user, queryFilter and customFilter in declared order.
            this.InvokeAsync("getCustomersByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getCustomersByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getCustomersByFiltersCompleted with the Results array from the finished call.
        /// </summary>
        private void OngetCustomersByFiltersOperationCompleted(object arg) {
            if ((this.getCustomersByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCustomersByFiltersCompleted(this, new getCustomersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// reminder is passed by ref: the object is sent, and the service's returned reminder
        /// replaces the caller's reference.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setReminder([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref reminder reminder) {
            // The reminder is serialized as it is at this moment; the returned copy comes back as
            // a new object in slot 0.
            object[] results = this.Invoke("setReminder", new object[] {
                        user,
                        reminder});
            // Reassigns the caller's variable to the deserialized reply, so fields the service
            // fills in appear on the new object only; any other reference to the old reminder
            // keeps the old values.
            reminder = ((reminder)(results[0]));
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder) {
            // The asynchronous overloads take reminder by value; the updated reminder is reachable
            // only through setReminderCompletedEventArgs.
            this.setReminderAsync(user, reminder, null);
        }
        
        /// <remarks/>
        public void setReminderAsync(user user, reminder reminder, object userState) {
            // Lazy one-time creation of the setReminder completion delegate.
            if ((this.setReminderOperationCompleted == null)) {
                this.setReminderOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetReminderOperationCompleted);
            }
            // Starts setReminder asynchronously with user and reminder in declared order.
            this.InvokeAsync("setReminder", new object[] {
                        user,
                        reminder}, this.setReminderOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the returned reminder, inside Results, to setReminderCompleted subscribers.
        /// </summary>
        private void OnsetReminderOperationCompleted(object arg) {
            if ((this.setReminderCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setReminderCompleted(this, new setReminderCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Text search over products, returned as repeated products elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://payment.solutions.seldanix.de/", ResponseNamespace="http://payment.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByArticleTextLike([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string text, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int firstResult, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool firstResultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int maxResults, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool maxResultsSpecified) {
            // All six values are placed in declared order, the XmlIgnore flags included, so that
            // Invoke can match the array to the parameter list.
            object[] results = this.Invoke("getProductsByArticleTextLike", new object[] {
                        user,
                        text,
                        firstResult,
                        firstResultSpecified,
                        maxResults,
                        maxResultsSpecified});
            // The matching products are returned as an array, or null if the reply holds no
            // products elements.
            return ((product[])(results[0]));
        }
        
        /// <remarks/>
        public void getProductsByArticleTextLikeAsync(user user, string text, int firstResult, bool firstResultSpecified, int maxResults, bool maxResultsSpecified) {
            // Forwards all six search arguments with a null userState to the overload that starts
            // the call.
            this.getProductsByArticleTextLikeAsync(user, text, firstResult, firstResultSpecified, maxResults, maxResultsSpecified, null);
        }
    }
}

/*
 * Client-side SOAP calls to the field-force web service, one operation after another: each has a
 * blocking method that serializes its arguments through SoapHttpClientProtocol.Invoke and casts
 * the first entry of the returned array. Most operations also have a pair of Async overloads that
 * send the same request through InvokeAsync. On the async path each operation lazily creates one
 * SendOrPostCallback, keeps it in an instance field and reuses it; when the request ends, the base
 * class posts an InvokeCompletedEventArgs to that callback, which re-raises it as the operation's
 * Completed event. The operation name string passed to Invoke or InvokeAsync picks the attributed
 * method of that name, whose SoapDocumentMethod and XmlElement attributes fix the wrapped, literal
 * XML shape of request and response. Failures arrive as exceptions on the blocking path and in the
 * Error property of the event arguments on the async path.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsFieldForce {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        

        /// <summary>
        /// Runs when a checkProductStorageQuantityForIncrease request started through InvokeAsync
        /// finishes, on the synchronization context captured when it started. It copies Results,
        /// Error, Cancelled and UserState into a typed event argument for subscribers; with no
        /// subscriber attached, the outcome, including any error, is dropped without notice.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                // InvokeAsync posts an InvokeCompletedEventArgs to this callback, which is why the
                // cast from object holds.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wrapped parameter style puts user and customerInfoList inside one element named after
        /// the operation in the request namespace. Literal use sends plain schema-shaped XML rather
        /// than SOAP encoding, and Unqualified form writes the child elements without a namespace.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setCustomerInfoList([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("customerInfoList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customerInfo[] customerInfoList) {
            // The string must equal this method's name, because Invoke finds the attributed method
            // by that name to learn how to serialize, and the array must follow the parameter
            // order. With XmlElement on the array, each customerInfo goes out as its own repeated
            // customerInfoList element, with no enclosing array element. The returned array is
            // ignored since the operation has no result; a SOAP fault is thrown as a
            // SoapException.
            this.Invoke("setCustomerInfoList", new object[] {
                        user,
                        customerInfoList});
        }
        
        /// <summary>
        /// Starts the call with no user state, so the completion arguments report UserState as
        /// null.
        /// </summary>
        public void setCustomerInfoListAsync(user user, customerInfo[] customerInfoList) {
            this.setCustomerInfoListAsync(user, customerInfoList, null);
        }
        
        /// <summary>
        /// userState comes back unchanged in the completion arguments, which lets a caller tell
        /// apart several requests in flight on the same instance.
        /// </summary>
        public void setCustomerInfoListAsync(user user, customerInfo[] customerInfoList, object userState) {
            // The delegate is built on the first async call and kept in the field, so every later
            // call reuses that one instance instead of allocating a new one.
            if ((this.setCustomerInfoListOperationCompleted == null)) {
                this.setCustomerInfoListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetCustomerInfoListOperationCompleted);
            }
            // InvokeAsync returns at once. The request uses the serialization metadata of
            // setCustomerInfoList found by this name, and the outcome is delivered by posting to
            // the cached callback.
            this.InvokeAsync("setCustomerInfoList", new object[] {
                        user,
                        customerInfoList}, this.setCustomerInfoListOperationCompleted, userState);
        }
        
        /// <summary>
        /// The operation returns nothing, so the plain AsyncCompletedEventArgs is enough: it
        /// carries only Error, Cancelled and UserState, and invokeArgs.Results is not forwarded.
        /// </summary>
        private void OnsetCustomerInfoListOperationCompleted(object arg) {
            if ((this.setCustomerInfoListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setCustomerInfoListCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The return value is read from repeated products elements that sit directly inside the
        /// response wrapper; the product class name plays no part in matching.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The four arguments go out in signature order. A null filter object, like any null
            // reference element under the XmlSerializer with default settings, is left out of the
            // request rather than sent as an empty element.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // With a wrapped response the return value is the first entry of results, here
            // deserialized as a product array.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <summary>
        /// Same lazy, once-only creation of the completion delegate as the other async operations,
        /// then a non-blocking send.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            if ((this.getProductsByFiltersOperationCompleted == null)) {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            // The argument array must match the parameter order of getProductsByFilters exactly,
            // since serialization takes its element names from that method by position.
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Subscribers get typed arguments wrapping Results; Error and Cancelled should be checked
        /// first, since a failed or cancelled call leaves no usable result.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg) {
            if ((this.getProductsByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response holds the identifiers as repeated transactionIds elements, read back into a
        /// string array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int count) {
            // count has no Specified companion, so it is always written; a count of 0 still goes
            // out as a count element holding 0.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // The first result entry is the string array built from the transactionIds elements.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count) {
            this.getTransactionIdsAsync(user, count, null);
        }
        
        /// <summary>
        /// Lazily caches the completion delegate, then starts the request without waiting.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count, object userState) {
            if ((this.getTransactionIdsOperationCompleted == null)) {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Re-raises the finished getTransactionIds call as getTransactionIdsCompleted, copying the
        /// outcome into typed arguments; nothing happens if no handler is attached.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg) {
            if ((this.getTransactionIdsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three value parameters, stockTransferItemId, imageType and isDefault, each have an
        /// XmlIgnore'd bool companion ending in Specified. By the XmlSerializer convention, that
        /// companion decides whether the value is written at all; imageNumber has no companion and
        /// is always sent. The result is a string read from the transactionNumber element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
            // The Specified flags take their own places in the argument array even though they
            // never appear as elements; leaving them out would shift every later argument against
            // the parameter list. Example: isDefault true with isDefaultSpecified false sends no
            // isDefault element at all.
            object[] results = this.Invoke("setStockTransferItemImage", new object[] {
                        user,
                        stockTransferItemId,
                        stockTransferItemIdSpecified,
                        imageNumber,
                        imageType,
                        imageTypeSpecified,
                        isDefault,
                        isDefaultSpecified,
                        mediaUpload});
            // The single return value is the string from the transactionNumber response element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all nine arguments with a null user state; the Specified flags keep the same
        /// meaning as on the blocking call.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
            this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
        }
        
        /// <summary>
        /// Starts the image upload without blocking; mediaUpload is serialized as one element just
        /// as in the blocking call.
        /// </summary>
        public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
            // The delegate is created only when the field is still null, so repeated uploads share
            // one callback instance.
            if ((this.setStockTransferItemImageOperationCompleted == null)) {
                this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
            }
            // The array order, Specified flags included, must mirror setStockTransferItemImage's
            // signature, because InvokeAsync maps values to elements by position.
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
        /// Wraps the finished upload in typed arguments for setStockTransferItemImageCompleted,
        /// including any error raised during the call.
        /// </summary>
        private void OnsetStockTransferItemImageOperationCompleted(object arg) {
            if ((this.setStockTransferItemImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both lookup strings are sent as unqualified elements; matching storages come back as
        /// repeated storages elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
            // A null storagebinCode or referenceNo is left out of the request rather than sent as
            // an empty element.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo});
            // The cast expects a storage array as the deserialized first result.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
            this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on first use, then sends the request asynchronously.
        /// </summary>
        public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
            if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
                this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
                        user,
                        storagebinCode,
                        referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStoragesByStoragebinCodeAndReferenceNoCompleted with the outcome in typed
        /// arguments, if a handler is attached.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
            if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The returned count is read from a count element and typed as long.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // When afterImporttimeSpecified is false, afterImporttime is kept out of the request,
            // so the DateTime passed then has no effect; when true, it is written as an
            // xs:dateTime element.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // This is an unbox, not a conversion: results[0] must hold a boxed long, and a null
            // there would throw NullReferenceException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state; the Specified flag is passed on unchanged.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Same argument rules as the blocking call, including the Specified flag that controls
        /// whether the timestamp is sent.
        /// </summary>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // One callback delegate per instance for this operation, created the first time it is
            // needed.
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // Returns at once; the count arrives later through countAllComplaintCauseCompleted.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome in typed arguments; readers of the count should first check Error
        /// and Cancelled.
        /// </summary>
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            if ((this.countAllComplaintCauseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single container, not an array, read from the container response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
            // serialNo is sent as one unqualified element inside the operation wrapper.
            object[] results = this.Invoke("getContainerBySerialNo", new object[] {
                        user,
                        serialNo});
            // A null in results[0] passes through this reference cast unchanged, so callers must
            // allow for a null container.
            return ((container)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo) {
            this.getContainerBySerialNoAsync(user, serialNo, null);
        }
        
        /// <summary>
        /// Lazily caches the delegate, then starts the lookup without blocking.
        /// </summary>
        public void getContainerBySerialNoAsync(user user, string serialNo, object userState) {
            if ((this.getContainerBySerialNoOperationCompleted == null)) {
                this.getContainerBySerialNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerBySerialNoOperationCompleted);
            }
            this.InvokeAsync("getContainerBySerialNo", new object[] {
                        user,
                        serialNo}, this.getContainerBySerialNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getContainerBySerialNoCompleted with typed arguments when a handler is attached;
        /// otherwise the result is dropped.
        /// </summary>
        private void OngetContainerBySerialNoOperationCompleted(object arg) {
            if ((this.getContainerBySerialNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is named productcustomerprice in lower case; deserialization
        /// matches that element name, not the productCustomerPrice type name, and reads each match
        /// into one array item.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // accountexecutive is sent under its own lower-case element name, taken from the
            // parameter name.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The first result entry is cast to the productCustomerPrice array.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <summary>
        /// Creates the completion delegate once per instance, then sends the request
        /// asynchronously.
        /// </summary>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Copies the finished call's Results, Error, Cancelled and UserState into typed arguments
        /// for getProductCustomerPriceForAccountExecutiveCompleted.
        /// </summary>
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes only the user element; each returned parcel type comes from a repeated parcelType
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The argument array has a single entry, matching the one-parameter signature.
            object[] results = this.Invoke("getAllParcelTypes", new object[] {
                        user});
            // The first result entry is cast to a parcelType array.
            return ((parcelType[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getAllParcelTypesAsync(user user) {
            this.getAllParcelTypesAsync(user, null);
        }
        
        /// <summary>
        /// Lazily caches the delegate, then starts the request without waiting.
        /// </summary>
        public void getAllParcelTypesAsync(user user, object userState) {
            if ((this.getAllParcelTypesOperationCompleted == null)) {
                this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
            }
            this.InvokeAsync("getAllParcelTypes", new object[] {
                        user}, this.getAllParcelTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllParcelTypesCompleted with typed arguments if anyone subscribed.
        /// </summary>
        private void OngetAllParcelTypesOperationCompleted(object arg) {
            if ((this.getAllParcelTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Both string filters are sent as unqualified elements; orders come back as repeated
        /// salesOrder elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("salesOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salesOrder[] getSalesOrderForRequestedOrderUserIdAndTourNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string requestedOrderUserId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string tourNo) {
            // Argument order follows the signature: user, then requestedOrderUserId, then tourNo.
            object[] results = this.Invoke("getSalesOrderForRequestedOrderUserIdAndTourNo", new object[] {
                        user,
                        requestedOrderUserId,
                        tourNo});
            // The first result entry is cast to a salesOrder array.
            return ((salesOrder[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getSalesOrderForRequestedOrderUserIdAndTourNoAsync(user user, string requestedOrderUserId, string tourNo) {
            this.getSalesOrderForRequestedOrderUserIdAndTourNoAsync(user, requestedOrderUserId, tourNo, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching as the other operations, then an asynchronous send.
        /// </summary>
        public void getSalesOrderForRequestedOrderUserIdAndTourNoAsync(user user, string requestedOrderUserId, string tourNo, object userState) {
            if ((this.getSalesOrderForRequestedOrderUserIdAndTourNoOperationCompleted == null)) {
                this.getSalesOrderForRequestedOrderUserIdAndTourNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetSalesOrderForRequestedOrderUserIdAndTourNoOperationCompleted);
            }
            this.InvokeAsync("getSalesOrderForRequestedOrderUserIdAndTourNo", new object[] {
                        user,
                        requestedOrderUserId,
                        tourNo}, this.getSalesOrderForRequestedOrderUserIdAndTourNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the outcome to getSalesOrderForRequestedOrderUserIdAndTourNoCompleted in typed
        /// arguments; without a handler, errors go unnoticed.
        /// </summary>
        private void OngetSalesOrderForRequestedOrderUserIdAndTourNoOperationCompleted(object arg) {
            if ((this.getSalesOrderForRequestedOrderUserIdAndTourNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getSalesOrderForRequestedOrderUserIdAndTourNoCompleted(this, new getSalesOrderForRequestedOrderUserIdAndTourNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Fetches one order by its string id; the result is read from a single stockTransferOrder
        /// element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // stockTransferOrderId is sent as a string element, not as a number.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // Reference cast of the first result; a null entry is returned as null.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null user state.
        /// </summary>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <summary>
        /// Caches the completion delegate on the first async call, then sends without blocking.
        /// </summary>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getStockTransferOrderByIdCompleted with typed arguments wrapping the finished
        /// call.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking lookup of one production order by order number; the result is read from the
        /// productionOrder response element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
            // The name string must stay equal to the method name so that Invoke picks up this
            // method's serialization attributes.
            object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
                        user,
                        orderNo});
            // The first result entry is cast to productionOrder; a null entry passes through, and
            // a SOAP fault is thrown before this line is reached.
            return ((productionOrder)(results[0]));
        }
    }

}

#pragma warning restore 1591

/*
 * Wraps a SOAP service for storage, stock, user, product and shiplist operations: each operation
 * has a blocking method that serializes its arguments and returns the first deserialized result,
 * plus event-based wrappers and a private completion handler. The blocking method's attributes fix
 * the wire format, and InvokeAsync finds that format by the operation name string, so each wrapper
 * relies on a blocking method of the same name. A cached SendOrPostCallback per operation routes
 * the finished call to its handler, which repackages the base-class InvokeCompletedEventArgs and
 * raises that operation's Completed event. Warning 1591 for undocumented public members is off
 * across the file.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsTransportManagement {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class TransportManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Starts the delivery order query without blocking. Each date travels with a Specified
        /// flag that decides whether its element is written at all: with beginDateSpecified false,
        /// beginDate is left out of the request whatever its value, so the server sees no begin
        /// date; with it true, even DateTime.MinValue is sent. The eight values must stay in the
        /// order of the operation's parameters, because the array is paired with the parameters by
        /// position, not by name.
        /// </summary>
        public void getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeAsync(user user, string tourNo, System.DateTime beginDate, bool beginDateSpecified, System.DateTime endDate, bool endDateSpecified, System.DateTime importTime, bool importTimeSpecified, object userState) {
            // The SendOrPostCallback is built once and cached on the instance, so repeated calls
            // reuse one delegate. The completion is posted through the context captured when
            // InvokeAsync starts, which on Android is the UI thread if the call began there.
            if ((this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted == null)) {
                this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted);
            }
            // InvokeAsync returns at once; results, faults and cancellation reach callers only
            // through the Completed event, never as an exception from this method.
            this.InvokeAsync("getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTime", new object[] {
                        user,
                        tourNo,
                        beginDate,
                        beginDateSpecified,
                        endDate,
                        endDateSpecified,
                        importTime,
                        importTimeSpecified}, this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called only through the cached callback, once per finished call, including failed and
        /// cancelled ones; its argument is always the InvokeCompletedEventArgs built by the base
        /// class, so the cast inside cannot fail.
        /// </summary>
        private void OngetAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeOperationCompleted(object arg) {
            // If no handler is attached when the call ends, the result and any error are dropped
            // silently; subscribe before starting the call.
            if ((this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is handed to the typed event args, whose Result property
                // reads element 0; reading Result when Error is set or the call was cancelled
                // throws, so check Error and Cancelled first.
                this.getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeCompleted(this, new getAllDeliveryTransportOrderByTourNoAndTimeSpanAfterImportTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Maps the operation as document/literal, wrapped: the request body is one element named
        /// after the operation in the request namespace, holding one unqualified child element per
        /// parameter, named after the parameter because no name is given. Renaming a parameter here
        /// therefore changes the XML sent, and the reply must contain an element named storage to
        /// be read.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage getStorageByProductAndStoragebinCodeAndBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // Blocks the calling thread until the response arrives or the Timeout property runs
            // out, by default 100000 milliseconds, after which it throws. A null storagebinCode or
            // batchNo is left out of the request rather than sent as an empty element, because
            // these elements are not marked nullable.
            object[] results = this.Invoke("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo});
            // The cast throws InvalidCastException if the deserializer yields another type, and
            // yields null when the element is absent.
            return ((storage)(results[0]));
        }
        
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo) {
            // Overload without userState passes null. With several overlapping calls of the same
            // operation, a distinct userState is the only way to tell their completions apart, and
            // base-class cancellation by state cannot single out null-state calls.
            this.getStorageByProductAndStoragebinCodeAndBatchNoAsync(user, product, storagebinCode, batchNo, null);
        }
        
        public void getStorageByProductAndStoragebinCodeAndBatchNoAsync(user user, product product, string storagebinCode, string batchNo, object userState) {
            // Lazy creation of the callback field is not synchronized; two threads starting the
            // first call at the same moment may each build a delegate, which is harmless because
            // both point at the same handler.
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted == null)) {
                this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted);
            }
            // The callback field, the argument array and userState are all handed to the base
            // class, which later runs
            // OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted through that
            // field when the call ends.
            this.InvokeAsync("getStorageByProductAndStoragebinCodeAndBatchNo", new object[] {
                        user,
                        product,
                        storagebinCode,
                        batchNo}, this.getStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Passes the raw Results array along with Error, Cancelled and UserState; nothing is read
        /// or checked here, so a failed call is reported to handlers instead of being thrown on
        /// this thread.
        /// </summary>
        private void OngetStorageByProductAndStoragebinCodeAndBatchNoOperationCompleted(object arg) {
            if ((this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStorageByProductAndStoragebinCodeAndBatchNoCompleted(this, new getStorageByProductAndStoragebinCodeAndBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Each returned user arrives as a sibling element named users directly inside the response
        /// wrapper, with no enclosing list element, and the array is built from those repeated
        /// elements in document order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The user comes first here as in every operation of this class, followed by storeNo
            // and the two filter objects; this order must match the parameter order above, since
            // serialization pairs values and parameters by position.
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            // An empty list may come back as null instead of a zero-length array, since the
            // deserializer creates the array only when at least one "users" element is present;
            // callers should treat null as empty.
            return ((user[])(results[0]));
        }
        
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// A non-null userState must be unique among calls still pending on this instance; starting
        /// a second call with one that is still in flight makes InvokeAsync throw instead of
        /// queueing the call.
        /// </summary>
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getAllUserByStoreNoAndFiltersOperationCompleted == null)) {
                this.getAllUserByStoreNoAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserByStoreNoAndFiltersOperationCompleted);
            }
            this.InvokeAsync("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter}, this.getAllUserByStoreNoAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised for every outcome: handlers of getAllUserByStoreNoAndFiltersCompleted see Error
        /// set for faults and transport failures and Cancelled set after a cancellation, with the
        /// users array carried in event args built from invokeArgs.Results.
        /// </summary>
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// reportnoSpecified carries XmlIgnore, so it is never written itself and only decides
        /// whether reportno is. For example, reportno 3 with reportnoSpecified false sends no
        /// reportno element at all, while reportno 0 with the flag true sends 0. The result comes
        /// back as one element named jasperExportResult.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("jasperExportResult", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public jasperExportResult printShiplist([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] shiplist shiplist, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int reportno, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool reportnoSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string reportparam, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string format) {
            // The flag occupies a slot of its own right after reportno even though it is never
            // written, so it must stay in place for the later values to line up with reportparam,
            // printer and format.
            object[] results = this.Invoke("printShiplist", new object[] {
                        user,
                        shiplist,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format});
            // Only element 0 is read because the operation has no out parameters; the return value
            // is always first in the results.
            return ((jasperExportResult)(results[0]));
        }
        
        public void printShiplistAsync(user user, shiplist shiplist, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format) {
            this.printShiplistAsync(user, shiplist, reportno, reportnoSpecified, reportparam, printer, format, null);
        }
        
        /// <summary>
        /// Hands the same seven values to InvokeAsync as printShiplist does, including the
        /// Specified flag, so reportno is omitted or sent under the same rule on both paths.
        /// </summary>
        public void printShiplistAsync(user user, shiplist shiplist, int reportno, bool reportnoSpecified, string reportparam, printer printer, string format, object userState) {
            if ((this.printShiplistOperationCompleted == null)) {
                this.printShiplistOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintShiplistOperationCompleted);
            }
            this.InvokeAsync("printShiplist", new object[] {
                        user,
                        shiplist,
                        reportno,
                        reportnoSpecified,
                        reportparam,
                        printer,
                        format}, this.printShiplistOperationCompleted, userState);
        }
        
        private void OnprintShiplistOperationCompleted(object arg) {
            if ((this.printShiplistCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printShiplistCompleted(this, new printShiplistCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// No return attribute is present because the operation returns nothing; the reply is still
        /// read, so the call does not return until the server has answered.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockCorrection stockcorrection) {
            // One-way in effect: the response carries no body, so Invoke's result is ignored, but
            // SOAP faults still surface here as SoapException and transport failures as
            // WebException.
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        /// <summary>
        /// Overload with a null userState; since the operation returns nothing, the Completed event
        /// is the only place where a correction that failed after being started this way becomes
        /// visible.
        /// </summary>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
        /// <summary>
        /// Starting the call twice with the same stockcorrection posts two separate requests;
        /// nothing here detects a repeat, so each completion stands for its own server call.
        /// </summary>
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection, object userState) {
            if ((this.setStockCorrectionOperationCompleted == null)) {
                this.setStockCorrectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockCorrectionOperationCompleted);
            }
            this.InvokeAsync("setStockCorrection", new object[] {
                        user,
                        stockcorrection}, this.setStockCorrectionOperationCompleted, userState);
        }
        
        private void OnsetStockCorrectionOperationCompleted(object arg) {
            if ((this.setStockCorrectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Operations with no return value use the plain AsyncCompletedEventArgs, so
                // handlers get only Error, Cancelled and UserState and have no Result to read.
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Storages come back as repeated sibling elements named storages, the same element name
        /// that getStoragesByBatchNo uses for its result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            // Null stands for no matching storages, as with the other list results; filter objects
            // may be null and are then omitted from the request.
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
        /// <summary>
        /// Each operation has its own callback field and Completed event, so handlers subscribed to
        /// getStoragesByFiltersCompleted never see the results of getStoragesByBatchNoAsync or any
        /// other operation.
        /// </summary>
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, object userState) {
            if ((this.getStoragesByFiltersOperationCompleted == null)) {
                this.getStoragesByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter}, this.getStoragesByFiltersOperationCompleted, userState);
        }
        
        private void OngetStoragesByFiltersOperationCompleted(object arg) {
            if ((this.getStoragesByFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByFiltersCompleted(this, new getStoragesByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The single argument is written as an element named user and the reply is read from an
        /// element named loginuser; both names are fixed by the parameter name and the return
        /// attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The returned loginuser is a fresh object from the response, not the argument passed
            // in; later calls should send this returned user, as every operation takes a user
            // first.
            object[] results = this.Invoke("login", new object[] {
                        user});
            return ((user)(results[0]));
        }
        
        public void loginAsync(user user) {
            this.loginAsync(user, null);
        }
        
        /// <summary>
        /// The returned user only exists once loginCompleted is raised, so any call meant to send
        /// that user has to start from the handler or later.
        /// </summary>
        public void loginAsync(user user, object userState) {
            if ((this.loginOperationCompleted == null)) {
                this.loginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnloginOperationCompleted);
            }
            this.InvokeAsync("login", new object[] {
                        user}, this.loginOperationCompleted, userState);
        }
        
        private void OnloginOperationCompleted(object arg) {
            if ((this.loginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.loginCompleted(this, new loginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// requestParams travels as a plain child element after user and stocktransfer, like every
        /// other argument; a null one is left out of the request.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Despite the name, this is the blocking variant; the event-based wrapper below adds a
            // second "Async" suffix, hence setStockTransferAsyncBeginAsync.
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The call only starts the transfer on the server and returns an asyncTask handle;
            // finishing or polling that task is outside this method, so success here does not mean
            // the transfer was booked.
            return ((asyncTask)(results[0]));
        }
        
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is started; the asyncTask sent back by the server reaches
        /// callers later through setStockTransferAsyncBeginCompleted, and a failure to start the
        /// transfer shows up there as Error.
        /// </summary>
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            if ((this.setStockTransferAsyncBeginOperationCompleted == null)) {
                this.setStockTransferAsyncBeginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncBeginOperationCompleted);
            }
            this.InvokeAsync("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferAsyncBeginOperationCompleted, userState);
        }
        
        private void OnsetStockTransferAsyncBeginOperationCompleted(object arg) {
            if ((this.setStockTransferAsyncBeginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferAsyncBeginCompleted(this, new setStockTransferAsyncBeginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string batchNo) {
            // A null batchNo is left out of the request, so the server then receives the user
            // alone and decides itself what an absent batch number means.
            object[] results = this.Invoke("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByBatchNoAsync(user user, string batchNo) {
            this.getStoragesByBatchNoAsync(user, batchNo, null);
        }
        
        public void getStoragesByBatchNoAsync(user user, string batchNo, object userState) {
            if ((this.getStoragesByBatchNoOperationCompleted == null)) {
                this.getStoragesByBatchNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByBatchNoOperationCompleted);
            }
            this.InvokeAsync("getStoragesByBatchNo", new object[] {
                        user,
                        batchNo}, this.getStoragesByBatchNoOperationCompleted, userState);
        }
        
        private void OngetStoragesByBatchNoOperationCompleted(object arg) {
            if ((this.getStoragesByBatchNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByBatchNoCompleted(this, new getStoragesByBatchNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("packageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType[] getAllPackageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent; the operation takes no filter, so every call asks for the
            // full set of package types.
            object[] results = this.Invoke("getAllPackageTypes", new object[] {
                        user});
            // The return element is named "packageType" and repeats once per entry, so the array
            // is built from repeated siblings rather than a wrapper element.
            return ((packageType[])(results[0]));
        }
        
        public void getAllPackageTypesAsync(user user) {
            this.getAllPackageTypesAsync(user, null);
        }
        
        public void getAllPackageTypesAsync(user user, object userState) {
            if ((this.getAllPackageTypesOperationCompleted == null)) {
                this.getAllPackageTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllPackageTypesOperationCompleted);
            }
            this.InvokeAsync("getAllPackageTypes", new object[] {
                        user}, this.getAllPackageTypesOperationCompleted, userState);
        }
        
        private void OngetAllPackageTypesOperationCompleted(object arg) {
            if ((this.getAllPackageTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllPackageTypesCompleted(this, new getAllPackageTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns nothing and has no return attribute; as with setStockCorrection, a server fault
        /// becomes an exception on the calling thread rather than a result.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockTransferItem([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem stocktransferitem) {
            // Transfer items are sent one call at a time; each call is a separate request, so a
            // failure partway through a list leaves earlier items already sent.
            this.Invoke("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem});
        }
        
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem) {
            this.setStockTransferItemAsync(user, stocktransferitem, null);
        }
        
        /// <summary>
        /// Each item sent this way completes on its own; when several are started at once, a
        /// distinct userState per item is what lets a setStockTransferItemCompleted handler match
        /// an error to its item.
        /// </summary>
        public void setStockTransferItemAsync(user user, stockTransferItem stocktransferitem, object userState) {
            if ((this.setStockTransferItemOperationCompleted == null)) {
                this.setStockTransferItemOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemOperationCompleted);
            }
            this.InvokeAsync("setStockTransferItem", new object[] {
                        user,
                        stocktransferitem}, this.setStockTransferItemOperationCompleted, userState);
        }
        
        private void OnsetStockTransferItemOperationCompleted(object arg) {
            if ((this.setStockTransferItemCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferItemCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The parameters are named arg0 and arg1, so the request elements are named arg0 and arg1
        /// as well; renaming them would change the XML, and the server would no longer find the
        /// values. With arg1Specified false the import time is left out entirely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductAfterImporttime([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime arg1, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool arg1Specified) {
            // A DateTime is written as xs:dateTime according to its Kind: Utc values end in Z,
            // Local values carry the machine's offset and Unspecified values carry none, so the
            // same clock reading can mean different instants to the server.
            object[] results = this.Invoke("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified});
            // Products come back as repeated elements named products, read into the array in the
            // order received.
            return ((product[])(results[0]));
        }
        
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified) {
            this.getProductAfterImporttimeAsync(arg0, arg1, arg1Specified, null);
        }
        
        /// <summary>
        /// arg1Specified is passed through unchanged, so the asynchronous call omits or sends the
        /// import time under the same rule as getProductAfterImporttime.
        /// </summary>
        public void getProductAfterImporttimeAsync(user arg0, System.DateTime arg1, bool arg1Specified, object userState) {
            if ((this.getProductAfterImporttimeOperationCompleted == null)) {
                this.getProductAfterImporttimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductAfterImporttimeOperationCompleted);
            }
            this.InvokeAsync("getProductAfterImporttime", new object[] {
                        arg0,
                        arg1,
                        arg1Specified}, this.getProductAfterImporttimeOperationCompleted, userState);
        }
        
        private void OngetProductAfterImporttimeOperationCompleted(object arg) {
            if ((this.getProductAfterImporttimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductAfterImporttimeCompleted(this, new getProductAfterImporttimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The barcode is sent exactly as given; nothing here trims or checks it, so input with
        /// stray whitespace reaches the server unchanged.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://transport.solutions.seldanix.de/", ResponseNamespace="http://transport.solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductByBarcode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode) {
            object[] results = this.Invoke("getProductByBarcode", new object[] {
                        user,
                        barcode});
            // A barcode can map to several products, so an array is returned; null means no match.
            return ((product[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so repeated lookups started through this overload can
        /// all be pending at once without a uniqueness check, and their completions cannot be
        /// matched to the barcodes that started them.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode) {
            this.getProductByBarcodeAsync(user, barcode, null);
        }
        
        /// <summary>
        /// A non-null userState, such as the barcode string itself, makes completions traceable,
        /// but an equal value must not be reused while an earlier call with it is still pending.
        /// </summary>
        public void getProductByBarcodeAsync(user user, string barcode, object userState) {
            if ((this.getProductByBarcodeOperationCompleted == null)) {
                this.getProductByBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByBarcodeOperationCompleted);
            }
            // This wrapper ends the shown part of the class; its completion handler and event
            // follow the same pattern as the operations above.
            this.InvokeAsync("getProductByBarcode", new object[] {
                        user,
                        barcode}, this.getProductByBarcodeOperationCompleted, userState);
        }
    }
}

#pragma warning restore 1591

/*
 * Client proxy methods for a SOAP web service covering picklists, stock transfers, employees,
 * storage quantity checks, complaint causes, customer prices, timestamps and object counts. Each
 * blocking method packs its arguments into an object array in parameter order and hands it with
 * the operation name to the base class Invoke, which sends a wrapped document-literal request,
 * waits for the reply and returns the response parts, which the method then casts back to the
 * declared types. The Async variants start the same operation without blocking: a callback created
 * on first use receives the completion, wraps results, error, cancel flag and user state in a
 * typed event-args object and raises the matching Completed event. Short Async overloads pass a
 * null user state to the full one, and warning 1591 for undocumented public members is silenced
 * until the end of the file.
 */
#pragma warning disable 1591

namespace BaseMasterData.Shared.wsPicking {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
    public partial class PickingService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("picklistorders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistOrder[] getPicklistOrdersWithFilter([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int client, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool clientSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string filter) {
            // The operation name and the array order must match the service's operation and
            // parameters, because Invoke maps array entries to request elements by position;
            // clientSpecified follows the XmlSerializer Specified convention, so when it is false
            // the client element is left out of the request and the int is not sent.
            object[] results = this.Invoke("getPicklistOrdersWithFilter", new object[] {
                        user,
                        client,
                        clientSpecified,
                        filter});
            // Invoke returns the response parts in order, and index 0 holds the deserialized
            // picklistorders elements; the cast is direct, with no null or length check.
            return ((picklistOrder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The transfer and its request parameters go out as two separate elements next to the
            // user, in that order.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // The returned stockTransfer, read from the element named return, is deserialized from
            // the reply and is a separate object from the one passed in.
            return ((stockTransfer)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0) {
            // The single user argument keeps the wire name arg0, so the request element is named
            // arg0 rather than user.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // The employees elements of the reply become this array.
            return ((employee[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter) {
            // The storage array is sent as it stands, and because the parameter is ref, the
            // service's reply carries a storage array back.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // The caller's storage variable is overwritten with the array from the response, so
            // other references to the array passed in still see the data from before the call.
            storage = ((storage[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // When afterImporttimeSpecified is false, the time element is omitted and whatever
            // DateTime was passed is not sent.
            object[] results = this.Invoke("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // The count element is unboxed as a long, so values beyond the int range come through
            // intact.
            return ((long)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The account executive goes out as a plain string element beside the user.
            object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The productcustomerprice elements of the reply become this array.
            return ((productCustomerPrice[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
            // The order id is sent as a string, so its format is not checked on the client side.
            object[] results = this.Invoke("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId});
            // The stockTransferOrder element of the reply is cast straight to the single result.
            return ((stockTransferOrder)(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
            // The operation takes no inputs, so an empty array is sent; both outputs arrive as
            // response parts.
            object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
            // Part 0 is the server's time, unboxed into the out parameter.
            currenttime = ((System.DateTime)(results[0]));
            // Part 1 is the Specified flag, which reports whether the time element was present in
            // the reply; read currenttime together with it.
            currenttimeSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // Query filter, custom filter and request parameters are all forwarded unchanged after
            // the user; the service does the filtering.
            object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            // The storageLocationProposals elements of the reply become this array.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransferOrder[] getAllStockTransferOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Only the user is sent, so the reply covers every stock transfer order the service
            // returns for that user.
            object[] results = this.Invoke("getAllStockTransferOrders", new object[] {
                        user});
            // The stockTransferOrders elements become the result array.
            return ((stockTransferOrder[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void countObjectsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string objectName, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out long counter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool counterSpecified) {
            // Only the three inputs are sent; the out parameters are not part of the request and
            // are filled from the reply.
            object[] results = this.Invoke("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams});
            // Part 0 is the counter, unboxed as a long.
            counter = ((long)(results[0]));
            // Part 1 tells whether the reply carried the counter element at all; when it is false,
            // counter is not a value the service reported.
            counterSpecified = ((bool)(results[1]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public picklistItem[] getPicklistItemsByPicklistOrderId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string picklistOrderId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime importTime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool importTimeSpecified) {
            // importTimeSpecified decides whether importTime is sent at all, following the same
            // Specified convention as the other optional values.
            object[] results = this.Invoke("getPicklistItemsByPicklistOrderId", new object[] {
                        user,
                        picklistOrderId,
                        importTime,
                        importTimeSpecified});
            // The reply element is named return and holds the picklist items.
            return ((picklistItem[])(results[0]));
        }
        
        /// <remarks/>
        public void getPicklistItemsByPicklistOrderIdAsync(user user, string picklistOrderId, System.DateTime importTime, bool importTimeSpecified) {
            // A null user state means this call cannot be told apart from other pending calls of
            // the same operation by its event args.
            this.getPicklistItemsByPicklistOrderIdAsync(user, picklistOrderId, importTime, importTimeSpecified, null);
        }
        
        /// <remarks/>
        public void getParcelsWherePicklistNotConcurrentFinishedAsync(user user, System.DateTime acquisitionTime, bool acquisitionTimeSpecified) {
            // Delegates with a null user state to the overload that does the work.
            this.getParcelsWherePicklistNotConcurrentFinishedAsync(user, acquisitionTime, acquisitionTimeSpecified, null);
        }
        
        /// <remarks/>
        public void getParcelsWherePicklistNotConcurrentFinishedAsync(user user, System.DateTime acquisitionTime, bool acquisitionTimeSpecified, object userState) {
            // The completion delegate is created only once, on the first asynchronous call, and
            // kept in a field so that later calls reuse it.
            if ((this.getParcelsWherePicklistNotConcurrentFinishedOperationCompleted == null)) {
                // The delegate points at the private handler below, which turns the raw completion
                // into the typed event.
                this.getParcelsWherePicklistNotConcurrentFinishedOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetParcelsWherePicklistNotConcurrentFinishedOperationCompleted);
            }
            // InvokeAsync returns at once; when the call ends, the base class posts the completion
            // to this callback through the synchronization context that was current when the call
            // started.
            this.InvokeAsync("getParcelsWherePicklistNotConcurrentFinished", new object[] {
                        user,
                        acquisitionTime,
                        acquisitionTimeSpecified}, this.getParcelsWherePicklistNotConcurrentFinishedOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once per completed call on the context captured at the start.
        /// </summary>
        private void OngetParcelsWherePicklistNotConcurrentFinishedOperationCompleted(object arg) {
            // With no subscriber to the Completed event, the result, including any error or
            // cancellation, is discarded.
            if ((this.getParcelsWherePicklistNotConcurrentFinishedCompleted != null)) {
                // The argument comes from InvokeAsync as an InvokeCompletedEventArgs carrying the
                // raw response parts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A failed call is reported through the Error property of the event args rather
                // than as a thrown exception here; UserState is the object passed to the Async
                // call.
                this.getParcelsWherePicklistNotConcurrentFinishedCompleted(this, new getParcelsWherePicklistNotConcurrentFinishedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <remarks/>
        public void getPicklistOrdersWithFilterAsync(user user, int client, bool clientSpecified, string filter) {
            // Forwards with a null user state.
            this.getPicklistOrdersWithFilterAsync(user, client, clientSpecified, filter, null);
        }
        
        /// <remarks/>
        public void getPicklistOrdersWithFilterAsync(user user, int client, bool clientSpecified, string filter, object userState) {
            // Created once on first use; later calls reuse the stored callback.
            if ((this.getPicklistOrdersWithFilterOperationCompleted == null)) {
                // Binds the callback to the handler that raises
                // getPicklistOrdersWithFilterCompleted.
                this.getPicklistOrdersWithFilterOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetPicklistOrdersWithFilterOperationCompleted);
            }
            // The same four values as the blocking call are sent in the same order, with
            // clientSpecified still deciding whether client is sent.
            this.InvokeAsync("getPicklistOrdersWithFilter", new object[] {
                        user,
                        client,
                        clientSpecified,
                        filter}, this.getPicklistOrdersWithFilterOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured synchronization context once the request finishes.
        /// </summary>
        private void OngetPicklistOrdersWithFilterOperationCompleted(object arg) {
            // Without a subscriber the reply is dropped.
            if ((this.getPicklistOrdersWithFilterCompleted != null)) {
                // Unwraps the base class completion record for this operation.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args expose the raw results to the handler together with error, cancel
                // flag and the caller's user state.
                this.getPicklistOrdersWithFilterCompleted(this, new getPicklistOrdersWithFilterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            // Forwards with a null user state.
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }
        
        /// <remarks/>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
            // The callback field is filled only on the first call.
            if ((this.setStockTransferOperationCompleted == null)) {
                // Points the shared callback at the stock transfer completion handler.
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            // Sends user, transfer and request parameters in the same order the blocking
            // setStockTransfer uses.
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion on the context captured when the call started.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg) {
            // Nothing is raised, and the outcome is lost, if no handler is attached.
            if ((this.setStockTransferCompleted != null)) {
                // The argument is the completion record InvokeAsync built.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // A handler must check Error and Cancelled before it reads the results from the
                // args.
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0) {
            // Forwards with a null user state.
            this.getAllEmployeesAsync(arg0, null);
        }
        
        /// <remarks/>
        public void getAllEmployeesAsync(user arg0, object userState) {
            // Lazily creates the completion callback once per proxy instance.
            if ((this.getAllEmployeesOperationCompleted == null)) {
                // Binds it to the employees completion handler.
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            // A one-element array, matching the single arg0 part of the request.
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the employee request completes.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg) {
            // Skipped entirely when nothing is subscribed.
            if ((this.getAllEmployeesCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed employees event with results, error, cancel flag and user
                // state.
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter) {
            // Forwards with a null user state.
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }
        
        /// <remarks/>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The callback is created once and then reused.
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null)) {
                // Binds it to the storage-check completion handler.
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            // Sends the storage array as it stands at the time of the call, in the same order as
            // the blocking call.
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called once the storage check finishes.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg) {
            // No subscriber means the returned storage data is discarded.
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Hands the raw results to the typed args so that a handler can read the storage
                // array the service sent back.
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            // Forwards with a null user state.
            this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <remarks/>
        public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Lazily creates the callback.
            if ((this.countAllComplaintCauseOperationCompleted == null)) {
                // Binds it to the complaint-cause count handler.
                this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
            }
            // The Specified flag travels with the time, so leaving it false omits the time filter
            // from the request.
            this.InvokeAsync("countAllComplaintCause", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the count request completes.
        /// </summary>
        private void OncountAllComplaintCauseOperationCompleted(object arg) {
            // Without a subscriber the count is lost.
            if ((this.countAllComplaintCauseCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args carry the count among the raw results along with error state.
                this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
            // Forwards with a null user state.
            this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        /// <remarks/>
        public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Created once per proxy instance.
            if ((this.getProductCustomerPriceForAccountExecutiveOperationCompleted == null)) {
                // Binds the callback to the customer-price completion handler.
                this.getProductCustomerPriceForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductCustomerPriceForAccountExecutiveOperationCompleted);
            }
            // Sends the user and the account executive string.
            this.InvokeAsync("getProductCustomerPriceForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductCustomerPriceForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the price request ends.
        /// </summary>
        private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
            // Skipped when nothing is subscribed.
            if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed customer-price event.
                this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
            // Forwards with a null user state.
            this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
        }
        
        /// <remarks/>
        public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId, object userState) {
            // The callback is created only on first use.
            if ((this.getStockTransferOrderByIdOperationCompleted == null)) {
                // Binds it to the order-by-id completion handler.
                this.getStockTransferOrderByIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransferOrderByIdOperationCompleted);
            }
            // Sends the user and the order id.
            this.InvokeAsync("getStockTransferOrderById", new object[] {
                        user,
                        stockTransferOrderId}, this.getStockTransferOrderByIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the lookup completes.
        /// </summary>
        private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
            // Skipped when there is no subscriber.
            if ((this.getStockTransferOrderByIdCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed order-by-id event with the single order in its raw results.
                this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync() {
            // Forwards with a null user state.
            this.getCurrentTimestampAsync(null);
        }
        
        /// <remarks/>
        public void getCurrentTimestampAsync(object userState) {
            // Lazily creates the timestamp callback.
            if ((this.getCurrentTimestampOperationCompleted == null)) {
                // Binds it to the timestamp completion handler.
                this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
            }
            // No inputs, so an empty argument array; both outputs, the time and its Specified
            // flag, come back among the raw results.
            this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the timestamp request completes.
        /// </summary>
        private void OngetCurrentTimestampOperationCompleted(object arg) {
            // Skipped without a subscriber.
            if ((this.getCurrentTimestampCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The typed args receive both the time and the flag, so a handler can check
                // whether a time was present.
                this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
            // Forwards with a null user state.
            this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }
        
        /// <remarks/>
        public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
            // Created once per proxy instance.
            if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
                // Binds the callback to the proposals completion handler.
                this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
            }
            // Passes both filters and the request parameters in blocking-call order.
            this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the proposal query finishes.
        /// </summary>
        private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
            // No subscriber, no event.
            if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed proposals event.
                this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user) {
            // Forwards with a null user state.
            this.getAllStockTransferOrdersAsync(user, null);
        }
        
        /// <remarks/>
        public void getAllStockTransferOrdersAsync(user user, object userState) {
            // The callback is created on first use.
            if ((this.getAllStockTransferOrdersOperationCompleted == null)) {
                // Binds it to the all-orders completion handler.
                this.getAllStockTransferOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStockTransferOrdersOperationCompleted);
            }
            // Sends only the user, as the blocking version does.
            this.InvokeAsync("getAllStockTransferOrders", new object[] {
                        user}, this.getAllStockTransferOrdersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Called when the all-orders request completes.
        /// </summary>
        private void OngetAllStockTransferOrdersOperationCompleted(object arg) {
            // Skipped without a subscriber.
            if ((this.getAllStockTransferOrdersCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed all-orders event.
                this.getAllStockTransferOrdersCompleted(this, new getAllStockTransferOrdersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams) {
            // Forwards with a null user state.
            this.countObjectsByFiltersAsync(user, objectName, requestParams, null);
        }
        
        /// <remarks/>
        public void countObjectsByFiltersAsync(user user, string objectName, requestParams requestParams, object userState) {
            // Lazily creates the count callback.
            if ((this.countObjectsByFiltersOperationCompleted == null)) {
                // Binds it to the object-count completion handler.
                this.countObjectsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountObjectsByFiltersOperationCompleted);
            }
            // As in the blocking call, only the three inputs are sent; the counter and its flag
            // arrive in the raw results.
            this.InvokeAsync("countObjectsByFilters", new object[] {
                        user,
                        objectName,
                        requestParams}, this.countObjectsByFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the count completes.
        /// </summary>
        private void OncountObjectsByFiltersOperationCompleted(object arg) {
            // Without a subscriber the counter is discarded.
            if ((this.countObjectsByFiltersCompleted != null)) {
                // Unwraps the completion record.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the typed count event with counter and flag in its raw results.
                this.countObjectsByFiltersCompleted(this, new countObjectsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591

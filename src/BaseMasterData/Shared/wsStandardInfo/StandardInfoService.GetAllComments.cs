/*
 * Client-side SOAP proxy calls for a master-data web service: comments, equipment, customers,
 * employees, products, product listings, storages, stock transfers, async task status, transaction
 * IDs and product counts. Each operation comes as a blocking method, which calls Invoke and casts
 * the first slot of the result array, plus a pair of async overloads. The shorter overload
 * forwards a null userState to the longer one, which lazily builds a SendOrPostCallback, stores it
 * in a per-operation field and starts InvokeAsync. When the call finishes, the matching
 * On…OperationCompleted handler wraps the outcome in typed event args and raises the operation's
 * Completed event if anyone subscribed.
 */
using System;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using NLog;

namespace BaseMasterData.Shared.wsStandardInfo
{
    public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol
    {

        /// <summary>
        /// Starts the EAN trading-unit lookup without blocking and returns at once. The result, a
        /// fault or a cancellation arrives only through the getProductsByEanTradingUnit2Completed
        /// event. A distinct userState lets a handler tell apart several lookups in flight on the
        /// same proxy.
        /// </summary>
        public void getProductsByEanTradingUnit2Async(user user, string eanTradingUnit2, object userState)
        {
            // The callback delegate is built on the first async call only and kept in the field,
            // so later calls on this proxy instance reuse the same delegate.
            if ((this.getProductsByEanTradingUnit2OperationCompleted == null))
            {
                this.getProductsByEanTradingUnit2OperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByEanTradingUnit2OperationCompleted);
            }
            // The string names the proxy method whose SOAP metadata InvokeAsync reads by
            // reflection, so it must match that method name exactly. The array's order (user, then
            // EAN) must follow that method's parameter order.
            this.InvokeAsync("getProductsByEanTradingUnit2", new object[] {
                        user,
                        eanTradingUnit2}, this.getProductsByEanTradingUnit2OperationCompleted, userState);
        }

        /// <summary>
        /// Runs once for each finished async lookup, on the synchronization context captured when
        /// InvokeAsync started, for example the UI thread. With no subscriber the outcome,
        /// including any fault, is dropped without an exception.
        /// </summary>
        private void OngetProductsByEanTradingUnit2OperationCompleted(object arg)
        {
            if ((this.getProductsByEanTradingUnit2Completed != null))
            {
                // The cast holds because InvokeAsync always hands its callback an
                // InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Errors from the async path are not thrown here; they travel to the subscriber in
                // the Error property, next to Cancelled and the caller's UserState.
                this.getProductsByEanTradingUnit2Completed(this, new getProductsByEanTradingUnit2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Document/literal call with an empty SOAPAction. Request and response are each wrapped in
        /// one element named after the operation in the service namespace, and parameters are
        /// unqualified child elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("comments", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public comment[] getAllComments([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user)
        {
            // Invoke blocks until the response is parsed and throws on a SOAP fault or transport
            // failure. The string must equal this method's own name, because Invoke uses it to
            // look up the attributes above.
            object[] results = this.Invoke("getAllComments", new object[] {
                        user});
            // For a method with a return value, slot 0 holds that value. Because of
            // XmlElement("comments"), each comment arrives as a repeated <comments> element with
            // no wrapper, and these are gathered into this array.
            return ((comment[])(results[0]));
        }

        /// <summary>
        /// Passes a null userState, so a completed handler can't tell overlapping getAllComments
        /// calls apart. Use the other overload when more than one may run at once.
        /// </summary>
        public void getAllCommentsAsync(user user)
        {
            this.getAllCommentsAsync(user, null);
        }

        /// <summary>
        /// Same lazy-callback pattern as the other async starters. It returns before the request is
        /// sent, and the comments reach getAllCommentsCompleted's event args.
        /// </summary>
        public void getAllCommentsAsync(user user, object userState)
        {
            if ((this.getAllCommentsOperationCompleted == null))
            {
                this.getAllCommentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCommentsOperationCompleted);
            }
            this.InvokeAsync("getAllComments", new object[] {
                        user}, this.getAllCommentsOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getAllCommentsCompleted with the raw Results array; the typed event args decide
        /// how slot 0 is exposed.
        /// </summary>
        private void OngetAllCommentsOperationCompleted(object arg)
        {
            if ((this.getAllCommentsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCommentsCompleted(this, new getAllCommentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Has no return value: asyncTask is passed by ref, sent to the service, and on return
        /// replaced by the task object the service sends back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void requestAsyncTaskStatus([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ref asyncTask asyncTask)
        {
            // The current task goes in second, after user, matching the wrapped request's element
            // order.
            object[] results = this.Invoke("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask});
            // A void method has no return slot, so slot 0 holds the ref value. The caller's
            // variable now points to a newly deserialized object, not to the instance it passed
            // in.
            asyncTask = ((asyncTask)(results[0]));
        }

        /// <summary>
        /// Unlike the blocking form, asyncTask is taken by value here. The caller's variable is
        /// never updated, and the refreshed task can only be read from the completed event.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask)
        {
            this.requestAsyncTaskStatusAsync(user, asyncTask, null);
        }

        /// <summary>
        /// Stores the callback once, then starts the status request with user and task in that
        /// order.
        /// </summary>
        public void requestAsyncTaskStatusAsync(user user, asyncTask asyncTask, object userState)
        {
            if ((this.requestAsyncTaskStatusOperationCompleted == null))
            {
                this.requestAsyncTaskStatusOperationCompleted = new System.Threading.SendOrPostCallback(this.OnrequestAsyncTaskStatusOperationCompleted);
            }
            this.InvokeAsync("requestAsyncTaskStatus", new object[] {
                        user,
                        asyncTask}, this.requestAsyncTaskStatusOperationCompleted, userState);
        }

        /// <summary>
        /// Delivers the refreshed task, or the error, to requestAsyncTaskStatusCompleted
        /// subscribers on the captured context.
        /// </summary>
        private void OnrequestAsyncTaskStatusOperationCompleted(object arg)
        {
            if ((this.requestAsyncTaskStatusCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.requestAsyncTaskStatusCompleted(this, new requestAsyncTaskStatusCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Follows the XmlSerializer Specified convention: afterImporttimeSpecified decides whether
        /// the afterImporttime element is written, and XmlIgnore keeps the flag itself off the
        /// wire. For example, passing any date with false sends only user, so the filter is absent;
        /// passing a date with true sends it.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllProducts([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified)
        {
            // All three values go into the argument array, flag included, since Invoke matches
            // array positions to the method's parameters one to one.
            object[] results = this.Invoke("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Slot 0 holds the "count" element deserialized as a boxed long; the cast unboxes it.
            return ((long)(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState. The Specified flag must still be given, and false leaves
        /// the date out of the request.
        /// </summary>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified)
        {
            this.countAllProductsAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }

        /// <summary>
        /// Async count request; the long result comes back through countAllProductsCompleted rather
        /// than a return value.
        /// </summary>
        public void countAllProductsAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState)
        {
            if ((this.countAllProductsOperationCompleted == null))
            {
                this.countAllProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllProductsOperationCompleted);
            }
            this.InvokeAsync("countAllProducts", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllProductsOperationCompleted, userState);
        }

        /// <summary>
        /// Runs when a count request ends; without a subscriber the count is discarded.
        /// </summary>
        private void OncountAllProductsOperationCompleted(object arg)
        {
            if ((this.countAllProductsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.countAllProductsCompleted(this, new countAllProductsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Returns the equipment list for the given user; each item travels as a repeated
        /// &lt;equipment&gt; element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("equipment", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public equipment[] getAllEquipment([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user)
        {
            // Blocking call; any SOAP fault is thrown to the caller here.
            object[] results = this.Invoke("getAllEquipment", new object[] {
                        user});
            return ((equipment[])(results[0]));
        }

        /// <summary>
        /// Convenience overload; its null userState means completions of parallel calls look
        /// identical.
        /// </summary>
        public void getAllEquipmentAsync(user user)
        {
            this.getAllEquipmentAsync(user, null);
        }

        /// <summary>
        /// Lazily creates the shared equipment callback and starts the request.
        /// </summary>
        public void getAllEquipmentAsync(user user, object userState)
        {
            if ((this.getAllEquipmentOperationCompleted == null))
            {
                this.getAllEquipmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEquipmentOperationCompleted);
            }
            this.InvokeAsync("getAllEquipment", new object[] {
                        user}, this.getAllEquipmentOperationCompleted, userState);
        }

        /// <summary>
        /// Wraps the equipment results in getAllEquipmentCompletedEventArgs for subscribers.
        /// </summary>
        private void OngetAllEquipmentOperationCompleted(object arg)
        {
            if ((this.getAllEquipmentCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEquipmentCompleted(this, new getAllEquipmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Items are mapped from repeated &lt;productlistings&gt; elements; the element name
        /// differs from the C# type name productListing and must match the service's response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getAllProductListing([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user)
        {
            // Sends only the user element inside the wrapped request.
            object[] results = this.Invoke("getAllProductListing", new object[] {
                        user});
            return ((productListing[])(results[0]));
        }

        public void getAllProductListingAsync(user user)
        {
            this.getAllProductListingAsync(user, null);
        }

        /// <summary>
        /// Same pattern: one callback per proxy instance, reused for every product-listing request.
        /// </summary>
        public void getAllProductListingAsync(user user, object userState)
        {
            if ((this.getAllProductListingOperationCompleted == null))
            {
                this.getAllProductListingOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllProductListingOperationCompleted);
            }
            this.InvokeAsync("getAllProductListing", new object[] {
                        user}, this.getAllProductListingOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the completed listing call, or its error, to getAllProductListingCompleted.
        /// </summary>
        private void OngetAllProductListingOperationCompleted(object arg)
        {
            if ((this.getAllProductListingCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllProductListingCompleted(this, new getAllProductListingCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Query for stock transfers filtered by a requestParams object; the results arrive as
        /// repeated &lt;stockTransfers&gt; elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("stockTransfers", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer[] getStockTransfersByFilters([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams)
        {
            // user and requestParams are serialized in this order inside the wrapped request.
            object[] results = this.Invoke("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams});
            return ((stockTransfer[])(results[0]));
        }

        /// <summary>
        /// Forwards with a null userState; the filter object is passed on unchanged.
        /// </summary>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams)
        {
            this.getStockTransfersByFiltersAsync(user, requestParams, null);
        }

        /// <summary>
        /// Starts the filtered transfer query; the array later appears in the completed event's
        /// results.
        /// </summary>
        public void getStockTransfersByFiltersAsync(user user, requestParams requestParams, object userState)
        {
            if ((this.getStockTransfersByFiltersOperationCompleted == null))
            {
                this.getStockTransfersByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStockTransfersByFiltersOperationCompleted);
            }
            this.InvokeAsync("getStockTransfersByFilters", new object[] {
                        user,
                        requestParams}, this.getStockTransfersByFiltersOperationCompleted, userState);
        }

        /// <summary>
        /// Raises getStockTransfersByFiltersCompleted with results, error, cancel flag and
        /// userState.
        /// </summary>
        private void OngetStockTransfersByFiltersOperationCompleted(object arg)
        {
            if ((this.getStockTransfersByFiltersCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStockTransfersByFiltersCompleted(this, new getStockTransfersByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends one stock transfer together with requestParams and returns the service's version
        /// of it, read from a response element named "return".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("return", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public stockTransfer setStockTransfer([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams)
        {
            // The stocktransfer argument is not a ref parameter, so the object the caller passed
            // stays as it was; only the returned object carries the service's changes.
            object[] results = this.Invoke("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            // Slot 0 holds the single stockTransfer parsed from the "return" element.
            return ((stockTransfer)(results[0]));
        }

        /// <summary>
        /// Null-userState overload of the async send.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams)
        {
            this.setStockTransferAsync(user, stocktransfer, requestParams, null);
        }

        /// <summary>
        /// Async send; the stored transfer comes back through setStockTransferCompleted, not by
        /// changing the argument.
        /// </summary>
        public void setStockTransferAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState)
        {
            if ((this.setStockTransferOperationCompleted == null))
            {
                this.setStockTransferOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferOperationCompleted);
            }
            this.InvokeAsync("setStockTransfer", new object[] {
                        user,
                        stocktransfer,
                        requestParams}, this.setStockTransferOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the async send; a failed store shows up only in Error on the event args.
        /// </summary>
        private void OnsetStockTransferOperationCompleted(object arg)
        {
            if ((this.setStockTransferCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setStockTransferCompleted(this, new setStockTransferCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Looks up storages by bin code and barcode. Under the XmlSerializer's usual rules, a null
        /// string is left out of the request rather than sent as an empty element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storage", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByStoragebinCodeAndBarcode([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] string barcode)
        {
            // Bin code goes before barcode; swapping them in this array would send each value
            // under the other's element name.
            object[] results = this.Invoke("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode});
            // Each match arrives as a repeated <storage> element.
            return ((storage[])(results[0]));
        }

        /// <summary>
        /// Forwards both lookup strings with a null userState.
        /// </summary>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode)
        {
            this.getStoragesByStoragebinCodeAndBarcodeAsync(user, storagebinCode, barcode, null);
        }

        /// <summary>
        /// Starts the storage lookup; the matches reach
        /// getStoragesByStoragebinCodeAndBarcodeCompleted.
        /// </summary>
        public void getStoragesByStoragebinCodeAndBarcodeAsync(user user, string storagebinCode, string barcode, object userState)
        {
            if ((this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted == null))
            {
                this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted);
            }
            this.InvokeAsync("getStoragesByStoragebinCodeAndBarcode", new object[] {
                        user,
                        storagebinCode,
                        barcode}, this.getStoragesByStoragebinCodeAndBarcodeOperationCompleted, userState);
        }

        /// <summary>
        /// Raised once for each finished storage lookup; it does nothing if nobody has subscribed.
        /// </summary>
        private void OngetStoragesByStoragebinCodeAndBarcodeOperationCompleted(object arg)
        {
            if ((this.getStoragesByStoragebinCodeAndBarcodeCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByStoragebinCodeAndBarcodeCompleted(this, new getStoragesByStoragebinCodeAndBarcodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The XmlElement on arg0 gives no name, so the request element is literally "arg0".
        /// Renaming this parameter would change what is sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("employees", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public employee[] getAllEmployees([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user arg0)
        {
            // The single argument is the user passed as arg0.
            object[] results = this.Invoke("getAllEmployees", new object[] {
                        arg0});
            // Employees are read from repeated <employees> elements.
            return ((employee[])(results[0]));
        }

        /// <summary>
        /// Async overload with a null userState.
        /// </summary>
        public void getAllEmployeesAsync(user arg0)
        {
            this.getAllEmployeesAsync(arg0, null);
        }

        /// <summary>
        /// Same arg0 parameter and element name as the blocking call; the callback is created on
        /// first use.
        /// </summary>
        public void getAllEmployeesAsync(user arg0, object userState)
        {
            if ((this.getAllEmployeesOperationCompleted == null))
            {
                this.getAllEmployeesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllEmployeesOperationCompleted);
            }
            this.InvokeAsync("getAllEmployees", new object[] {
                        arg0}, this.getAllEmployeesOperationCompleted, userState);
        }

        /// <summary>
        /// Hands the employee results, or the error, to getAllEmployeesCompleted.
        /// </summary>
        private void OngetAllEmployeesOperationCompleted(object arg)
        {
            if ((this.getAllEmployeesCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllEmployeesCompleted(this, new getAllEmployeesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Sends the storage array, each item as a &lt;storage&gt; element, with both filters. The
        /// array is passed by ref, so on return the caller's variable holds the array the service
        /// sent back.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void checkProductStorageQuantityForIncrease([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("storage", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] ref storage[] storage, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter)
        {
            // Order must stay user, storage, queryFilter, customFilter to match the parameters
            // this method declares.
            object[] results = this.Invoke("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter});
            // As with any void method, slot 0 is the ref value. The caller's variable is replaced
            // by a newly deserialized array, and the original array object is left as it was.
            storage = ((storage[])(results[0]));
        }

        /// <summary>
        /// The storage array is taken by value here, so the caller's variable is never replaced;
        /// the checked array appears only in the completed event.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter)
        {
            this.checkProductStorageQuantityForIncreaseAsync(user, storage, queryFilter, customFilter, null);
        }

        /// <summary>
        /// Lazily stores the callback, then queues the check with the same four arguments in order.
        /// </summary>
        public void checkProductStorageQuantityForIncreaseAsync(user user, storage[] storage, queryFilter queryFilter, customFilter customFilter, object userState)
        {
            if ((this.checkProductStorageQuantityForIncreaseOperationCompleted == null))
            {
                this.checkProductStorageQuantityForIncreaseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncheckProductStorageQuantityForIncreaseOperationCompleted);
            }
            this.InvokeAsync("checkProductStorageQuantityForIncrease", new object[] {
                        user,
                        storage,
                        queryFilter,
                        customFilter}, this.checkProductStorageQuantityForIncreaseOperationCompleted, userState);
        }

        /// <summary>
        /// Completion handler for the async storage check; it raises
        /// checkProductStorageQuantityForIncreaseCompleted with the results array.
        /// </summary>
        private void OncheckProductStorageQuantityForIncreaseOperationCompleted(object arg)
        {
            if ((this.checkProductStorageQuantityForIncreaseCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.checkProductStorageQuantityForIncreaseCompleted(this, new checkProductStorageQuantityForIncreaseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Customers come back as repeated &lt;customer&gt; elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customer", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer[] getAllCustomer([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user)
        {
            // Blocking fetch; faults propagate as exceptions.
            object[] results = this.Invoke("getAllCustomer", new object[] {
                        user});
            return ((customer[])(results[0]));
        }

        /// <summary>
        /// Null-userState overload of the customer fetch.
        /// </summary>
        public void getAllCustomerAsync(user user)
        {
            this.getAllCustomerAsync(user, null);
        }

        /// <summary>
        /// Same pattern; the customer array is delivered through getAllCustomerCompleted.
        /// </summary>
        public void getAllCustomerAsync(user user, object userState)
        {
            if ((this.getAllCustomerOperationCompleted == null))
            {
                this.getAllCustomerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllCustomerOperationCompleted);
            }
            this.InvokeAsync("getAllCustomer", new object[] {
                        user}, this.getAllCustomerOperationCompleted, userState);
        }

        /// <summary>
        /// Forwards the customer results to subscribers, if any.
        /// </summary>
        private void OngetAllCustomerOperationCompleted(object arg)
        {
            if ((this.getAllCustomerCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllCustomerCompleted(this, new getAllCustomerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Product search combining a queryFilter, a customFilter and requestParams; matches return
        /// as repeated &lt;products&gt; elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("products", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product[] getProductsByFilters([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams)
        {
            // The four arguments follow the method's parameter order exactly.
            object[] results = this.Invoke("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams});
            return ((product[])(results[0]));
        }

        /// <summary>
        /// Forwards all three filter objects with a null userState.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams)
        {
            this.getProductsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
        }

        /// <summary>
        /// Starts the filtered product search; results arrive through
        /// getProductsByFiltersCompleted.
        /// </summary>
        public void getProductsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState)
        {
            if ((this.getProductsByFiltersOperationCompleted == null))
            {
                this.getProductsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductsByFiltersOperationCompleted);
            }
            this.InvokeAsync("getProductsByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter,
                        requestParams}, this.getProductsByFiltersOperationCompleted, userState);
        }

        /// <summary>
        /// Completion for the product search; Error, not an exception, carries any fault.
        /// </summary>
        private void OngetProductsByFiltersOperationCompleted(object arg)
        {
            if ((this.getProductsByFiltersCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductsByFiltersCompleted(this, new getProductsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Asks the service for transaction IDs given an int count; they come back as repeated
        /// &lt;transactionIds&gt; string elements.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace = "http://solutions.seldanix.de/", ResponseNamespace = "http://solutions.seldanix.de/", Use = System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle = System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("transactionIds", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] getTransactionIds([System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)] int count)
        {
            // count is boxed into the argument array and written as an int element after user.
            object[] results = this.Invoke("getTransactionIds", new object[] {
                        user,
                        count});
            // Slot 0 holds the string array built from the returned elements.
            return ((string[])(results[0]));
        }

        /// <summary>
        /// Null-userState overload of the ID request.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count)
        {
            this.getTransactionIdsAsync(user, count, null);
        }

        /// <summary>
        /// Async ID request; the string array later appears in getTransactionIdsCompleted's event
        /// args.
        /// </summary>
        public void getTransactionIdsAsync(user user, int count, object userState)
        {
            if ((this.getTransactionIdsOperationCompleted == null))
            {
                this.getTransactionIdsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetTransactionIdsOperationCompleted);
            }
            this.InvokeAsync("getTransactionIds", new object[] {
                        user,
                        count}, this.getTransactionIdsOperationCompleted, userState);
        }

        /// <summary>
        /// Last completion handler in this class, following the same raise-if-subscribed pattern as
        /// the others.
        /// </summary>
        private void OngetTransactionIdsOperationCompleted(object arg)
        {
            if ((this.getTransactionIdsCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getTransactionIdsCompleted(this, new getTransactionIdsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

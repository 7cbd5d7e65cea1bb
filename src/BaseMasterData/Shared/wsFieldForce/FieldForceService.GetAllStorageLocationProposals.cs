/*
 * Exposes the operations of a remote SOAP service as methods on a client proxy. Most operations
 * come in a blocking form and an event-based asynchronous form. A blocking method passes its
 * operation name and an argument array to the base class Invoke. Invoke serializes them as a
 * document/literal wrapped request and returns the response values, whose first element is cast to
 * the declared return type. An asynchronous method creates one SendOrPostCallback per operation on
 * first use, caches it, and passes it with the same arguments and an optional userState to
 * InvokeAsync. When the call ends, that callback wraps the outcome in the operation's
 * completed-event arguments and raises the matching event.
 */
namespace BaseMasterData.Shared.wsFieldForce {
    using System;
    using System.Web.Services;
    
    public partial class FieldForceService : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Shorter overload that forwards with a null userState, so the completion carries no
        /// caller token to tell this call apart from others.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo)
        {
            this.setDeviceSystemInfoAsync(user, deviceSystemInfo, null);
        }
        
        /// <summary>
        /// Starts the call and returns before any response arrives. The outcome is reported later
        /// only through setDeviceSystemInfoCompleted, never as a return value.
        /// </summary>
        public void setDeviceSystemInfoAsync(user user, deviceSystemInfo deviceSystemInfo, object userState)
        {
            // The delegate is built on the first call and kept in the field, so later calls of
            // this operation reuse one callback instead of allocating a new one each time.
            if ((this.setDeviceSystemInfoOperationCompleted == null))
            {
                this.setDeviceSystemInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDeviceSystemInfoOperationCompleted);
            }
            // The base class looks up the operation's SOAP metadata by this name string, so it
            // must match the method name of the blocking form. The array is mapped to that
            // method's parameters by position, so the order user, deviceSystemInfo must be kept.
            this.InvokeAsync("setDeviceSystemInfo", new object[] {
                        user,
                        deviceSystemInfo}, this.setDeviceSystemInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the base class finishes the call. arg is the InvokeCompletedEventArgs it
        /// builds, carrying Error, Cancelled, UserState and the result array.
        /// </summary>
        private void OnsetDeviceSystemInfoOperationCompleted(object arg)
        {
            // With no subscriber the outcome, including any error from the request, is dropped
            // here without being reported anywhere.
            if ((this.setDeviceSystemInfoCompleted != null))
            {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // This operation returns nothing, so plain AsyncCompletedEventArgs is raised and
                // invokeArgs.Results is not passed on.
                this.setDeviceSystemInfoCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getAllStorageLocationProposals([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Invoke blocks the calling thread until the response arrives. A SOAP fault or
            // transport failure comes out of this line as an exception, not as a return value.
            object[] results = this.Invoke("getAllStorageLocationProposals", new object[] {
                        user});
            // With the wrapped style, results[0] holds the value read from the
            // storageLocationProposals response elements. If results[0] is null, the cast yields
            // null without throwing, so callers should allow for null.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState. Use the other overload when several of these calls may
        /// be pending and the handler must know which one finished.
        /// </summary>
        public void getAllStorageLocationProposalsAsync(user user) {
            this.getAllStorageLocationProposalsAsync(user, null);
        }
        
        public void getAllStorageLocationProposalsAsync(user user, object userState) {
            // Created only once per proxy instance. Both overloads end up here, so they share the
            // same cached callback.
            if ((this.getAllStorageLocationProposalsOperationCompleted == null)) {
                this.getAllStorageLocationProposalsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageLocationProposalsOperationCompleted);
            }
            // Only user is serialized into the request. The callback and userState travel beside
            // the request and are not sent to the service.
            this.InvokeAsync("getAllStorageLocationProposals", new object[] {
                        user}, this.getAllStorageLocationProposalsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllStorageLocationProposals, invoked by the base class with
        /// its InvokeCompletedEventArgs.
        /// </summary>
        private void OngetAllStorageLocationProposalsOperationCompleted(object arg) {
            if ((this.getAllStorageLocationProposalsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // invokeArgs.Results is handed to the typed event args, so the handler can read
                // the proposal array from them. Error, Cancelled and UserState are copied straight
                // through.
                this.getAllStorageLocationProposalsCompleted(this, new getAllStorageLocationProposalsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public long countAllMerchandiseCategory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
            // afterImporttimeSpecified is marked XmlIgnore, so it is never sent as its own
            // element. The serializer uses it as the presence flag for afterImporttime and sends
            // the date only when the flag is true. For example, passing any date with false sends
            // only user, so the date value does not matter in that case.
            object[] results = this.Invoke("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified});
            // Unboxing needs results[0] to be a boxed long. A response count of 42 comes back as
            // the long 42. A null value makes the unbox throw a NullReferenceException, and a
            // value of another type throws an InvalidCastException.
            return ((long)(results[0]));
        }
        
        /// <summary>
        /// Forwards the date and its presence flag unchanged, with a null userState.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
            this.countAllMerchandiseCategoryAsync(user, afterImporttime, afterImporttimeSpecified, null);
        }
        
        /// <summary>
        /// Asynchronous form of the count. The same rule applies: afterImporttime reaches the
        /// service only when afterImporttimeSpecified is true.
        /// </summary>
        public void countAllMerchandiseCategoryAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
            // Cached on first use, like the callbacks of the other operations.
            if ((this.countAllMerchandiseCategoryOperationCompleted == null)) {
                this.countAllMerchandiseCategoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllMerchandiseCategoryOperationCompleted);
            }
            // The flag must stay right after the date in the array, matching the parameter order
            // of the blocking method, or the base class would pair the values with the wrong
            // parameters.
            this.InvokeAsync("countAllMerchandiseCategory", new object[] {
                        user,
                        afterImporttime,
                        afterImporttimeSpecified}, this.countAllMerchandiseCategoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the count call finishes, whether it succeeded, failed or was cancelled.
        /// </summary>
        private void OncountAllMerchandiseCategoryOperationCompleted(object arg) {
            if ((this.countAllMerchandiseCategoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The count is inside invokeArgs.Results, which
                // countAllMerchandiseCategoryCompletedEventArgs receives unchanged.
                this.countAllMerchandiseCategoryCompleted(this, new countAllMerchandiseCategoryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getContainerTypesByStoragebinCode([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode) {
            // storagebinCode is not checked here, so an empty or null code is passed on to the
            // serializer as given.
            object[] results = this.Invoke("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode});
            // The response elements named containerTypes are gathered into this array.
            return ((containerType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode) {
            this.getContainerTypesByStoragebinCodeAsync(user, storagebinCode, null);
        }
        
        /// <summary>
        /// Non-blocking lookup of container types for one storage bin code. The result arrives in
        /// getContainerTypesByStoragebinCodeCompleted.
        /// </summary>
        public void getContainerTypesByStoragebinCodeAsync(user user, string storagebinCode, object userState) {
            // The callback is cached in its own field, separate from every other operation's.
            if ((this.getContainerTypesByStoragebinCodeOperationCompleted == null)) {
                this.getContainerTypesByStoragebinCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetContainerTypesByStoragebinCodeOperationCompleted);
            }
            // The same name and parameter order as the blocking form are required, because the
            // base class maps the array by position.
            this.InvokeAsync("getContainerTypesByStoragebinCode", new object[] {
                        user,
                        storagebinCode}, this.getContainerTypesByStoragebinCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getContainerTypesByStoragebinCode.
        /// </summary>
        private void OngetContainerTypesByStoragebinCodeOperationCompleted(object arg) {
            if ((this.getContainerTypesByStoragebinCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results travel inside the typed event args. A failed request shows up in Error
                // instead of as an exception at this point.
                this.getContainerTypesByStoragebinCodeCompleted(this, new getContainerTypesByStoragebinCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("shippingtype", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public shippingType[] getShippingTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Reads the response elements named shippingtype, all lowercase. The name in the
            // return attribute must match the service's response exactly, or those elements are
            // not read into the array.
            object[] results = this.Invoke("getShippingTypes", new object[] {
                        user});
            // Casts results[0] to shippingType[]. A null result passes through the cast unchanged.
            return ((shippingType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getShippingTypesAsync(user user) {
            this.getShippingTypesAsync(user, null);
        }
        
        public void getShippingTypesAsync(user user, object userState) {
            // The callback is built once and reused.
            if ((this.getShippingTypesOperationCompleted == null)) {
                this.getShippingTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetShippingTypesOperationCompleted);
            }
            // Only user is serialized. userState is handed back in the completed event.
            this.InvokeAsync("getShippingTypes", new object[] {
                        user}, this.getShippingTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getShippingTypes.
        /// </summary>
        private void OngetShippingTypesOperationCompleted(object arg) {
            if ((this.getShippingTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps Results, Error, Cancelled and UserState for the getShippingTypesCompleted
                // subscribers.
                this.getShippingTypesCompleted(this, new getShippingTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("productlistings", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productListing[] getProductListingForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
            // The request carries user and the accountexecutive string in that order. The string
            // is not checked before sending.
            object[] results = this.Invoke("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive});
            // The productlistings response elements become the returned productListing array.
            return ((productListing[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive) {
            this.getProductListingForAccountExecutiveAsync(user, accountexecutive, null);
        }
        
        public void getProductListingForAccountExecutiveAsync(user user, string accountexecutive, object userState) {
            // Lazily created and cached callback for this operation.
            if ((this.getProductListingForAccountExecutiveOperationCompleted == null)) {
                this.getProductListingForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductListingForAccountExecutiveOperationCompleted);
            }
            // Argument order matches the blocking method: user, then accountexecutive.
            this.InvokeAsync("getProductListingForAccountExecutive", new object[] {
                        user,
                        accountexecutive}, this.getProductListingForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getProductListingForAccountExecutive.
        /// </summary>
        private void OngetProductListingForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getProductListingForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed event args carry the listing array from invokeArgs.Results.
                this.getProductListingForAccountExecutiveCompleted(this, new getProductListingForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("articleNo", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product createNewProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The whole product object is serialized into the request alongside user.
            object[] results = this.Invoke("createNewProduct", new object[] {
                        user,
                        product});
            // The answer is read from a response element named articleNo and deserialized into a
            // product. The returned object is therefore a new instance, not the product argument
            // updated in place.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void createNewProductAsync(user user, product product) {
            this.createNewProductAsync(user, product, null);
        }
        
        /// <summary>
        /// Asynchronous product creation. The created product arrives in createNewProductCompleted
        /// through its event args.
        /// </summary>
        public void createNewProductAsync(user user, product product, object userState) {
            // Cached callback, built on the first call of either overload.
            if ((this.createNewProductOperationCompleted == null)) {
                this.createNewProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OncreateNewProductOperationCompleted);
            }
            // Same name string and argument order as the blocking createNewProduct.
            this.InvokeAsync("createNewProduct", new object[] {
                        user,
                        product}, this.createNewProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for createNewProduct.
        /// </summary>
        private void OncreateNewProductOperationCompleted(object arg) {
            if ((this.createNewProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed on so the handler can read the product returned by the
                // service.
                this.createNewProductCompleted(this, new createNewProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setDailyReportAndComment([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dailyReport dailyreport, [System.Xml.Serialization.XmlElementAttribute("dailycommentlist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] dailyComment[] dailycommentlist) {
            // The dailycommentlist array is written as repeated "dailycommentlist" elements. A
            // null array sends none, and an empty array also sends none.
            this.Invoke("setDailyReportAndComment", new object[] {
                        user,
                        dailyreport,
                        dailycommentlist});
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void setDailyReportAndCommentAsync(user user, dailyReport dailyreport, dailyComment[] dailycommentlist) {
            this.setDailyReportAndCommentAsync(user, dailyreport, dailycommentlist, null);
        }
        
        /// <summary>
        /// Asynchronous form of setDailyReportAndComment. It has no result, so only success, error
        /// or cancellation is reported.
        /// </summary>
        public void setDailyReportAndCommentAsync(user user, dailyReport dailyreport, dailyComment[] dailycommentlist, object userState) {
            // Callback created once per proxy instance.
            if ((this.setDailyReportAndCommentOperationCompleted == null)) {
                this.setDailyReportAndCommentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetDailyReportAndCommentOperationCompleted);
            }
            // dailycommentlist sits in the same position as in the blocking call, so it is
            // serialized the same way.
            this.InvokeAsync("setDailyReportAndComment", new object[] {
                        user,
                        dailyreport,
                        dailycommentlist}, this.setDailyReportAndCommentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for setDailyReportAndComment.
        /// </summary>
        private void OnsetDailyReportAndCommentOperationCompleted(object arg) {
            if ((this.setDailyReportAndCommentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No result exists, so plain AsyncCompletedEventArgs is used and
                // invokeArgs.Results is ignored.
                this.setDailyReportAndCommentCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storagesections", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageSection[] getAllStorageSection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only user and blocks until the storage sections arrive.
            object[] results = this.Invoke("getAllStorageSection", new object[] {
                        user});
            // The storagesections response elements become the returned array. A null results[0]
            // yields null.
            return ((storageSection[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllStorageSectionAsync(user user) {
            this.getAllStorageSectionAsync(user, null);
        }
        
        public void getAllStorageSectionAsync(user user, object userState) {
            // Built on first use and kept for later calls.
            if ((this.getAllStorageSectionOperationCompleted == null)) {
                this.getAllStorageSectionOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllStorageSectionOperationCompleted);
            }
            // Only user is serialized. The callback and userState stay on the client side.
            this.InvokeAsync("getAllStorageSection", new object[] {
                        user}, this.getAllStorageSectionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllStorageSection.
        /// </summary>
        private void OngetAllStorageSectionOperationCompleted(object arg) {
            if ((this.getAllStorageSectionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args receive invokeArgs.Results so the section array can be read by the
                // handler.
                this.getAllStorageSectionCompleted(this, new getAllStorageSectionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocationProposal[] getStorageLocationProposalsByProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product) {
            // The whole product object is serialized into the request, not just an identifier, so
            // every field it holds is sent.
            object[] results = this.Invoke("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product});
            // Uses the same response element name and element type as
            // getAllStorageLocationProposals, so both return storageLocationProposal arrays.
            return ((storageLocationProposal[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStorageLocationProposalsByProductAsync(user user, product product) {
            this.getStorageLocationProposalsByProductAsync(user, product, null);
        }
        
        public void getStorageLocationProposalsByProductAsync(user user, product product, object userState) {
            // Cached callback for this operation.
            if ((this.getStorageLocationProposalsByProductOperationCompleted == null)) {
                this.getStorageLocationProposalsByProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByProductOperationCompleted);
            }
            // Argument order user, product matches the blocking method.
            this.InvokeAsync("getStorageLocationProposalsByProduct", new object[] {
                        user,
                        product}, this.getStorageLocationProposalsByProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getStorageLocationProposalsByProduct.
        /// </summary>
        private void OngetStorageLocationProposalsByProductOperationCompleted(object arg) {
            if ((this.getStorageLocationProposalsByProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the proposal array from Results together with Error, Cancelled and
                // UserState.
                this.getStorageLocationProposalsByProductCompleted(this, new getStorageLocationProposalsByProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("containerType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType[] getAllContainerTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only user and waits for the full list of container types.
            object[] results = this.Invoke("getAllContainerTypes", new object[] {
                        user});
            // The response element here is the singular containerType, unlike containerTypes in
            // getContainerTypesByStoragebinCode. Each return attribute must match its own
            // operation's response.
            return ((containerType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getAllContainerTypesAsync(user user) {
            this.getAllContainerTypesAsync(user, null);
        }
        
        public void getAllContainerTypesAsync(user user, object userState) {
            // Callback built on the first call and then reused.
            if ((this.getAllContainerTypesOperationCompleted == null)) {
                this.getAllContainerTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerTypesOperationCompleted);
            }
            // Only user is serialized.
            this.InvokeAsync("getAllContainerTypes", new object[] {
                        user}, this.getAllContainerTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getAllContainerTypes.
        /// </summary>
        private void OngetAllContainerTypesOperationCompleted(object arg) {
            if ((this.getAllContainerTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Typed args carry the container type array from invokeArgs.Results.
                this.getAllContainerTypesCompleted(this, new getAllContainerTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printStockTransferItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("stocktransferitems", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransferItem[] stocktransferitems, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Eight values go in parameter order. The two Specified flags are XmlIgnore presence
            // flags, so printtype is sent only when printtypeSpecified is true, and printcount
            // only when printcountSpecified is true. For example, printtype 2 with
            // printtypeSpecified false leaves printtype out of the request.
            this.Invoke("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Forwards all eight values unchanged with a null userState.
        /// </summary>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printStockTransferItemsAsync(user, stocktransferitems, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// Asynchronous print request. It has no result, so only completion, error or cancellation
        /// is reported.
        /// </summary>
        public void printStockTransferItemsAsync(user user, stockTransferItem[] stocktransferitems, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            // Cached callback for printStockTransferItems.
            if ((this.printStockTransferItemsOperationCompleted == null)) {
                this.printStockTransferItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintStockTransferItemsOperationCompleted);
            }
            // The order must match the blocking method, including each Specified flag directly
            // after its value, for the base class to pair them correctly.
            this.InvokeAsync("printStockTransferItems", new object[] {
                        user,
                        stocktransferitems,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printStockTransferItemsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for printStockTransferItems.
        /// </summary>
        private void OnprintStockTransferItemsOperationCompleted(object arg) {
            if ((this.printStockTransferItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Nothing is returned, so plain AsyncCompletedEventArgs is raised without the
                // result array.
                this.printStockTransferItemsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("customerproducthistorylist", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customerProductHistory[] getCustomerProductHistoryForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountExecutive) {
            // Sends user and the accountExecutive string and blocks for the history list.
            object[] results = this.Invoke("getCustomerProductHistoryForAccountExecutive", new object[] {
                        user,
                        accountExecutive});
            // The customerproducthistorylist response elements become the returned array. A null
            // result passes through the cast.
            return ((customerProductHistory[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getCustomerProductHistoryForAccountExecutiveAsync(user user, string accountExecutive) {
            this.getCustomerProductHistoryForAccountExecutiveAsync(user, accountExecutive, null);
        }
        
        public void getCustomerProductHistoryForAccountExecutiveAsync(user user, string accountExecutive, object userState) {
            // Lazily created callback, shared by both overloads.
            if ((this.getCustomerProductHistoryForAccountExecutiveOperationCompleted == null)) {
                this.getCustomerProductHistoryForAccountExecutiveOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCustomerProductHistoryForAccountExecutiveOperationCompleted);
            }
            // Same name string and argument order as the blocking method.
            this.InvokeAsync("getCustomerProductHistoryForAccountExecutive", new object[] {
                        user,
                        accountExecutive}, this.getCustomerProductHistoryForAccountExecutiveOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion callback for getCustomerProductHistoryForAccountExecutive.
        /// </summary>
        private void OngetCustomerProductHistoryForAccountExecutiveOperationCompleted(object arg) {
            if ((this.getCustomerProductHistoryForAccountExecutiveCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The history array from Results reaches the handler through the typed event args.
                this.getCustomerProductHistoryForAccountExecutiveCompleted(this, new getCustomerProductHistoryForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.vendor.example/", ResponseNamespace="http://solutions.vendor.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("cartUsageType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public cartUsageType[] getAllCartUsageTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Sends only user. The response elements are named cartUsageType.
            object[] results = this.Invoke("getAllCartUsageTypes", new object[] {
                        user});
            // Casts results[0] to cartUsageType[]. A null value yields null.
            return ((cartUsageType[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, so the completion carries no caller token.
        /// </summary>
        public void getAllCartUsageTypesAsync(user user) {
            this.getAllCartUsageTypesAsync(user, null);
        }
    }
}

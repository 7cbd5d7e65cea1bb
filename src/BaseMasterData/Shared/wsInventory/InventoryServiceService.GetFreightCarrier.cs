/*
 * Wraps remote inventory operations in SOAP client calls. Callers can fetch freight carriers,
 * containers, products, inventory orders, users, storages and device packages, send print jobs,
 * and push inventory or product changes. Each operation has a blocking form that calls Invoke and
 * casts the first result, and an event-based form that calls InvokeAsync with a per-operation
 * callback created on first use. That callback unpacks the InvokeCompletedEventArgs and raises the
 * operation's Completed event, so results, errors and cancellation reach subscribers through event
 * arguments rather than return values or thrown exceptions. Async overloads without a userState
 * forward null as the state token.
 */
namespace BaseMasterData.Shared.wsInventory {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class InventoryServiceService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <summary>
        /// Starts a non-blocking request for the newest inventories of one inventory instance,
        /// narrowed by a query filter and a custom filter. The method returns at once, and the
        /// outcome arrives only through the matching Completed event. The userState object comes
        /// back unchanged in that event, so a caller can tell overlapping requests apart.
        /// </summary>
        public void getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersAsync(user user, string inventoryInstanceId, queryFilter queryFilter, customFilter customFilter, object userState) {
            // The delegate is built on the first call and kept in a field. Every later call of
            // this operation reuses that same SendOrPostCallback instead of allocating a new one.
            if ((this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted == null)) {
                this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted);
            }
            // Arguments are matched to the operation's wire parameters by position. Reordering
            // this array would send values under the wrong element names.
            this.InvokeAsync("getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFilters", new object[] {
                        user,
                        inventoryInstanceId,
                        queryFilter,
                        customFilter}, this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted, userState);
        }
        
        /// <summary>
        /// Receives the completion that InvokeAsync posts through the SynchronizationContext
        /// captured when the call began. In a UI application this is how subscribers end up running
        /// on the thread that started the request.
        /// </summary>
        private void OngetNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersOperationCompleted(object arg) {
            // With no subscriber, the response and any error are dropped silently, and nothing is
            // thrown to the caller.
            if ((this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersCompleted != null)) {
                // InvokeAsync passes its completion data as InvokeCompletedEventArgs, which makes
                // this cast hold. Results holds the raw response objects in parameter order, and
                // Error holds the fault if the call failed.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is wrapped in the operation's typed event args, and Error,
                // Cancelled and UserState are passed through unchanged.
                this.getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersCompleted(this, new getNewestInventoriesWithoutItemsByInventoryInstanceIdAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses a document/literal wrapped binding: the operation name becomes a wrapper element
        /// around the parameters in both request and response. The empty first argument leaves the
        /// SOAPAction value empty, and the request and response namespaces are set explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("freightCarrier", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public freightCarrier[] getFreightCarrier([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // Blocks the calling thread until the response is parsed. Transport failures and SOAP
            // faults surface as exceptions from Invoke, never as a null return.
            object[] results = this.Invoke("getFreightCarrier", new object[] {
                        user});
            // Invoke puts the return value first in the results array, followed by any ref
            // parameters. Here the only entry is the array built from the repeated freightCarrier
            // elements of the response.
            return ((freightCarrier[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Concurrent calls made through it
        /// cannot be told apart by their state token in the Completed handler.
        /// </summary>
        public void getFreightCarrierAsync(user user) {
            this.getFreightCarrierAsync(user, null);
        }
        
        /// <summary>
        /// The userState is not sent to the server; it is only handed back with the completion so
        /// the caller can match it to this request.
        /// </summary>
        public void getFreightCarrierAsync(user user, object userState) {
            if ((this.getFreightCarrierOperationCompleted == null)) {
                this.getFreightCarrierOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetFreightCarrierOperationCompleted);
            }
            // Only the user object goes on the wire. The result array reaches subscribers through
            // the typed event args rather than through a return value.
            this.InvokeAsync("getFreightCarrier", new object[] {
                        user}, this.getFreightCarrierOperationCompleted, userState);
        }
        
        /// <summary>
        /// Posted back after the freight carrier request ends, whether it succeeded, faulted or was
        /// cancelled.
        /// </summary>
        private void OngetFreightCarrierOperationCompleted(object arg) {
            if ((this.getFreightCarrierCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error, Cancelled and UserState are forwarded as they are, so subscribers must
                // check Error before using the result.
                this.getFreightCarrierCompleted(this, new getFreightCarrierCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations. The response's repeated container
        /// elements map to the returned array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public container[] getAllContainer([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
            // The user is the only argument, so this request carries no other filter.
            object[] results = this.Invoke("getAllContainer", new object[] {
                        user});
            // A null first result casts cleanly to a null array, so callers may need to check for
            // null as well as for an empty array.
            return ((container[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the state-taking overload with null.
        /// </summary>
        public void getAllContainerAsync(user user) {
            this.getAllContainerAsync(user, null);
        }
        
        /// <summary>
        /// Shares the lazy callback pattern: getAllContainerOperationCompleted is set once and
        /// reused by every later asynchronous container request on this instance.
        /// </summary>
        public void getAllContainerAsync(user user, object userState) {
            if ((this.getAllContainerOperationCompleted == null)) {
                this.getAllContainerOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllContainerOperationCompleted);
            }
            this.InvokeAsync("getAllContainer", new object[] {
                        user}, this.getAllContainerOperationCompleted, userState);
        }
        
        /// <summary>
        /// Skips all work when nobody listens for getAllContainerCompleted. A failed call with no
        /// subscriber therefore goes unnoticed.
        /// </summary>
        private void OngetAllContainerOperationCompleted(object arg) {
            if ((this.getAllContainerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllContainerCompleted(this, new getAllContainerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a single product element rather than an array, so the response maps to one
        /// object.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("product", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product getProductByArticleNumber([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string articlenumber) {
            // The user and the article number are sent as two sibling elements, in that order,
            // inside the wrapper.
            object[] results = this.Invoke("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber});
            // The first result is cast to one product. A null entry casts to null, so a missing
            // match shows up as null rather than as an exception from this line.
            return ((product)(results[0]));
        }
        
        /// <summary>
        /// Overload without a state token; it passes null as userState.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber) {
            this.getProductByArticleNumberAsync(user, articlenumber, null);
        }
        
        /// <summary>
        /// The article number string is placed in the argument array as given, with nothing trimmed
        /// or checked on this side.
        /// </summary>
        public void getProductByArticleNumberAsync(user user, string articlenumber, object userState) {
            if ((this.getProductByArticleNumberOperationCompleted == null)) {
                this.getProductByArticleNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductByArticleNumberOperationCompleted);
            }
            this.InvokeAsync("getProductByArticleNumber", new object[] {
                        user,
                        articlenumber}, this.getProductByArticleNumberOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getProductByArticleNumberCompleted with the raw results wrapped in its typed
        /// args. The subscriber reads the product from there.
        /// </summary>
        private void OngetProductByArticleNumberOperationCompleted(object arg) {
            if ((this.getProductByArticleNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getProductByArticleNumberCompleted(this, new getProductByArticleNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The printtypeSpecified and printcountSpecified flags are excluded from serialization as
        /// elements. Under the XmlSerializer Specified convention they decide whether printtype and
        /// printcount are written at all. So passing false omits that value from the request even
        /// if the int is set.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printInventory([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] inventory inventory, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // The results array is ignored because this operation has no return value and no ref
            // parameters. The call still blocks until the server answers, and it rethrows any
            // fault.
            this.Invoke("printInventory", new object[] {
                        user,
                        inventory,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Forwards all eight print arguments unchanged with a null userState.
        /// </summary>
        public void printInventoryAsync(user user, inventory inventory, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printInventoryAsync(user, inventory, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// The flags travel in the argument array next to their values, in the same positions as in
        /// the blocking call, so the Specified rule applies the same way here.
        /// </summary>
        public void printInventoryAsync(user user, inventory inventory, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            if ((this.printInventoryOperationCompleted == null)) {
                this.printInventoryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintInventoryOperationCompleted);
            }
            this.InvokeAsync("printInventory", new object[] {
                        user,
                        inventory,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printInventoryOperationCompleted, userState);
        }
        
        /// <summary>
        /// Because printing returns nothing, the event uses plain AsyncCompletedEventArgs with no
        /// result payload; only Error, Cancelled and UserState are carried.
        /// </summary>
        private void OnprintInventoryOperationCompleted(object arg) {
            if ((this.printInventoryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printInventoryCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The products array is serialized as repeated products elements, one per entry. The print
        /// type and print count follow the same Specified convention as inventory printing.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void printProducts([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute("products", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product[] products, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printtype, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printtypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int printcount, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool printcountSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string infodata, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] printer printer) {
            // Blocks until the print request is acknowledged, and discards the empty results
            // array.
            this.Invoke("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer});
        }
        
        /// <summary>
        /// Null-state overload of the asynchronous product print.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer) {
            this.printProductsAsync(user, products, printtype, printtypeSpecified, printcount, printcountSpecified, infodata, printer, null);
        }
        
        /// <summary>
        /// printProductsOperationCompleted is a separate field from the inventory print callback,
        /// so the two print operations never share a completion delegate.
        /// </summary>
        public void printProductsAsync(user user, product[] products, int printtype, bool printtypeSpecified, int printcount, bool printcountSpecified, string infodata, printer printer, object userState) {
            if ((this.printProductsOperationCompleted == null)) {
                this.printProductsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnprintProductsOperationCompleted);
            }
            this.InvokeAsync("printProducts", new object[] {
                        user,
                        products,
                        printtype,
                        printtypeSpecified,
                        printcount,
                        printcountSpecified,
                        infodata,
                        printer}, this.printProductsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion carries no result, which is why no typed args class is built here.
        /// </summary>
        private void OnprintProductsOperationCompleted(object arg) {
            if ((this.printProductsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.printProductsCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response's repeated inventoryOrders elements become the returned array. The element
        /// name differs from the type name, which is why the return attribute names it explicitly.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("inventoryOrders", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryOrder[] getInventoryOrdersByInventoryInstanceIdAndStoreNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string inventoryInstanceId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storeNo) {
            // The inventory instance id and store number are both sent as strings, after the user.
            object[] results = this.Invoke("getInventoryOrdersByInventoryInstanceIdAndStoreNo", new object[] {
                        user,
                        inventoryInstanceId,
                        storeNo});
            // The returned orders are whatever the response contained under inventoryOrders, and a
            // null entry casts to null.
            return ((inventoryOrder[])(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState to the full asynchronous overload.
        /// </summary>
        public void getInventoryOrdersByInventoryInstanceIdAndStoreNoAsync(user user, string inventoryInstanceId, string storeNo) {
            this.getInventoryOrdersByInventoryInstanceIdAndStoreNoAsync(user, inventoryInstanceId, storeNo, null);
        }
        
        /// <summary>
        /// The argument order here must stay identical to the blocking call, because both pass
        /// through the same operation name and parameter mapping.
        /// </summary>
        public void getInventoryOrdersByInventoryInstanceIdAndStoreNoAsync(user user, string inventoryInstanceId, string storeNo, object userState) {
            if ((this.getInventoryOrdersByInventoryInstanceIdAndStoreNoOperationCompleted == null)) {
                this.getInventoryOrdersByInventoryInstanceIdAndStoreNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetInventoryOrdersByInventoryInstanceIdAndStoreNoOperationCompleted);
            }
            this.InvokeAsync("getInventoryOrdersByInventoryInstanceIdAndStoreNo", new object[] {
                        user,
                        inventoryInstanceId,
                        storeNo}, this.getInventoryOrdersByInventoryInstanceIdAndStoreNoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Hands the raw results to the typed inventory-order args. Subscribers read the orders, or
        /// the error, from there.
        /// </summary>
        private void OngetInventoryOrdersByInventoryInstanceIdAndStoreNoOperationCompleted(object arg) {
            if ((this.getInventoryOrdersByInventoryInstanceIdAndStoreNoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getInventoryOrdersByInventoryInstanceIdAndStoreNoCompleted(this, new getInventoryOrdersByInventoryInstanceIdAndStoreNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response elements are named users, and each maps to one entry of the returned user
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public user[] getAllUserWithRoleId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userroleid) {
            // Two users can take part: the calling user as the first argument, and the role id
            // string that selects which users come back.
            object[] results = this.Invoke("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid});
            // The cast takes the first result as the array of users built from the users elements.
            return ((user[])(results[0]));
        }
        
        /// <summary>
        /// Null-state overload.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid) {
            this.getAllUserWithRoleIdAsync(user, userroleid, null);
        }
        
        /// <summary>
        /// The role id goes out as a string exactly as given, without parsing on this side.
        /// </summary>
        public void getAllUserWithRoleIdAsync(user user, string userroleid, object userState) {
            if ((this.getAllUserWithRoleIdOperationCompleted == null)) {
                this.getAllUserWithRoleIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllUserWithRoleIdOperationCompleted);
            }
            this.InvokeAsync("getAllUserWithRoleId", new object[] {
                        user,
                        userroleid}, this.getAllUserWithRoleIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises getAllUserWithRoleIdCompleted only when a handler is attached.
        /// </summary>
        private void OngetAllUserWithRoleIdOperationCompleted(object arg) {
            if ((this.getAllUserWithRoleIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserWithRoleIdCompleted(this, new getAllUserWithRoleIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns storages through repeated storages elements, mapped to the array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage[] getStoragesByProductAndClientId([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] product product, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int clientId) {
            // The whole product object is serialized into the request, not just a key, followed by
            // the numeric client id.
            object[] results = this.Invoke("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId});
            // The first result becomes the storage array, or null if the response gave none.
            return ((storage[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId) {
            this.getStoragesByProductAndClientIdAsync(user, product, clientId, null);
        }
        
        /// <summary>
        /// The clientId int is boxed into the argument array; the serializer writes it as its
        /// decimal text.
        /// </summary>
        public void getStoragesByProductAndClientIdAsync(user user, product product, int clientId, object userState) {
            if ((this.getStoragesByProductAndClientIdOperationCompleted == null)) {
                this.getStoragesByProductAndClientIdOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByProductAndClientIdOperationCompleted);
            }
            this.InvokeAsync("getStoragesByProductAndClientId", new object[] {
                        user,
                        product,
                        clientId}, this.getStoragesByProductAndClientIdOperationCompleted, userState);
        }
        
        /// <summary>
        /// Routes the storage lookup's completion to getStoragesByProductAndClientIdCompleted
        /// through typed args.
        /// </summary>
        private void OngetStoragesByProductAndClientIdOperationCompleted(object arg) {
            if ((this.getStoragesByProductAndClientIdCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getStoragesByProductAndClientIdCompleted(this, new getStoragesByProductAndClientIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The response element is named SdfPackageResponse, with a capital S, and is mapped onto
        /// the sdfPackageResponse type by this return attribute. Renaming either side would break
        /// deserialization of the response.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("SdfPackageResponse", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sdfPackageResponse receivePackageForDevice([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string device, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int startByte, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int endByte) {
            // The device name and two byte bounds are sent as given. For example, startByte 0 and
            // endByte 1023 go out as two integer elements holding exactly those values.
            object[] results = this.Invoke("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte});
            // Returns the single package response object taken from the first result entry.
            return ((sdfPackageResponse)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload of the package request.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte) {
            this.receivePackageForDeviceAsync(user, device, startByte, endByte, null);
        }
        
        /// <summary>
        /// Several package requests can be in flight at once on the same callback field. A distinct
        /// userState per range is how a handler tells which range finished.
        /// </summary>
        public void receivePackageForDeviceAsync(user user, string device, int startByte, int endByte, object userState) {
            if ((this.receivePackageForDeviceOperationCompleted == null)) {
                this.receivePackageForDeviceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnreceivePackageForDeviceOperationCompleted);
            }
            this.InvokeAsync("receivePackageForDevice", new object[] {
                        user,
                        device,
                        startByte,
                        endByte}, this.receivePackageForDeviceOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the package response in receivePackageForDeviceCompletedEventArgs for subscribers.
        /// </summary>
        private void OnreceivePackageForDeviceOperationCompleted(object arg) {
            if ((this.receivePackageForDeviceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.receivePackageForDeviceCompleted(this, new receivePackageForDeviceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends an inventory together with request parameters, and receives the inventory back as
        /// a ref value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setInventoryAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref inventory inventory, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
            // The inventory's current value is serialized into the request before the call blocks.
            object[] results = this.Invoke("setInventoryAsyncEnd", new object[] {
                        user,
                        inventory,
                        requestParams});
            // Invoke returns the server's copy of the ref parameter as the first result. This line
            // replaces the caller's variable with that copy, so any reference the caller held to
            // the old object no longer matches the variable afterwards.
            inventory = ((inventory)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; the inventory is passed by value here.
        /// </summary>
        public void setInventoryAsyncEndAsync(user user, inventory inventory, requestParams requestParams) {
            this.setInventoryAsyncEndAsync(user, inventory, requestParams, null);
        }
        
        /// <summary>
        /// Unlike the blocking form, this overload cannot update the caller's variable. The
        /// returned inventory is available only through setInventoryAsyncEndCompleted's event args.
        /// </summary>
        public void setInventoryAsyncEndAsync(user user, inventory inventory, requestParams requestParams, object userState) {
            if ((this.setInventoryAsyncEndOperationCompleted == null)) {
                this.setInventoryAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetInventoryAsyncEndOperationCompleted);
            }
            this.InvokeAsync("setInventoryAsyncEnd", new object[] {
                        user,
                        inventory,
                        requestParams}, this.setInventoryAsyncEndOperationCompleted, userState);
        }
        
        /// <summary>
        /// The Results array passed on here contains the returned inventory.
        /// </summary>
        private void OnsetInventoryAsyncEndOperationCompleted(object arg) {
            if ((this.setInventoryAsyncEndCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setInventoryAsyncEndCompleted(this, new setInventoryAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a print object with no return value; only faults tell the caller that something
        /// failed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPrint([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] print print) {
            // Blocks until the server replies, and ignores the empty results.
            this.Invoke("setPrint", new object[] {
                        user,
                        print});
        }
        
        /// <summary>
        /// Null-state overload of setPrint.
        /// </summary>
        public void setPrintAsync(user user, print print) {
            this.setPrintAsync(user, print, null);
        }
        
        /// <summary>
        /// The user and print object are sent in the same order as the blocking call.
        /// </summary>
        public void setPrintAsync(user user, print print, object userState) {
            if ((this.setPrintOperationCompleted == null)) {
                this.setPrintOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPrintOperationCompleted);
            }
            this.InvokeAsync("setPrint", new object[] {
                        user,
                        print}, this.setPrintOperationCompleted, userState);
        }
        
        /// <summary>
        /// With nothing returned, completion uses the plain AsyncCompletedEventArgs.
        /// </summary>
        private void OnsetPrintOperationCompleted(object arg) {
            if ((this.setPrintCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPrintCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The product is a ref parameter, so the server's version of it is written back to the
        /// caller.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setProduct([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] ref product product) {
            // The product is serialized as it stands at the moment of the call.
            object[] results = this.Invoke("setProduct", new object[] {
                        user,
                        product});
            // Overwrites the caller's product variable with the first result. Fields the server
            // changed or filled in are visible only through this new reference.
            product = ((product)(results[0]));
        }
        
        /// <summary>
        /// Null-state overload; no ref write-back is possible on the asynchronous path.
        /// </summary>
        public void setProductAsync(user user, product product) {
            this.setProductAsync(user, product, null);
        }
        
        /// <summary>
        /// The updated product reaches the caller only through setProductCompleted's event args,
        /// not through the argument passed here.
        /// </summary>
        public void setProductAsync(user user, product product, object userState) {
            if ((this.setProductOperationCompleted == null)) {
                this.setProductOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetProductOperationCompleted);
            }
            this.InvokeAsync("setProduct", new object[] {
                        user,
                        product}, this.setProductOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises setProductCompleted with the returned product wrapped in typed args, provided a
        /// handler is attached.
        /// </summary>
        private void OnsetProductOperationCompleted(object arg) {
            if ((this.setProductCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setProductCompleted(this, new setProductCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Wraps a remote SOAP service for stock transfers, storages, containers, customer prices, parcel
 * types, production orders, storage location proposals and server time. Each operation comes in
 * three parts. A blocking method passes its arguments to Invoke and casts the first result. An
 * Async pair passes the same arguments to InvokeAsync. A private handler turns the completion into
 * the operation's Completed event. Async calls reuse one SendOrPostCallback per operation, created
 * on first use and kept in a field. Each value that has a ...Specified flag is sent only when that
 * flag is true.
 */
namespace BaseMasterData.Shared.wsStandardInfo
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Web.Services;
	using System.Web.Services.Protocols;
	using System.Xml.Serialization;
	
	
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(BaseEntityBase))]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(baseEntity))]
	public partial class StandardInfoService : System.Web.Services.Protocols.SoapHttpClientProtocol {
		
		/// <summary>
		/// Document/literal with Wrapped style puts the arguments in one request element named
		/// after the operation, in the given namespace. Unqualified form keeps the child elements
		/// out of that namespace. The return attribute reads the result from the
		/// "transactionNumber" element of the response.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("transactionNumber", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string setStockTransferItemImage([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int stockTransferItemId, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool stockTransferItemIdSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageNumber, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] int imageType, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool imageTypeSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] bool isDefault, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool isDefaultSpecified, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] mediaUpload mediaUpload) {
			// Invoke serializes the array by position against this method's parameters, so the
			// order must match the signature exactly. A false stockTransferItemIdSpecified,
			// imageTypeSpecified or isDefaultSpecified leaves the paired value out of the request.
			// For example, isDefault false with isDefaultSpecified true sends false, while
			// isDefaultSpecified false sends no isDefault element at all.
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
			// The transaction number is the first entry of the results array, which Invoke fills
			// from the response. A SOAP fault is raised by Invoke before this line runs.
			return ((string)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState, so the completion cannot tell this call apart from other
		/// pending calls of the same operation.
		/// </summary>
		public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload) {
			this.setStockTransferItemImageAsync(user, stockTransferItemId, stockTransferItemIdSpecified, imageNumber, imageType, imageTypeSpecified, isDefault, isDefaultSpecified, mediaUpload, null);
		}
		
		/// <summary>
		/// Returns at once; the result arrives later through setStockTransferItemImageCompleted. A
		/// non-null userState must not be shared with another call that is still pending.
		/// </summary>
		public void setStockTransferItemImageAsync(user user, int stockTransferItemId, bool stockTransferItemIdSpecified, int imageNumber, int imageType, bool imageTypeSpecified, bool isDefault, bool isDefaultSpecified, mediaUpload mediaUpload, object userState) {
			// The callback is built only on the first async call and then reused, so every call of
			// this operation ends in the same handler.
			if ((this.setStockTransferItemImageOperationCompleted == null)) {
				this.setStockTransferItemImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferItemImageOperationCompleted);
			}
			// InvokeAsync takes the same arguments in the same order as the blocking call. It runs
			// the request in the background and posts the callback through the context that was
			// current when the call started, such as a UI thread.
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
		/// Runs through the posted SendOrPostCallback, not on the request thread. A failed or
		/// cancelled call also reaches this handler; the fault travels in Error and is not thrown
		/// here.
		/// </summary>
		private void OnsetStockTransferItemImageOperationCompleted(object arg) {
			// With no subscribers the completion is dropped silently, and the result is lost.
			if ((this.setStockTransferItemImageCompleted != null)) {
				// The base class always posts InvokeCompletedEventArgs, so this cast holds for
				// every callback of this operation.
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				// Copies the results, error, cancel flag and caller's userState into the typed
				// event args, so handlers can match the result to the call that started it.
				this.setStockTransferItemImageCompleted(this, new setStockTransferItemImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Reads the array from the repeated "storages" element of the response; there is no
		/// Specified flag because both filters are strings.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public storage[] getStoragesByStoragebinCodeAndReferenceNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string storagebinCode, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string referenceNo) {
			// Both filters are sent in the order bin code, then reference number. A null string is
			// omitted from the request rather than sent as an empty element.
			object[] results = this.Invoke("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
						user,
						storagebinCode,
						referenceNo});
			// The cast needs the response to deserialize to a storage array. An array type holds a
			// null result without error.
			return ((storage[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState to the four-argument overload below.
		/// </summary>
		public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo) {
			this.getStoragesByStoragebinCodeAndReferenceNoAsync(user, storagebinCode, referenceNo, null);
		}
		
		/// <summary>
		/// Uses the same lazy-callback and InvokeAsync pattern as the other operations; the array
		/// is delivered in getStoragesByStoragebinCodeAndReferenceNoCompleted.
		/// </summary>
		public void getStoragesByStoragebinCodeAndReferenceNoAsync(user user, string storagebinCode, string referenceNo, object userState) {
			// Once set, this field keeps the same delegate for the life of the instance.
			if ((this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted == null)) {
				this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted);
			}
			// The argument order must match the blocking
			// getStoragesByStoragebinCodeAndReferenceNo, because both share the same serialization
			// mapping.
			this.InvokeAsync("getStoragesByStoragebinCodeAndReferenceNo", new object[] {
						user,
						storagebinCode,
						referenceNo}, this.getStoragesByStoragebinCodeAndReferenceNoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises getStoragesByStoragebinCodeAndReferenceNoCompleted only when a handler is
		/// attached; errors stay inside the event args.
		/// </summary>
		private void OngetStoragesByStoragebinCodeAndReferenceNoOperationCompleted(object arg) {
			if ((this.getStoragesByStoragebinCodeAndReferenceNoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getStoragesByStoragebinCodeAndReferenceNoCompleted(this, new getStoragesByStoragebinCodeAndReferenceNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The count is read from the "count" element. The DateTime filter is paired with
		/// afterImporttimeSpecified, because DateTime cannot be null.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("count", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public long countAllComplaintCause([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] System.DateTime afterImporttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] bool afterImporttimeSpecified) {
			// With afterImporttimeSpecified false, afterImporttime is not sent, so a default
			// DateTime does not act as a filter. With true, the given time goes into the request.
			object[] results = this.Invoke("countAllComplaintCause", new object[] {
						user,
						afterImporttime,
						afterImporttimeSpecified});
			// Unboxes the first result as a long; the returned element must hold an integer value.
			return ((long)(results[0]));
		}
		
		/// <summary>
		/// Delegates with a null userState.
		/// </summary>
		public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified) {
			this.countAllComplaintCauseAsync(user, afterImporttime, afterImporttimeSpecified, null);
		}
		
		/// <summary>
		/// Same pattern: create the callback once, start the call, and get the count later through
		/// countAllComplaintCauseCompleted.
		/// </summary>
		public void countAllComplaintCauseAsync(user user, System.DateTime afterImporttime, bool afterImporttimeSpecified, object userState) {
			if ((this.countAllComplaintCauseOperationCompleted == null)) {
				this.countAllComplaintCauseOperationCompleted = new System.Threading.SendOrPostCallback(this.OncountAllComplaintCauseOperationCompleted);
			}
			// The Specified flag travels in the array next to its value, so that the serializer
			// can decide whether to emit afterImporttime.
			this.InvokeAsync("countAllComplaintCause", new object[] {
						user,
						afterImporttime,
						afterImporttimeSpecified}, this.countAllComplaintCauseOperationCompleted, userState);
		}
		
		/// <summary>
		/// Passes a service error on to subscribers in the event args; nothing is thrown on the
		/// posting thread.
		/// </summary>
		private void OncountAllComplaintCauseOperationCompleted(object arg) {
			if ((this.countAllComplaintCauseCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.countAllComplaintCauseCompleted(this, new countAllComplaintCauseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Returns the single element named "container"; the serial number is the only key besides
		/// the user.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("container", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public container getContainerBySerialNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string serialNo) {
			// A null serialNo is left out of the request; how the service answers that is decided
			// remotely.
			object[] results = this.Invoke("getContainerBySerialNo", new object[] {
						user,
						serialNo});
			// Casts the first result to container; an empty response element gives null.
			return ((container)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getContainerBySerialNoAsync(user user, string serialNo) {
			this.getContainerBySerialNoAsync(user, serialNo, null);
		}
		
		/// <summary>
		/// Sends the request without blocking; the container arrives in
		/// getContainerBySerialNoCompleted.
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
		/// Raises getContainerBySerialNoCompleted with the unpacked results, or does nothing when
		/// nobody listens.
		/// </summary>
		private void OngetContainerBySerialNoOperationCompleted(object arg) {
			if ((this.getContainerBySerialNoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getContainerBySerialNoCompleted(this, new getContainerBySerialNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Prices are read from the repeated "productcustomerprice" element, all lower case, unlike
		/// the C# type name productCustomerPrice.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("productcustomerprice", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public productCustomerPrice[] getProductCustomerPriceForAccountExecutive([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string accountexecutive) {
			// Sends the user and the accountexecutive string, in that order.
			object[] results = this.Invoke("getProductCustomerPriceForAccountExecutive", new object[] {
						user,
						accountexecutive});
			// Returns the deserialized price array as is; this method does no filtering or
			// sorting.
			return ((productCustomerPrice[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getProductCustomerPriceForAccountExecutiveAsync(user user, string accountexecutive) {
			this.getProductCustomerPriceForAccountExecutiveAsync(user, accountexecutive, null);
		}
		
		/// <summary>
		/// Starts the price lookup in the background and reuses the stored callback after the first
		/// call.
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
		/// Hands the completed price lookup to getProductCustomerPriceForAccountExecutiveCompleted
		/// subscribers.
		/// </summary>
		private void OngetProductCustomerPriceForAccountExecutiveOperationCompleted(object arg) {
			if ((this.getProductCustomerPriceForAccountExecutiveCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getProductCustomerPriceForAccountExecutiveCompleted(this, new getProductCustomerPriceForAccountExecutiveCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The only operation here that takes nothing but the user; all parcel types come back as
		/// repeated "parcelType" elements.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("parcelType", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public parcelType[] getAllParcelTypes([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user) {
			// The argument array holds only the user, so any paging or filtering is up to the
			// service.
			object[] results = this.Invoke("getAllParcelTypes", new object[] {
						user});
			return ((parcelType[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getAllParcelTypesAsync(user user) {
			this.getAllParcelTypesAsync(user, null);
		}
		
		/// <summary>
		/// Async form of getAllParcelTypes; the result is delivered through
		/// getAllParcelTypesCompleted.
		/// </summary>
		public void getAllParcelTypesAsync(user user, object userState) {
			if ((this.getAllParcelTypesOperationCompleted == null)) {
				this.getAllParcelTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetAllParcelTypesOperationCompleted);
			}
			this.InvokeAsync("getAllParcelTypes", new object[] {
						user}, this.getAllParcelTypesOperationCompleted, userState);
		}
		
		/// <summary>
		/// Forwards the result, error and cancel state of getAllParcelTypes to the event, if anyone
		/// is attached.
		/// </summary>
		private void OngetAllParcelTypesOperationCompleted(object arg) {
			if ((this.getAllParcelTypesCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getAllParcelTypesCompleted(this, new getAllParcelTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// The order id is sent as a string, not an int, so no Specified flag is needed and null
		/// simply leaves it out.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("stockTransferOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public stockTransferOrder getStockTransferOrderById([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string stockTransferOrderId) {
			// Sends the user and the order id in signature order.
			object[] results = this.Invoke("getStockTransferOrderById", new object[] {
						user,
						stockTransferOrderId});
			// Casts the single "stockTransferOrder" result; an empty element gives null.
			return ((stockTransferOrder)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getStockTransferOrderByIdAsync(user user, string stockTransferOrderId) {
			this.getStockTransferOrderByIdAsync(user, stockTransferOrderId, null);
		}
		
		/// <summary>
		/// Creates the callback once, then starts the order lookup without waiting.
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
		/// Raises getStockTransferOrderByIdCompleted for subscribers.
		/// </summary>
		private void OngetStockTransferOrderByIdOperationCompleted(object arg) {
			if ((this.getStockTransferOrderByIdCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getStockTransferOrderByIdCompleted(this, new getStockTransferOrderByIdCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Looks up one production order by its order number string and reads it from the
		/// "productionOrder" element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("productionOrder", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public productionOrder getProductionOrderByOrderNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string orderNo) {
			// The order number is the only filter after the user.
			object[] results = this.Invoke("getProductionOrderByOrderNo", new object[] {
						user,
						orderNo});
			return ((productionOrder)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getProductionOrderByOrderNoAsync(user user, string orderNo) {
			this.getProductionOrderByOrderNoAsync(user, orderNo, null);
		}
		
		/// <summary>
		/// Starts the production order lookup in the background.
		/// </summary>
		public void getProductionOrderByOrderNoAsync(user user, string orderNo, object userState) {
			if ((this.getProductionOrderByOrderNoOperationCompleted == null)) {
				this.getProductionOrderByOrderNoOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetProductionOrderByOrderNoOperationCompleted);
			}
			this.InvokeAsync("getProductionOrderByOrderNo", new object[] {
						user,
						orderNo}, this.getProductionOrderByOrderNoOperationCompleted, userState);
		}
		
		/// <summary>
		/// Hands the completed production order lookup to getProductionOrderByOrderNoCompleted
		/// subscribers.
		/// </summary>
		private void OngetProductionOrderByOrderNoOperationCompleted(object arg) {
			if ((this.getProductionOrderByOrderNoCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getProductionOrderByOrderNoCompleted(this, new getProductionOrderByOrderNoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Despite "Async" in its name, this method blocks like the other plain methods. Its
		/// event-based form is setStockTransferAsyncEndAsync. It sends a whole stockTransfer and
		/// reads back the "stockTransfer" element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("stockTransfer", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public stockTransfer setStockTransferAsyncEnd([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
			// The stockTransfer object and requestParams are serialized in full, as elements
			// nested inside the request.
			object[] results = this.Invoke("setStockTransferAsyncEnd", new object[] {
						user,
						stocktransfer,
						requestParams});
			// Returns the stockTransfer that the service sends back, which is a new deserialized
			// object and not the instance that was passed in.
			return ((stockTransfer)(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
			this.setStockTransferAsyncEndAsync(user, stocktransfer, requestParams, null);
		}
		
		/// <summary>
		/// Event-based form of setStockTransferAsyncEnd; the returned stockTransfer arrives in
		/// setStockTransferAsyncEndCompleted.
		/// </summary>
		public void setStockTransferAsyncEndAsync(user user, stockTransfer stocktransfer, requestParams requestParams, object userState) {
			if ((this.setStockTransferAsyncEndOperationCompleted == null)) {
				this.setStockTransferAsyncEndOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetStockTransferAsyncEndOperationCompleted);
			}
			this.InvokeAsync("setStockTransferAsyncEnd", new object[] {
						user,
						stocktransfer,
						requestParams}, this.setStockTransferAsyncEndOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises setStockTransferAsyncEndCompleted with the unpacked results when a handler is
		/// attached.
		/// </summary>
		private void OnsetStockTransferAsyncEndOperationCompleted(object arg) {
			if ((this.setStockTransferAsyncEndCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.setStockTransferAsyncEndCompleted(this, new setStockTransferAsyncEndCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Has no return attribute: the response values come back through two out parameters, in
		/// the order they are declared.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public void getCurrentTimestamp([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] out System.DateTime currenttime, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] [System.Xml.Serialization.XmlIgnoreAttribute()] out bool currenttimeSpecified) {
			// An empty argument array matches the empty parameter list; the request carries
			// nothing but the operation wrapper.
			object[] results = this.Invoke("getCurrentTimestamp", new object[0]);
			// For out parameters, Invoke places the values in the results array in declaration
			// order, so index 0 is the time.
			currenttime = ((System.DateTime)(results[0]));
			// A false currenttimeSpecified means the response had no time element. In that case
			// currenttime holds the default DateTime and should not be treated as the server's
			// time.
			currenttimeSpecified = ((bool)(results[1]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getCurrentTimestampAsync() {
			this.getCurrentTimestampAsync(null);
		}
		
		/// <summary>
		/// Starts the timestamp request with no arguments. Both out values arrive later through
		/// getCurrentTimestampCompleted instead of out parameters.
		/// </summary>
		public void getCurrentTimestampAsync(object userState) {
			if ((this.getCurrentTimestampOperationCompleted == null)) {
				this.getCurrentTimestampOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCurrentTimestampOperationCompleted);
			}
			// new object[0] keeps the async request the same as the blocking one: an operation
			// with no input values.
			this.InvokeAsync("getCurrentTimestamp", new object[0], this.getCurrentTimestampOperationCompleted, userState);
		}
		
		/// <summary>
		/// The results passed on here hold both the time and its Specified flag, in the same order
		/// as the blocking call.
		/// </summary>
		private void OngetCurrentTimestampOperationCompleted(object arg) {
			if ((this.getCurrentTimestampCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getCurrentTimestampCompleted(this, new getCurrentTimestampCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Sends two filter objects plus requestParams and reads the proposals from the repeated
		/// "storageLocationProposals" element.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("storageLocationProposals", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public storageLocationProposal[] getStorageLocationProposalsByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] customFilter customFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] requestParams requestParams) {
			// queryFilter, customFilter and requestParams are serialized in this order; a null
			// filter object is left out of the request.
			object[] results = this.Invoke("getStorageLocationProposalsByFilters", new object[] {
						user,
						queryFilter,
						customFilter,
						requestParams});
			// Casts the first result to the proposal array without further checks.
			return ((storageLocationProposal[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState.
		/// </summary>
		public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams) {
			this.getStorageLocationProposalsByFiltersAsync(user, queryFilter, customFilter, requestParams, null);
		}
		
		/// <summary>
		/// Starts the filtered proposal query and routes its completion to the stored callback.
		/// </summary>
		public void getStorageLocationProposalsByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter, requestParams requestParams, object userState) {
			if ((this.getStorageLocationProposalsByFiltersOperationCompleted == null)) {
				this.getStorageLocationProposalsByFiltersOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetStorageLocationProposalsByFiltersOperationCompleted);
			}
			// The argument order must match getStorageLocationProposalsByFilters, because both use
			// the same parameter mapping.
			this.InvokeAsync("getStorageLocationProposalsByFilters", new object[] {
						user,
						queryFilter,
						customFilter,
						requestParams}, this.getStorageLocationProposalsByFiltersOperationCompleted, userState);
		}
		
		/// <summary>
		/// Raises getStorageLocationProposalsByFiltersCompleted with the unpacked results, when a
		/// handler is attached.
		/// </summary>
		private void OngetStorageLocationProposalsByFiltersOperationCompleted(object arg) {
			if ((this.getStorageLocationProposalsByFiltersCompleted != null)) {
				System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
				this.getStorageLocationProposalsByFiltersCompleted(this, new getStorageLocationProposalsByFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}
		
		/// <summary>
		/// Reads the storage location types from repeated "storageLocationTypes" elements. The
		/// userId string is sent in addition to the user object that every call carries.
		/// </summary>
		[System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		[return: System.Xml.Serialization.XmlElementAttribute("storageLocationTypes", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public storageLocationType[] getStorageLocationTypesByUser([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)] string userId) {
			// The user comes first and the userId string second, as in the signature.
			object[] results = this.Invoke("getStorageLocationTypesByUser", new object[] {
						user,
						userId});
			// Returns the deserialized type array without further processing.
			return ((storageLocationType[])(results[0]));
		}
		
		/// <summary>
		/// Passes a null userState to the overload that also takes userState.
		/// </summary>
		public void getStorageLocationTypesByUserAsync(user user, string userId) {
			this.getStorageLocationTypesByUserAsync(user, userId, null);
		}
	}
}

namespace BaseMasterData.Shared.wsGoodsReceipt {
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class GoodsReceiptManagementService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("users", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public user[] getAllUserByStoreNoAndFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string storeNo, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] customFilter customFilter) {
            object[] results = this.Invoke("getAllUserByStoreNoAndFilters", new object[] {
                        user,
                        storeNo,
                        queryFilter,
                        customFilter});
            return ((user[])(results[0]));
        }
        
        public void getAllUserByStoreNoAndFiltersAsync(user user, string storeNo, queryFilter queryFilter, customFilter customFilter) {
            this.getAllUserByStoreNoAndFiltersAsync(user, storeNo, queryFilter, customFilter, null);
        }
        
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
        
        private void OngetAllUserByStoreNoAndFiltersOperationCompleted(object arg) {
            if ((this.getAllUserByStoreNoAndFiltersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getAllUserByStoreNoAndFiltersCompleted(this, new getAllUserByStoreNoAndFiltersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setStockCorrection([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] stockCorrection stockcorrection) {
            this.Invoke("setStockCorrection", new object[] {
                        user,
                        stockcorrection});
        }
        
        public void setStockCorrectionAsync(user user, stockCorrection stockcorrection) {
            this.setStockCorrectionAsync(user, stockcorrection, null);
        }
        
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
                this.setStockCorrectionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void setPurchaseOrders([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user, [System.Xml.Serialization.XmlElementAttribute("purchaseOrders", Form=System.Xml.Schema.XmlSchemaForm.Qualified)] purchaseOrder[] purchaseOrders) {
            this.Invoke("setPurchaseOrders", new object[] {
                        user,
                        purchaseOrders});
        }
        
        public void setPurchaseOrdersAsync(user user, purchaseOrder[] purchaseOrders) {
            this.setPurchaseOrdersAsync(user, purchaseOrders, null);
        }
        
        public void setPurchaseOrdersAsync(user user, purchaseOrder[] purchaseOrders, object userState) {
            if ((this.setPurchaseOrdersOperationCompleted == null)) {
                this.setPurchaseOrdersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnsetPurchaseOrdersOperationCompleted);
            }
            this.InvokeAsync("setPurchaseOrders", new object[] {
                        user,
                        purchaseOrders}, this.setPurchaseOrdersOperationCompleted, userState);
        }
        
        private void OnsetPurchaseOrdersOperationCompleted(object arg) {
            if ((this.setPurchaseOrdersCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.setPurchaseOrdersCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("collectivePurchaseOrders", Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public collectivePurchaseOrder[] getCollectivePurchaseOrderWithoutItems([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)] user user) {
            object[] results = this.Invoke("getCollectivePurchaseOrderWithoutItems", new object[] {
                        user});
            return ((collectivePurchaseOrder[])(results[0]));
        }
        
        public void getCollectivePurchaseOrderWithoutItemsAsync(user user) {
            this.getCollectivePurchaseOrderWithoutItemsAsync(user, null);
        }
        
        public void getCollectivePurchaseOrderWithoutItemsAsync(user user, object userState) {
            if ((this.getCollectivePurchaseOrderWithoutItemsOperationCompleted == null)) {
                this.getCollectivePurchaseOrderWithoutItemsOperationCompleted = new System.Threading.SendOrPostCallback(this.OngetCollectivePurchaseOrderWithoutItemsOperationCompleted);
            }
            this.InvokeAsync("getCollectivePurchaseOrderWithoutItems", new object[] {
                        user}, this.getCollectivePurchaseOrderWithoutItemsOperationCompleted, userState);
        }
        
        private void OngetCollectivePurchaseOrderWithoutItemsOperationCompleted(object arg) {
            if ((this.getCollectivePurchaseOrderWithoutItemsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.getCollectivePurchaseOrderWithoutItemsCompleted(this, new getCollectivePurchaseOrderWithoutItemsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByFilters([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] queryFilter queryFilter, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] customFilter customFilter) {
            object[] results = this.Invoke("getStoragesByFilters", new object[] {
                        user,
                        queryFilter,
                        customFilter});
            return ((storage[])(results[0]));
        }
        
        public void getStoragesByFiltersAsync(user user, queryFilter queryFilter, customFilter customFilter) {
            this.getStoragesByFiltersAsync(user, queryFilter, customFilter, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("loginuser", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public user login([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user) {
            object[] results = this.Invoke("login", new object[] {
                        user});
            return ((user)(results[0]));
        }
        
        public void loginAsync(user user) {
            this.loginAsync(user, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("asyncTask", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public asyncTask setStockTransferAsyncBegin([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] stockTransfer stocktransfer, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] requestParams requestParams) {
            object[] results = this.Invoke("setStockTransferAsyncBegin", new object[] {
                        user,
                        stocktransfer,
                        requestParams});
            return ((asyncTask)(results[0]));
        }
        
        public void setStockTransferAsyncBeginAsync(user user, stockTransfer stocktransfer, requestParams requestParams) {
            this.setStockTransferAsyncBeginAsync(user, stocktransfer, requestParams, null);
        }
        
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
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("", RequestNamespace="http://solutions.seldanix.de/", ResponseNamespace="http://solutions.seldanix.de/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlElementAttribute("storages", Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")]
        public storage[] getStoragesByBatchNo([System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] user user, [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, Namespace="http://payment.solutions.seldanix.de/")] string batchNo) {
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
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class user : baseEntity {
        
        private System.DateTime acquistionTimeField;
        
        private bool acquistionTimeFieldSpecified;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private client[] clientListField;
        
        private deviceSystemInfo deviceSystemInfoField;
        
        private string emailField;
        
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        private string idField;
        
        private System.DateTime importtimeField;
        
        private bool importtimeFieldSpecified;
        
        private bool isInactiveField;
        
        private bool isInactiveFieldSpecified;
        
        private bool isLockedField;
        
        private bool isLockedFieldSpecified;
        
        private string languageCodeField;
        
        private string nameField;
        
        private string passwordField;
        
        private string passwordHashField;
        
        private string passwordHash2Field;
        
        private System.DateTime passwordHash2UpdateTimeField;
        
        private bool passwordHash2UpdateTimeFieldSpecified;
        
        private string requestDeviceIdField;
        
        private string sessionIdField;
        
        private string storageField;
        
        private csStorageLocationGroup[] storageLocationGroupsField;
        
        private store[] storesField;
        
        private string tokenField;
        
        private string userCommentField;
        
        private userRole userRoleField;
        
        private string userTypeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquistionTime {
            get {
                return this.acquistionTimeField;
            }
            set {
                this.acquistionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquistionTimeSpecified {
            get {
                return this.acquistionTimeFieldSpecified;
            }
            set {
                this.acquistionTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSpecified {
            get {
                return this.clientFieldSpecified;
            }
            set {
                this.clientFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("clientList", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public client[] clientList {
            get {
                return this.clientListField;
            }
            set {
                this.clientListField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deviceSystemInfo deviceSystemInfo {
            get {
                return this.deviceSystemInfoField;
            }
            set {
                this.deviceSystemInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
       [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exportTime {
            get {
                return this.exportTimeField;
            }
            set {
                this.exportTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTimeSpecified {
            get {
                return this.exportTimeFieldSpecified;
            }
            set {
                this.exportTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importtime {
            get {
                return this.importtimeField;
            }
            set {
                this.importtimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importtimeSpecified {
            get {
                return this.importtimeFieldSpecified;
            }
            set {
                this.importtimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isInactive {
            get {
                return this.isInactiveField;
            }
            set {
                this.isInactiveField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isInactiveSpecified {
            get {
                return this.isInactiveFieldSpecified;
            }
            set {
                this.isInactiveFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isLocked {
            get {
                return this.isLockedField;
            }
            set {
                this.isLockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isLockedSpecified {
            get {
                return this.isLockedFieldSpecified;
            }
            set {
                this.isLockedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string languageCode {
            get {
                return this.languageCodeField;
            }
            set {
                this.languageCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string password {
            get {
                return this.passwordField;
            }
            set {
                this.passwordField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passwordHash {
            get {
                return this.passwordHashField;
            }
            set {
                this.passwordHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string passwordHash2 {
            get {
                return this.passwordHash2Field;
            }
            set {
                this.passwordHash2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime passwordHash2UpdateTime {
            get {
                return this.passwordHash2UpdateTimeField;
            }
            set {
                this.passwordHash2UpdateTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool passwordHash2UpdateTimeSpecified {
            get {
                return this.passwordHash2UpdateTimeFieldSpecified;
            }
            set {
                this.passwordHash2UpdateTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestDeviceId {
            get {
                return this.requestDeviceIdField;
            }
            set {
                this.requestDeviceIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sessionId {
            get {
                return this.sessionIdField;
            }
            set {
                this.sessionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("storageLocationGroups", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public csStorageLocationGroup[] storageLocationGroups {
            get {
                return this.storageLocationGroupsField;
            }
            set {
                this.storageLocationGroupsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("stores", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public store[] stores {
            get {
                return this.storesField;
            }
            set {
                this.storesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userComment {
            get {
                return this.userCommentField;
            }
            set {
                this.userCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public userRole userRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userType {
            get {
                return this.userTypeField;
            }
            set {
                this.userTypeField = value;
            }
        }
    }
}

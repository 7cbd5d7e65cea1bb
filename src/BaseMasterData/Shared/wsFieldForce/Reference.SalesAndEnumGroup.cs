namespace BaseMasterData.Shared.wsFieldForce {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class sales : baseEntity {
        
        private bool acknowledgementsField;
        
        private bool acknowledgementsFieldSpecified;
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string costCenterField;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string customerCityField;
        
        private string customerCommentField;
        
        private string customerContactField;
        
        private string customerContactFaxField;
        
        private string customerContactTelephoneField;
        
        private string customerCountryField;
        
        private string customerGroupField;
        
        private string customerNameField;
        
        private string customerName2Field;
        
        private string customerNoField;
        
        private string customerPostcodeField;
        
        private string customerPurchaseOrderField;
        
        private byte[] customerSignField;
        
        private string customerSignNameField;
        
        private string customerStreetField;
        
        private System.DateTime deliveryDateField;
        
        private bool deliveryDateFieldSpecified;
        
        private string deliveryTypeField;
        
        private string deviceSerialField;
        
        private double discountPercentageField;
        
        private bool discountPercentageFieldSpecified;
        
        private System.DateTime exporttimeField;
        
        private bool exporttimeFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private string invoiceNoField;
        
        private salesItem[] itemsField;
        
        private string orderText1Field;
        
        private string orderText2Field;
        
        private string orderText3Field;
        
        private int orderTypeField;
        
        private bool orderTypeFieldSpecified;
        
        private string ordernoField;
        
        private payment[] paymentsField;
        
        private int printtypeField;
        
        private bool printtypeFieldSpecified;
        
        private string salesOrderIdField;
        
        private bool salesPerformedField;
        
        private bool salesPerformedFieldSpecified;
        
        private double shippingcostsField;
        
        private bool shippingcostsFieldSpecified;
        
        private string storageField;
        
        private string storeNoField;
        
        private bool temporaryField;
        
        private bool temporaryFieldSpecified;
        
        private string termsOfPaymentField;
        
        private int termsOfPaymentIdField;
        
        private bool termsOfPaymentIdFieldSpecified;
        
        private double totalSumField;
        
        private bool totalSumFieldSpecified;
        
        private string transactionIdField;
        
        private byte[] userSignField;
        
        private string userSignNameField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool acknowledgements {
            get {
                return this.acknowledgementsField;
            }
            set {
                this.acknowledgementsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acknowledgementsSpecified {
            get {
                return this.acknowledgementsFieldSpecified;
            }
            set {
                this.acknowledgementsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId {
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName {
            get {
                return this.acquisitionUserNameField;
            }
            set {
                this.acquisitionUserNameField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string costCenter {
            get {
                return this.costCenterField;
            }
            set {
                this.costCenterField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime creationDate {
            get {
                return this.creationDateField;
            }
            set {
                this.creationDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool creationDateSpecified {
            get {
                return this.creationDateFieldSpecified;
            }
            set {
                this.creationDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1 {
            get {
                return this.customInt1Field;
            }
            set {
                this.customInt1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified {
            get {
                return this.customInt1FieldSpecified;
            }
            set {
                this.customInt1FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2 {
            get {
                return this.customInt2Field;
            }
            set {
                this.customInt2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified {
            get {
                return this.customInt2FieldSpecified;
            }
            set {
                this.customInt2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerCity {
            get {
                return this.customerCityField;
            }
            set {
                this.customerCityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerComment {
            get {
                return this.customerCommentField;
            }
            set {
                this.customerCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerContact {
            get {
                return this.customerContactField;
            }
            set {
                this.customerContactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerContactFax {
            get {
                return this.customerContactFaxField;
            }
            set {
                this.customerContactFaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerContactTelephone {
            get {
                return this.customerContactTelephoneField;
            }
            set {
                this.customerContactTelephoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerCountry {
            get {
                return this.customerCountryField;
            }
            set {
                this.customerCountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerGroup {
            get {
                return this.customerGroupField;
            }
            set {
                this.customerGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerName {
            get {
                return this.customerNameField;
            }
            set {
                this.customerNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerName2 {
            get {
                return this.customerName2Field;
            }
            set {
                this.customerName2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerNo {
            get {
                return this.customerNoField;
            }
            set {
                this.customerNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerPostcode {
            get {
                return this.customerPostcodeField;
            }
            set {
                this.customerPostcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerPurchaseOrder {
            get {
                return this.customerPurchaseOrderField;
            }
            set {
                this.customerPurchaseOrderField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] customerSign {
            get {
                return this.customerSignField;
            }
            set {
                this.customerSignField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerSignName {
            get {
                return this.customerSignNameField;
            }
            set {
                this.customerSignNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerStreet {
            get {
                return this.customerStreetField;
            }
            set {
                this.customerStreetField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime deliveryDate {
            get {
                return this.deliveryDateField;
            }
            set {
                this.deliveryDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveryDateSpecified {
            get {
                return this.deliveryDateFieldSpecified;
            }
            set {
                this.deliveryDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deliveryType {
            get {
                return this.deliveryTypeField;
            }
            set {
                this.deliveryTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceSerial {
            get {
                return this.deviceSerialField;
            }
            set {
                this.deviceSerialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double discountPercentage {
            get {
                return this.discountPercentageField;
            }
            set {
                this.discountPercentageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountPercentageSpecified {
            get {
                return this.discountPercentageFieldSpecified;
            }
            set {
                this.discountPercentageFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exporttime {
            get {
                return this.exporttimeField;
            }
            set {
                this.exporttimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exporttimeSpecified {
            get {
                return this.exporttimeFieldSpecified;
            }
            set {
                this.exporttimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string invoiceNo {
            get {
                return this.invoiceNoField;
            }
            set {
                this.invoiceNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("items", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public salesItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderText1 {
            get {
                return this.orderText1Field;
            }
            set {
                this.orderText1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderText2 {
            get {
                return this.orderText2Field;
            }
            set {
                this.orderText2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderText3 {
            get {
                return this.orderText3Field;
            }
            set {
                this.orderText3Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int orderType {
            get {
                return this.orderTypeField;
            }
            set {
                this.orderTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderTypeSpecified {
            get {
                return this.orderTypeFieldSpecified;
            }
            set {
                this.orderTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderno {
            get {
                return this.ordernoField;
            }
            set {
                this.ordernoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("payments", IsNullable=true, Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public payment[] payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int printtype {
            get {
                return this.printtypeField;
            }
            set {
                this.printtypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool printtypeSpecified {
            get {
                return this.printtypeFieldSpecified;
            }
            set {
                this.printtypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string salesOrderId {
            get {
                return this.salesOrderIdField;
            }
            set {
                this.salesOrderIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool salesPerformed {
            get {
                return this.salesPerformedField;
            }
            set {
                this.salesPerformedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salesPerformedSpecified {
            get {
                return this.salesPerformedFieldSpecified;
            }
            set {
                this.salesPerformedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double shippingcosts {
            get {
                return this.shippingcostsField;
            }
            set {
                this.shippingcostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shippingcostsSpecified {
            get {
                return this.shippingcostsFieldSpecified;
            }
            set {
                this.shippingcostsFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storeNo {
            get {
                return this.storeNoField;
            }
            set {
                this.storeNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool temporary {
            get {
                return this.temporaryField;
            }
            set {
                this.temporaryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temporarySpecified {
            get {
                return this.temporaryFieldSpecified;
            }
            set {
                this.temporaryFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string termsOfPayment {
            get {
                return this.termsOfPaymentField;
            }
            set {
                this.termsOfPaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int termsOfPaymentId {
            get {
                return this.termsOfPaymentIdField;
            }
            set {
                this.termsOfPaymentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termsOfPaymentIdSpecified {
            get {
                return this.termsOfPaymentIdFieldSpecified;
            }
            set {
                this.termsOfPaymentIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double totalSum {
            get {
                return this.totalSumField;
            }
            set {
                this.totalSumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool totalSumSpecified {
            get {
                return this.totalSumFieldSpecified;
            }
            set {
                this.totalSumFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transactionId {
            get {
                return this.transactionIdField;
            }
            set {
                this.transactionIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] userSign {
            get {
                return this.userSignField;
            }
            set {
                this.userSignField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userSignName {
            get {
                return this.userSignNameField;
            }
            set {
                this.userSignNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class enumGroup : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        private string descriptionField;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private bool isLockedField;
        
        private bool isLockedFieldSpecified;
        
        private string moduleIdField;
        
        private string moduleNameField;
        
        private string titleField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId {
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName {
            get {
                return this.acquisitionUserNameField;
            }
            set {
                this.acquisitionUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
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
        public string moduleId {
            get {
                return this.moduleIdField;
            }
            set {
                this.moduleIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string moduleName {
            get {
                return this.moduleNameField;
            }
            set {
                this.moduleNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class @enum : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        private string colorField;
        
        private enumGroup csEnumGroupField;
        
        private string descriptionField;
        
        private int enumValueField;
        
        private bool enumValueFieldSpecified;
        
        private string idField;
        
        private string imageUrlField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private bool isLockedField;
        
        private bool isLockedFieldSpecified;
        
        private string titleField;

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId {
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName {
            get {
                return this.acquisitionUserNameField;
            }
            set {
                this.acquisitionUserNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string color {
            get {
                return this.colorField;
            }
            set {
                this.colorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public enumGroup csEnumGroup {
            get {
                return this.csEnumGroupField;
            }
            set {
                this.csEnumGroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int enumValue {
            get {
                return this.enumValueField;
            }
            set {
                this.enumValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool enumValueSpecified {
            get {
                return this.enumValueFieldSpecified;
            }
            set {
                this.enumValueFieldSpecified = value;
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
        public string imageUrl {
            get {
                return this.imageUrlField;
            }
            set {
                this.imageUrlField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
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
        public string title {
            get {
                return this.titleField;
            }
            set {
                this.titleField = value;
            }
        }
    }
}

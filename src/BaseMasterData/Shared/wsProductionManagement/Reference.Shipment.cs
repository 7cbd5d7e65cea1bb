namespace BaseMasterData.Shared.wsProductionManagement {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class shipment : baseEntity {
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private employee addresseeField;
        
        private string addressee_emailField;
        
        private string addressee_identitycardField;
        
        private string addressee_lastnameField;
        
        private string addressee_nameField;
        
        private string airportField;
        
        private string cartNoField;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string commentField;
        
        private string comment2Field;
        
        private double containedQuantityField;
        
        private bool containedQuantityFieldSpecified;

        private string containedQuantityUnitField;

        private string containerIdField;
        
        private string correlationGroupField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private customer customerField;
        
        private string customer2IdField;
        
        private System.DateTime deadlineField;
        
        private bool deadlineFieldSpecified;
        
        private bool declarableField;
        
        private bool declarableFieldSpecified;
        
        private System.DateTime declareTimeField;
        
        private bool declareTimeFieldSpecified;

        private bool deliveredField;

        private bool deliveredFieldSpecified;

        private deliveryAddress deliveryAddressField;

        private System.DateTime deliveryDateField;

        private bool deliveryDateFieldSpecified;

        private System.DateTime exportTimeField;

        private bool exportTimeFieldSpecified;

        private freightCarrier freightCarrierField;

        private string freightCarrierNameField;

        private bool generateDeliveryShiplistOrderField;

        private bool generateDeliveryShiplistOrderFieldSpecified;

        private int idField;

        private bool idFieldSpecified;

        private System.DateTime importTimeField;

        private bool importTimeFieldSpecified;

        private bool isDamagedField;

        private bool isDamagedFieldSpecified;

        private location locationField;

        private string locationNameField;

        private string mdeIdField;

        private string mrnField;

        private int newestShipmentHistoryIdField;

        private bool newestShipmentHistoryIdFieldSpecified;

        private System.DateTime notificationDateField;

        private bool notificationDateFieldSpecified;

        private int orderIdField;

        private bool orderIdFieldSpecified;

        private parcel[] parcelsField;

        private string parentShipmentIdField;

        private double priceField;

        private bool priceFieldSpecified;

        private System.DateTime proofOfDeliveryDateField;

        private bool proofOfDeliveryDateFieldSpecified;

        private string referenceNoField;

        private string relatedShipmentNoField;

        private sender senderField;

        private string senderNameField;

        private string shipmentContainerTypeTextField;

        private string shipmentNoField;

        private string shipmentNo2Field;

        private int shipmentStatusField;

        private bool shipmentStatusFieldSpecified;

        private int shipmentTypeField;

        private bool shipmentTypeFieldSpecified;

        private byte[] signField;

        private string signTextField;

        private customer sourceCustomerField;

        private deliveryAddress sourceDeliveryAddressField;

        private string sourceTourInstanceItemIdField;

        private string storageField;

        private string storageBinField;

        private string storageBinCodeField;

        private string storageLocationIdField;

        private string storageLocationTextField;

        private string storageSectionField;

        private bool temporaryField;

        private bool temporaryFieldSpecified;

        private System.DateTime tourDateField;

        private bool tourDateFieldSpecified;

        private string tourInstanceIdField;

        private string tourInstanceItemIdField;

        private string tourNoField;

        private System.DateTime tourTimeField;

        private bool tourTimeFieldSpecified;

        private string transactionIdField;

        private string useridField;

        private double volumeWeightField;

        private bool volumeWeightFieldSpecified;

        private double weightField;

        private bool weightFieldSpecified;
        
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
        public employee addressee {
            get {
                return this.addresseeField;
            }
            set {
                this.addresseeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addressee_email {
            get {
                return this.addressee_emailField;
            }
            set {
                this.addressee_emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addressee_identitycard {
            get {
                return this.addressee_identitycardField;
            }
            set {
                this.addressee_identitycardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addressee_lastname {
            get {
                return this.addressee_lastnameField;
            }
            set {
                this.addressee_lastnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string addressee_name {
            get {
                return this.addressee_nameField;
            }
            set {
                this.addressee_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string airport {
            get {
                return this.airportField;
            }
            set {
                this.airportField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string cartNo {
            get {
                return this.cartNoField;
            }
            set {
                this.cartNoField = value;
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
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment2 {
            get {
                return this.comment2Field;
            }
            set {
                this.comment2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double containedQuantity {
            get {
                return this.containedQuantityField;
            }
            set {
                this.containedQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool containedQuantitySpecified {
            get {
                return this.containedQuantityFieldSpecified;
            }
            set {
                this.containedQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string containedQuantityUnit {
            get {
                return this.containedQuantityUnitField;
            }
            set {
                this.containedQuantityUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string containerId {
            get {
                return this.containerIdField;
            }
            set {
                this.containerIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string correlationGroup {
            get {
                return this.correlationGroupField;
            }
            set {
                this.correlationGroupField = value;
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
        public customer customer {
            get {
                return this.customerField;
            }
            set {
                this.customerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form= System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customer2Id {
            get {
                return this.customer2IdField;
            }
            set {
                this.customer2IdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime deadline {
            get {
                return this.deadlineField;
            }
            set {
                this.deadlineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deadlineSpecified {
            get {
                return this.deadlineFieldSpecified;
            }
            set {
                this.deadlineFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool declarable {
            get {
                return this.declarableField;
            }
            set {
                this.declarableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool declarableSpecified {
            get {
                return this.declarableFieldSpecified;
            }
            set {
                this.declarableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime declareTime {
            get {
                return this.declareTimeField;
            }
            set {
                this.declareTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool declareTimeSpecified {
            get {
                return this.declareTimeFieldSpecified;
            }
            set {
                this.declareTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool delivered {
            get {
                return this.deliveredField;
            }
            set {
                this.deliveredField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveredSpecified {
            get {
                return this.deliveredFieldSpecified;
            }
            set {
                this.deliveredFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryAddress deliveryAddress {
            get {
                return this.deliveryAddressField;
            }
            set {
                this.deliveryAddressField = value;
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
        public freightCarrier freightCarrier {
            get {
                return this.freightCarrierField;
            }
            set {
                this.freightCarrierField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string freightCarrierName {
            get {
                return this.freightCarrierNameField;
            }
            set {
                this.freightCarrierNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool generateDeliveryShiplistOrder {
            get {
                return this.generateDeliveryShiplistOrderField;
            }
            set {
                this.generateDeliveryShiplistOrderField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool generateDeliveryShiplistOrderSpecified {
            get {
                return this.generateDeliveryShiplistOrderFieldSpecified;
            }
            set {
                this.generateDeliveryShiplistOrderFieldSpecified = value;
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
        public bool isDamaged {
            get {
                return this.isDamagedField;
            }
            set {
                this.isDamagedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDamagedSpecified {
            get {
                return this.isDamagedFieldSpecified;
            }
            set {
                this.isDamagedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public location location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string locationName {
            get {
                return this.locationNameField;
            }
            set {
                this.locationNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mdeId {
            get {
                return this.mdeIdField;
            }
            set {
                this.mdeIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string mrn {
            get {
                return this.mrnField;
            }
            set {
                this.mrnField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int newestShipmentHistoryId {
            get {
                return this.newestShipmentHistoryIdField;
            }
            set {
                this.newestShipmentHistoryIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool newestShipmentHistoryIdSpecified {
            get {
                return this.newestShipmentHistoryIdFieldSpecified;
            }
            set {
                this.newestShipmentHistoryIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime notificationDate {
            get {
                return this.notificationDateField;
            }
            set {
                this.notificationDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool notificationDateSpecified {
            get {
                return this.notificationDateFieldSpecified;
            }
            set {
                this.notificationDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int orderId {
            get {
                return this.orderIdField;
            }
            set {
                this.orderIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderIdSpecified {
            get {
                return this.orderIdFieldSpecified;
            }
            set {
                this.orderIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("parcels", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public parcel[] parcels {
            get {
                return this.parcelsField;
            }
            set {
                this.parcelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parentShipmentId {
            get {
                return this.parentShipmentIdField;
            }
            set {
                this.parentShipmentIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime proofOfDeliveryDate {
            get {
                return this.proofOfDeliveryDateField;
            }
            set {
                this.proofOfDeliveryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool proofOfDeliveryDateSpecified {
            get {
                return this.proofOfDeliveryDateFieldSpecified;
            }
            set {
                this.proofOfDeliveryDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenceNo {
            get {
                return this.referenceNoField;
            }
            set {
                this.referenceNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relatedShipmentNo {
            get {
                return this.relatedShipmentNoField;
            }
            set {
                this.relatedShipmentNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public sender sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string senderName {
            get {
                return this.senderNameField;
            }
            set {
                this.senderNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentContainerTypeText {
            get {
                return this.shipmentContainerTypeTextField;
            }
            set {
                this.shipmentContainerTypeTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentNo {
            get {
                return this.shipmentNoField;
            }
            set {
                this.shipmentNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string shipmentNo2 {
            get {
                return this.shipmentNo2Field;
            }
            set {
                this.shipmentNo2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int shipmentStatus {
            get {
                return this.shipmentStatusField;
            }
            set {
                this.shipmentStatusField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shipmentStatusSpecified {
            get {
                return this.shipmentStatusFieldSpecified;
            }
            set {
                this.shipmentStatusFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int shipmentType {
            get {
                return this.shipmentTypeField;
            }
            set {
                this.shipmentTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool shipmentTypeSpecified {
            get {
                return this.shipmentTypeFieldSpecified;
            }
            set {
                this.shipmentTypeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] sign {
            get {
                return this.signField;
            }
            set {
                this.signField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string signText {
            get {
                return this.signTextField;
            }
            set {
                this.signTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public customer sourceCustomer {
            get {
                return this.sourceCustomerField;
            }
            set {
                this.sourceCustomerField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public deliveryAddress sourceDeliveryAddress {
            get {
                return this.sourceDeliveryAddressField;
            }
            set {
                this.sourceDeliveryAddressField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sourceTourInstanceItemId {
            get {
                return this.sourceTourInstanceItemIdField;
            }
            set {
                this.sourceTourInstanceItemIdField = value;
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
        public string storageBin {
            get {
                return this.storageBinField;
            }
            set {
                this.storageBinField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBinCode {
            get {
                return this.storageBinCodeField;
            }
            set {
                this.storageBinCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageLocationId {
            get {
                return this.storageLocationIdField;
            }
            set {
                this.storageLocationIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageLocationText {
            get {
                return this.storageLocationTextField;
            }
            set {
                this.storageLocationTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageSection {
            get {
                return this.storageSectionField;
            }
            set {
                this.storageSectionField = value;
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
        public System.DateTime tourDate {
            get {
                return this.tourDateField;
            }
            set {
                this.tourDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tourDateSpecified {
            get {
                return this.tourDateFieldSpecified;
            }
            set {
                this.tourDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tourInstanceId {
            get {
                return this.tourInstanceIdField;
            }
            set {
                this.tourInstanceIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tourInstanceItemId {
            get {
                return this.tourInstanceItemIdField;
            }
            set {
                this.tourInstanceItemIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tourNo {
            get {
                return this.tourNoField;
            }
            set {
                this.tourNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime tourTime {
            get {
                return this.tourTimeField;
            }
            set {
                this.tourTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tourTimeSpecified {
            get {
                return this.tourTimeFieldSpecified;
            }
            set {
                this.tourTimeFieldSpecified = value;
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

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userid {
            get {
                return this.useridField;
            }
            set {
                this.useridField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double volumeWeight {
            get {
                return this.volumeWeightField;
            }
            set {
                this.volumeWeightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool volumeWeightSpecified {
            get {
                return this.volumeWeightFieldSpecified;
            }
            set {
                this.volumeWeightFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
    }
}

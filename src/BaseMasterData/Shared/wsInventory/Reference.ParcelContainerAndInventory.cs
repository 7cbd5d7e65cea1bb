namespace BaseMasterData.Shared.wsInventory {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class parcel : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private bool deletedField;
        
        private bool deletedFieldSpecified;
        
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        private double heightField;
        
        private bool heightFieldSpecified;
        
        private string idField;
        
        private byte[] image1Field;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private parcelItem[] itemsField;
        
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        private location locationField;
        
        private string locationNameField;
        
        private string parcelCommentField;
        
        private parcelType parcelTypeField;
        
        private string parcelTypeNameField;
        
        private string parcelidField;
        
        private System.DateTime pickupDateField;
        
        private bool pickupDateFieldSpecified;
        
        private byte[] pickupPersonSignField;
        
        private string pickupPersonSignStringField;
        
        private string pickupperson_emailField;
        
        private string pickupperson_identitycardField;
        
        private string pickupperson_lastnameField;
        
        private string pickupperson_nameField;
        
        private System.DateTime remindDateField;
        
        private bool remindDateFieldSpecified;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private double widthField;
        
        private bool widthFieldSpecified;
        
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
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletedSpecified {
            get {
                return this.deletedFieldSpecified;
            }
            set {
                this.deletedFieldSpecified = value;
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
        public double height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] image1 {
            get {
                return this.image1Field;
            }
            set {
                this.image1Field = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public parcelItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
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
        public string parcelComment {
            get {
                return this.parcelCommentField;
            }
            set {
                this.parcelCommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public parcelType parcelType {
            get {
                return this.parcelTypeField;
            }
            set {
                this.parcelTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parcelTypeName {
            get {
                return this.parcelTypeNameField;
            }
            set {
                this.parcelTypeNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string parcelid {
            get {
                return this.parcelidField;
            }
            set {
                this.parcelidField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime pickupDate {
            get {
                return this.pickupDateField;
            }
            set {
                this.pickupDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickupDateSpecified {
            get {
                return this.pickupDateFieldSpecified;
            }
            set {
                this.pickupDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, DataType="base64Binary")]
        public byte[] pickupPersonSign {
            get {
                return this.pickupPersonSignField;
            }
            set {
                this.pickupPersonSignField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupPersonSignString {
            get {
                return this.pickupPersonSignStringField;
            }
            set {
                this.pickupPersonSignStringField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupperson_email {
            get {
                return this.pickupperson_emailField;
            }
            set {
                this.pickupperson_emailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupperson_identitycard {
            get {
                return this.pickupperson_identitycardField;
            }
            set {
                this.pickupperson_identitycardField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupperson_lastname {
            get {
                return this.pickupperson_lastnameField;
            }
            set {
                this.pickupperson_lastnameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string pickupperson_name {
            get {
                return this.pickupperson_nameField;
            }
            set {
                this.pickupperson_nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime remindDate {
            get {
                return this.remindDateField;
            }
            set {
                this.remindDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool remindDateSpecified {
            get {
                return this.remindDateFieldSpecified;
            }
            set {
                this.remindDateFieldSpecified = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class container : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private containerType containerTypeField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        private bool finishedField;
        
        private bool finishedFieldSpecified;
        
        private string idField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private parcel[] parcelsField;
        
        private string serialNoField;
        
        private string storageField;
        
        private string storageBinField;
        
        private string storageBinCodeField;
        
        private storageLocation storageLocationField;
        
        private string storageSectionField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime
        {
            get
            {
                return this.acquisitionTimeField;
            }
            set
            {
                this.acquisitionTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified
        {
            get
            {
                return this.acquisitionTimeFieldSpecified;
            }
            set
            {
                this.acquisitionTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId
        {
            get
            {
                return this.acquisitionUserIdField;
            }
            set
            {
                this.acquisitionUserIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName
        {
            get
            {
                return this.acquisitionUserNameField;
            }
            set
            {
                this.acquisitionUserNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client
        {
            get
            {
                return this.clientField;
            }
            set
            {
                this.clientField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSpecified
        {
            get
            {
                return this.clientFieldSpecified;
            }
            set
            {
                this.clientFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType containerType
        {
            get
            {
                return this.containerTypeField;
            }
            set
            {
                this.containerTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1
        {
            get
            {
                return this.custom1Field;
            }
            set
            {
                this.custom1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2
        {
            get
            {
                return this.custom2Field;
            }
            set
            {
                this.custom2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1
        {
            get
            {
                return this.customInt1Field;
            }
            set
            {
                this.customInt1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified
        {
            get
            {
                return this.customInt1FieldSpecified;
            }
            set
            {
                this.customInt1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2
        {
            get
            {
                return this.customInt2Field;
            }
            set
            {
                this.customInt2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified
        {
            get
            {
                return this.customInt2FieldSpecified;
            }
            set
            {
                this.customInt2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exportTime
        {
            get
            {
                return this.exportTimeField;
            }
            set
            {
                this.exportTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTimeSpecified
        {
            get
            {
                return this.exportTimeFieldSpecified;
            }
            set
            {
                this.exportTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool finished
        {
            get
            {
                return this.finishedField;
            }
            set
            {
                this.finishedField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool finishedSpecified
        {
            get
            {
                return this.finishedFieldSpecified;
            }
            set
            {
                this.finishedFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime
        {
            get
            {
                return this.importTimeField;
            }
            set
            {
                this.importTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified
        {
            get
            {
                return this.importTimeFieldSpecified;
            }
            set
            {
                this.importTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("parcels", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public parcel[] parcels
        {
            get
            {
                return this.parcelsField;
            }
            set
            {
                this.parcelsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo
        {
            get
            {
                return this.serialNoField;
            }
            set
            {
                this.serialNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storage
        {
            get
            {
                return this.storageField;
            }
            set
            {
                this.storageField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBin
        {
            get
            {
                return this.storageBinField;
            }
            set
            {
                this.storageBinField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBinCode
        {
            get
            {
                return this.storageBinCodeField;
            }
            set
            {
                this.storageBinCodeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation storageLocation
        {
            get
            {
                return this.storageLocationField;
            }
            set
            {
                this.storageLocationField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageSection
        {
            get
            {
                return this.storageSectionField;
            }
            set
            {
                this.storageSectionField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class inventory : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private byte[] acquisitionUserSignField;
        
        private string acquisitionUserSignTextField;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string commentField;
        
        private byte[] counterSignField;
        
        private string counterusernameField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string deviceIdField;
        
        private string deviceNoField;
        
        private System.DateTime exporttimeField;
        
        private bool exporttimeFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private System.DateTime importtimeField;
        
        private bool importtimeFieldSpecified;
        
        private System.DateTime inventoryDateField;
        
        private bool inventoryDateFieldSpecified;
        
        private inventoryInstance inventoryInstanceField;
        
        private string inventoryOrderIdField;
        
        private int inventoryRecountIdField;
        
        private bool inventoryRecountIdFieldSpecified;
        
        private inventoryItem[] itemsField;
        
        private string printidField;
        
        private double quantitySumField;
        
        private bool quantitySumFieldSpecified;
        
        private string sectionNoField;
        
        private string storeNoField;
        
        private bool temporaryField;
        
        private bool temporaryFieldSpecified;
        
        private string transactionIdField;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime
        {
            get
            {
                return this.acquisitionTimeField;
            }
            set
            {
                this.acquisitionTimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified
        {
            get
            {
                return this.acquisitionTimeFieldSpecified;
            }
            set
            {
                this.acquisitionTimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId
        {
            get
            {
                return this.acquisitionUserIdField;
            }
            set
            {
                this.acquisitionUserIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName
        {
            get
            {
                return this.acquisitionUserNameField;
            }
            set
            {
                this.acquisitionUserNameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] acquisitionUserSign
        {
            get
            {
                return this.acquisitionUserSignField;
            }
            set
            {
                this.acquisitionUserSignField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserSignText
        {
            get
            {
                return this.acquisitionUserSignTextField;
            }
            set
            {
                this.acquisitionUserSignTextField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client
        {
            get
            {
                return this.clientField;
            }
            set
            {
                this.clientField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSpecified
        {
            get
            {
                return this.clientFieldSpecified;
            }
            set
            {
                this.clientFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment
        {
            get
            {
                return this.commentField;
            }
            set
            {
                this.commentField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified, DataType = "base64Binary")]
        public byte[] counterSign
        {
            get
            {
                return this.counterSignField;
            }
            set
            {
                this.counterSignField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string counterusername
        {
            get
            {
                return this.counterusernameField;
            }
            set
            {
                this.counterusernameField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1
        {
            get
            {
                return this.custom1Field;
            }
            set
            {
                this.custom1Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2
        {
            get
            {
                return this.custom2Field;
            }
            set
            {
                this.custom2Field = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1
        {
            get
            {
                return this.customInt1Field;
            }
            set
            {
                this.customInt1Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified
        {
            get
            {
                return this.customInt1FieldSpecified;
            }
            set
            {
                this.customInt1FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2
        {
            get
            {
                return this.customInt2Field;
            }
            set
            {
                this.customInt2Field = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified
        {
            get
            {
                return this.customInt2FieldSpecified;
            }
            set
            {
                this.customInt2FieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceId
        {
            get
            {
                return this.deviceIdField;
            }
            set
            {
                this.deviceIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string deviceNo
        {
            get
            {
                return this.deviceNoField;
            }
            set
            {
                this.deviceNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exporttime
        {
            get
            {
                return this.exporttimeField;
            }
            set
            {
                this.exporttimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exporttimeSpecified
        {
            get
            {
                return this.exporttimeFieldSpecified;
            }
            set
            {
                this.exporttimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id
        {
            get
            {
                return this.idField;
            }
            set
            {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified
        {
            get
            {
                return this.idFieldSpecified;
            }
            set
            {
                this.idFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importtime
        {
            get
            {
                return this.importtimeField;
            }
            set
            {
                this.importtimeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importtimeSpecified
        {
            get
            {
                return this.importtimeFieldSpecified;
            }
            set
            {
                this.importtimeFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime inventoryDate
        {
            get
            {
                return this.inventoryDateField;
            }
            set
            {
                this.inventoryDateField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inventoryDateSpecified
        {
            get
            {
                return this.inventoryDateFieldSpecified;
            }
            set
            {
                this.inventoryDateFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public inventoryInstance inventoryInstance
        {
            get
            {
                return this.inventoryInstanceField;
            }
            set
            {
                this.inventoryInstanceField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inventoryOrderId
        {
            get
            {
                return this.inventoryOrderIdField;
            }
            set
            {
                this.inventoryOrderIdField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int inventoryRecountId
        {
            get
            {
                return this.inventoryRecountIdField;
            }
            set
            {
                this.inventoryRecountIdField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inventoryRecountIdSpecified
        {
            get
            {
                return this.inventoryRecountIdFieldSpecified;
            }
            set
            {
                this.inventoryRecountIdFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("items", Form = System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable = true)]
        public inventoryItem[] items
        {
            get
            {
                return this.itemsField;
            }
            set
            {
                this.itemsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string printid
        {
            get
            {
                return this.printidField;
            }
            set
            {
                this.printidField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double quantitySum
        {
            get
            {
                return this.quantitySumField;
            }
            set
            {
                this.quantitySumField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySumSpecified
        {
            get
            {
                return this.quantitySumFieldSpecified;
            }
            set
            {
                this.quantitySumFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sectionNo
        {
            get
            {
                return this.sectionNoField;
            }
            set
            {
                this.sectionNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storeNo
        {
            get
            {
                return this.storeNoField;
            }
            set
            {
                this.storeNoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool temporary
        {
            get
            {
                return this.temporaryField;
            }
            set
            {
                this.temporaryField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temporarySpecified
        {
            get
            {
                return this.temporaryFieldSpecified;
            }
            set
            {
                this.temporaryFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string transactionId
        {
            get
            {
                return this.transactionIdField;
            }
            set
            {
                this.transactionIdField = value;
            }
        }
    }
}

namespace BaseMasterData.Shared.wsFieldForce {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public partial class csStorageLocationGroup : CsStorageLocationGroupBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public partial class gpsData {
        
        private double accuracyHorizontalField;
        
        private bool accuracyHorizontalFieldSpecified;
        
        private double accuracyVerticalField;
        
        private bool accuracyVerticalFieldSpecified;
        
        private double altitudeField;
        
        private bool altitudeFieldSpecified;
        
        private double courseField;
        
        private bool courseFieldSpecified;
        
        private string dilutionOfPrecisionRatingField;
        
        private string fixQualityField;
        
        private decimal geoidheightField;
        
        private bool geoidheightFieldSpecified;
        
        private double hdopField;
        
        private bool hdopFieldSpecified;
        
        private decimal latitudeField;
        
        private bool latitudeFieldSpecified;
        
        private decimal longitudeField;
        
        private bool longitudeFieldSpecified;
        
        private double pdopField;
        
        private bool pdopFieldSpecified;
        
        private string satBlocksField;
        
        private string satClassesField;
        
        private int satCountField;
        
        private bool satCountFieldSpecified;
        
        private string satNamesField;
        
        private double speedField;
        
        private bool speedFieldSpecified;
        
        private System.DateTime timeoffixField;
        
        private bool timeoffixFieldSpecified;
        
        private double vdopField;
        
        private bool vdopFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double accuracyHorizontal {
            get {
                return this.accuracyHorizontalField;
            }
            set {
                this.accuracyHorizontalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accuracyHorizontalSpecified {
            get {
                return this.accuracyHorizontalFieldSpecified;
            }
            set {
                this.accuracyHorizontalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double accuracyVertical {
            get {
                return this.accuracyVerticalField;
            }
            set {
                this.accuracyVerticalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool accuracyVerticalSpecified {
            get {
                return this.accuracyVerticalFieldSpecified;
            }
            set {
                this.accuracyVerticalFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double altitude {
            get {
                return this.altitudeField;
            }
            set {
                this.altitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool altitudeSpecified {
            get {
                return this.altitudeFieldSpecified;
            }
            set {
                this.altitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double course {
            get {
                return this.courseField;
            }
            set {
                this.courseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool courseSpecified {
            get {
                return this.courseFieldSpecified;
            }
            set {
                this.courseFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string dilutionOfPrecisionRating {
            get {
                return this.dilutionOfPrecisionRatingField;
            }
            set {
                this.dilutionOfPrecisionRatingField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string fixQuality {
            get {
                return this.fixQualityField;
            }
            set {
                this.fixQualityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal geoidheight {
            get {
                return this.geoidheightField;
            }
            set {
                this.geoidheightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool geoidheightSpecified {
            get {
                return this.geoidheightFieldSpecified;
            }
            set {
                this.geoidheightFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double hdop {
            get {
                return this.hdopField;
            }
            set {
                this.hdopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool hdopSpecified {
            get {
                return this.hdopFieldSpecified;
            }
            set {
                this.hdopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal latitude {
            get {
                return this.latitudeField;
            }
            set {
                this.latitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool latitudeSpecified {
            get {
                return this.latitudeFieldSpecified;
            }
            set {
                this.latitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public decimal longitude {
            get {
                return this.longitudeField;
            }
            set {
                this.longitudeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool longitudeSpecified {
            get {
                return this.longitudeFieldSpecified;
            }
            set {
                this.longitudeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double pdop {
            get {
                return this.pdopField;
            }
            set {
                this.pdopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pdopSpecified {
            get {
                return this.pdopFieldSpecified;
            }
            set {
                this.pdopFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satBlocks {
            get {
                return this.satBlocksField;
            }
            set {
                this.satBlocksField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satClasses {
            get {
                return this.satClassesField;
            }
            set {
                this.satClassesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int satCount {
            get {
                return this.satCountField;
            }
            set {
                this.satCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool satCountSpecified {
            get {
                return this.satCountFieldSpecified;
            }
            set {
                this.satCountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string satNames {
            get {
                return this.satNamesField;
            }
            set {
                this.satNamesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double speed {
            get {
                return this.speedField;
            }
            set {
                this.speedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool speedSpecified {
            get {
                return this.speedFieldSpecified;
            }
            set {
                this.speedFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime timeoffix {
            get {
                return this.timeoffixField;
            }
            set {
                this.timeoffixField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool timeoffixSpecified {
            get {
                return this.timeoffixFieldSpecified;
            }
            set {
                this.timeoffixFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vdop {
            get {
                return this.vdopField;
            }
            set {
                this.vdopField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vdopSpecified {
            get {
                return this.vdopFieldSpecified;
            }
            set {
                this.vdopFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public partial class articleExchangeItem : baseEntity {
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private string inArticleNumberField;
        
        private string inArticleTextField;
        
        private string inBatchField;
        
        private string inCustomerArticleNumberField;
        
        private double inPriceField;
        
        private bool inPriceFieldSpecified;
        
        private double inQuantityField;
        
        private bool inQuantityFieldSpecified;
        
        private string inQuantityUnitField;
        
        private string inSerialnumberField;
        
        private string outArticleNumberField;
        
        private string outArticleTextField;
        
        private string outBatchField;
        
        private string outCustomerArticleNumberField;
        
        private double outPriceField;
        
        private bool outPriceFieldSpecified;
        
        private double outQuantityField;
        
        private bool outQuantityFieldSpecified;
        
        private string outQuantityUnitField;
        
        private string outSerialnumberField;
        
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
        public string inArticleNumber {
            get {
                return this.inArticleNumberField;
            }
            set {
                this.inArticleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inArticleText {
            get {
                return this.inArticleTextField;
            }
            set {
                this.inArticleTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inBatch {
            get {
                return this.inBatchField;
            }
            set {
                this.inBatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inCustomerArticleNumber {
            get {
                return this.inCustomerArticleNumberField;
            }
            set {
                this.inCustomerArticleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double inPrice {
            get {
                return this.inPriceField;
            }
            set {
                this.inPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inPriceSpecified {
            get {
                return this.inPriceFieldSpecified;
            }
            set {
                this.inPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double inQuantity {
            get {
                return this.inQuantityField;
            }
            set {
                this.inQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inQuantitySpecified {
            get {
                return this.inQuantityFieldSpecified;
            }
            set {
                this.inQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inQuantityUnit {
            get {
                return this.inQuantityUnitField;
            }
            set {
                this.inQuantityUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string inSerialnumber {
            get {
                return this.inSerialnumberField;
            }
            set {
                this.inSerialnumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outArticleNumber {
            get {
                return this.outArticleNumberField;
            }
            set {
                this.outArticleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outArticleText {
            get {
                return this.outArticleTextField;
            }
            set {
                this.outArticleTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outBatch {
            get {
                return this.outBatchField;
            }
            set {
                this.outBatchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outCustomerArticleNumber {
            get {
                return this.outCustomerArticleNumberField;
            }
            set {
                this.outCustomerArticleNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double outPrice {
            get {
                return this.outPriceField;
            }
            set {
                this.outPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outPriceSpecified {
            get {
                return this.outPriceFieldSpecified;
            }
            set {
                this.outPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double outQuantity {
            get {
                return this.outQuantityField;
            }
            set {
                this.outQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool outQuantitySpecified {
            get {
                return this.outQuantityFieldSpecified;
            }
            set {
                this.outQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outQuantityUnit {
            get {
                return this.outQuantityUnitField;
            }
            set {
                this.outQuantityUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string outSerialnumber {
            get {
                return this.outSerialnumberField;
            }
            set {
                this.outSerialnumberField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public partial class articleExchange : baseEntity {
        
        private bool acknowledgementsField;
        
        private bool acknowledgementsFieldSpecified;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string costcenterField;
        
        private System.DateTime creationDateField;
        
        private bool creationDateFieldSpecified;
        
        private string creationUsernameField;
        
        private string customerPurchaseOrderField;
        
        private byte[] customerSignField;
        
        private string customerSignNameField;
        
        private string customercityField;
        
        private string customercommentField;
        
        private string customercontactField;
        
        private string customercontactFaxField;
        
        private string customercontactTelephoneField;
        
        private string customercountryField;
        
        private string customergroupField;
        
        private string customernameField;
        
        private string customername2Field;
        
        private string customernoField;
        
        private string customerpostcodeField;
        
        private string customerstreetField;
        
        private System.DateTime deliveryDateField;
        
        private bool deliveryDateFieldSpecified;
        
        private string deliveryTypeField;
        
        private double discountPercentageField;
        
        private bool discountPercentageFieldSpecified;
        
        private System.DateTime exporttimeField;
        
        private bool exporttimeFieldSpecified;
        
        private int idField;
        
        private bool idFieldSpecified;
        
        private articleExchangeItem[] itemsField;
        
        private string orderText1Field;
        
        private string orderText2Field;
        
        private string orderText3Field;
        
        private int orderTypeField;
        
        private bool orderTypeFieldSpecified;
        
        private string ordernoField;
        
        private int printtypeField;
        
        private bool printtypeFieldSpecified;
        
        private double shippingcostsField;
        
        private bool shippingcostsFieldSpecified;
        
        private string storageField;
        
        private string termsofpaymentField;
        
        private int termsofpaymentIdField;
        
        private bool termsofpaymentIdFieldSpecified;
        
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
        public string costcenter {
            get {
                return this.costcenterField;
            }
            set {
                this.costcenterField = value;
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
        public string creationUsername {
            get {
                return this.creationUsernameField;
            }
            set {
                this.creationUsernameField = value;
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
        public string customercity {
            get {
                return this.customercityField;
            }
            set {
                this.customercityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customercomment {
            get {
                return this.customercommentField;
            }
            set {
                this.customercommentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customercontact {
            get {
                return this.customercontactField;
            }
            set {
                this.customercontactField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customercontactFax {
            get {
                return this.customercontactFaxField;
            }
            set {
                this.customercontactFaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customercontactTelephone {
            get {
                return this.customercontactTelephoneField;
            }
            set {
                this.customercontactTelephoneField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customercountry {
            get {
                return this.customercountryField;
            }
            set {
                this.customercountryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customergroup {
            get {
                return this.customergroupField;
            }
            set {
                this.customergroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customername {
            get {
                return this.customernameField;
            }
            set {
                this.customernameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customername2 {
            get {
                return this.customername2Field;
            }
            set {
                this.customername2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerno {
            get {
                return this.customernoField;
            }
            set {
                this.customernoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerpostcode {
            get {
                return this.customerpostcodeField;
            }
            set {
                this.customerpostcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerstreet {
            get {
                return this.customerstreetField;
            }
            set {
                this.customerstreetField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute("items", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public articleExchangeItem[] items {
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
        public string termsofpayment {
            get {
                return this.termsofpaymentField;
            }
            set {
                this.termsofpaymentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int termsofpaymentId {
            get {
                return this.termsofpaymentIdField;
            }
            set {
                this.termsofpaymentIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool termsofpaymentIdSpecified {
            get {
                return this.termsofpaymentIdFieldSpecified;
            }
            set {
                this.termsofpaymentIdFieldSpecified = value;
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
}

namespace BaseMasterData.Shared.wsPicking {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.vendor.example/")]
    public class product : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private string acquisitionUserIdField;
        
        private double additionalCostsField;
        
        private bool additionalCostsFieldSpecified;
        
        private string articlegroupField;
        
        private measurement baseMeasurementField;
        
        private bool batchmanagementField;
        
        private bool batchmanagementFieldSpecified;
        
        private int bestbeforedaysField;
        
        private bool bestbeforedaysFieldSpecified;
        
        private bool blockedField;
        
        private bool blockedFieldSpecified;
        
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string colorGridIdField;
        
        private string colornoField;
        
        private string colortextField;
        
        private string commentField;
        
        private string comment2Field;
        
        private string customField;
        
        private string custom2Field;
        
        private int customIntField;
        
        private bool customIntFieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string customerArticleNoField;
        
        private customerProduct[] customerProductsField;
        
        private bool deletedField;
        
        private bool deletedFieldSpecified;
        
        private bool discountableField;
        
        private bool discountableFieldSpecified;
        
        private bool discountable2Field;
        
        private bool discountable2FieldSpecified;
        
        private string eanField;
        
        private string eanTradingUnitField;
        
        private string eanTradingUnit2Field;
        
        private int expirationdaysField;
        
        private bool expirationdaysFieldSpecified;
        
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        private int genericArticleField;
        
        private bool genericArticleFieldSpecified;
        
        private double heightField;
        
        private bool heightFieldSpecified;
        
        private string idField;
        
        private System.DateTime importtimeField;
        
        private bool importtimeFieldSpecified;
        
        private bool isTrackableField;
        
        private bool isTrackableFieldSpecified;
        
        private bool isVirtualField;
        
        private bool isVirtualFieldSpecified;
        
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        private string matchcodeField;
        
        private string merchandiseCategoryField;
        
        private string merchandiseCategoryIdField;
        
        private string noField;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private double price2Field;
        
        private bool price2FieldSpecified;
        
        private productBrand productBrandField;
        
        private string productGroupIdField;
        
        private productLanguage[] productLanguagesField;
        
        private string productTypeField;
        
        private string productTypeIdField;
        
        private productVariant[] productVariantsField;
        
        private string quantityUnitField;
        
        private product relatedProductField;
        
        private double releaseQuantityField;
        
        private bool releaseQuantityFieldSpecified;
        
        private double releaseQuantityMaxField;
        
        private bool releaseQuantityMaxFieldSpecified;
        
        private double releaseQuantityMinField;
        
        private bool releaseQuantityMinFieldSpecified;
        
        private int releaseQuantityTypeField;
        
        private bool releaseQuantityTypeFieldSpecified;
        
        private double reorderLevelField;
        
        private bool reorderLevelFieldSpecified;
        
        private bool serialnumberField;
        
        private bool serialnumberFieldSpecified;
        
        private string sizeField;
        
        private string sizeGridIdField;
        
        private string storageField;
        
        private string storageBinField;
        
        private int storageIdField;
        
        private bool storageIdFieldSpecified;
        
        private string storageSectionField;
        
        private int taxRateField;
        
        private bool taxRateFieldSpecified;
        
        private string text1Field;
        
        private string text2Field;
        
        private int tradingUnitQuantityField;
        
        private bool tradingUnitQuantityFieldSpecified;
        
        private int tradingUnitQuantity2Field;
        
        private bool tradingUnitQuantity2FieldSpecified;
        
        private string userdefined1Field;
        
        private string userdefined2Field;
        
        private string vendorArticlenoField;
        
        private string vendorEmailField;
        
        private string vendorNoField;
        
        private double vendorProductPriceField;
        
        private bool vendorProductPriceFieldSpecified;
        
        private string vendorTextField;
        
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
        public string acquisitionUserId {
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double additionalCosts {
            get {
                return this.additionalCostsField;
            }
            set {
                this.additionalCostsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additionalCostsSpecified {
            get {
                return this.additionalCostsFieldSpecified;
            }
            set {
                this.additionalCostsFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articlegroup {
            get {
                return this.articlegroupField;
            }
            set {
                this.articlegroupField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public measurement baseMeasurement {
            get {
                return this.baseMeasurementField;
            }
            set {
                this.baseMeasurementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool batchmanagement {
            get {
                return this.batchmanagementField;
            }
            set {
                this.batchmanagementField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool batchmanagementSpecified {
            get {
                return this.batchmanagementFieldSpecified;
            }
            set {
                this.batchmanagementFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bestbeforedays {
            get {
                return this.bestbeforedaysField;
            }
            set {
                this.bestbeforedaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bestbeforedaysSpecified {
            get {
                return this.bestbeforedaysFieldSpecified;
            }
            set {
                this.bestbeforedaysFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool blocked {
            get {
                return this.blockedField;
            }
            set {
                this.blockedField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockedSpecified {
            get {
                return this.blockedFieldSpecified;
            }
            set {
                this.blockedFieldSpecified = value;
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
        public string colorGridId {
            get {
                return this.colorGridIdField;
            }
            set {
                this.colorGridIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colorno {
            get {
                return this.colornoField;
            }
            set {
                this.colornoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colortext {
            get {
                return this.colortextField;
            }
            set {
                this.colortextField = value;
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
        public string custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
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
        public int customInt {
            get {
                return this.customIntField;
            }
            set {
                this.customIntField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customIntSpecified {
            get {
                return this.customIntFieldSpecified;
            }
            set {
                this.customIntFieldSpecified = value;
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
        public string customerArticleNo {
            get {
                return this.customerArticleNoField;
            }
            set {
                this.customerArticleNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("customerProducts", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public customerProduct[] customerProducts {
            get {
                return this.customerProductsField;
            }
            set {
                this.customerProductsField = value;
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
        public bool discountable {
            get {
                return this.discountableField;
            }
            set {
                this.discountableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountableSpecified {
            get {
                return this.discountableFieldSpecified;
            }
            set {
                this.discountableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool discountable2 {
            get {
                return this.discountable2Field;
            }
            set {
                this.discountable2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountable2Specified {
            get {
                return this.discountable2FieldSpecified;
            }
            set {
                this.discountable2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eanTradingUnit {
            get {
                return this.eanTradingUnitField;
            }
            set {
                this.eanTradingUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eanTradingUnit2 {
            get {
                return this.eanTradingUnit2Field;
            }
            set {
                this.eanTradingUnit2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int expirationdays {
            get {
                return this.expirationdaysField;
            }
            set {
                this.expirationdaysField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationdaysSpecified {
            get {
                return this.expirationdaysFieldSpecified;
            }
            set {
                this.expirationdaysFieldSpecified = value;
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
        public int genericArticle {
            get {
                return this.genericArticleField;
            }
            set {
                this.genericArticleField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genericArticleSpecified {
            get {
                return this.genericArticleFieldSpecified;
            }
            set {
                this.genericArticleFieldSpecified = value;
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
        public bool isTrackable {
            get {
                return this.isTrackableField;
            }
            set {
                this.isTrackableField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTrackableSpecified {
            get {
                return this.isTrackableFieldSpecified;
            }
            set {
                this.isTrackableFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isVirtual {
            get {
                return this.isVirtualField;
            }
            set {
                this.isVirtualField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isVirtualSpecified {
            get {
                return this.isVirtualFieldSpecified;
            }
            set {
                this.isVirtualFieldSpecified = value;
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
        public string matchcode {
            get {
                return this.matchcodeField;
            }
            set {
                this.matchcodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchandiseCategory {
            get {
                return this.merchandiseCategoryField;
            }
            set {
                this.merchandiseCategoryField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchandiseCategoryId {
            get {
                return this.merchandiseCategoryIdField;
            }
            set {
                this.merchandiseCategoryIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string no {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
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
        public double price2 {
            get {
                return this.price2Field;
            }
            set {
                this.price2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool price2Specified {
            get {
                return this.price2FieldSpecified;
            }
            set {
                this.price2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBrand productBrand {
            get {
                return this.productBrandField;
            }
            set {
                this.productBrandField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productGroupId {
            get {
                return this.productGroupIdField;
            }
            set {
                this.productGroupIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("productLanguages", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public productLanguage[] productLanguages {
            get {
                return this.productLanguagesField;
            }
            set {
                this.productLanguagesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productTypeId {
            get {
                return this.productTypeIdField;
            }
            set {
                this.productTypeIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("productVariants", Form=System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public productVariant[] productVariants {
            get {
                return this.productVariantsField;
            }
            set {
                this.productVariantsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product relatedProduct {
            get {
                return this.relatedProductField;
            }
            set {
                this.relatedProductField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantity {
            get {
                return this.releaseQuantityField;
            }
            set {
                this.releaseQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantitySpecified {
            get {
                return this.releaseQuantityFieldSpecified;
            }
            set {
                this.releaseQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantityMax {
            get {
                return this.releaseQuantityMaxField;
            }
            set {
                this.releaseQuantityMaxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityMaxSpecified {
            get {
                return this.releaseQuantityMaxFieldSpecified;
            }
            set {
                this.releaseQuantityMaxFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantityMin {
            get {
                return this.releaseQuantityMinField;
            }
            set {
                this.releaseQuantityMinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityMinSpecified {
            get {
                return this.releaseQuantityMinFieldSpecified;
            }
            set {
                this.releaseQuantityMinFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int releaseQuantityType {
            get {
                return this.releaseQuantityTypeField;
            }
            set {
                this.releaseQuantityTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityTypeSpecified {
            get {
                return this.releaseQuantityTypeFieldSpecified;
            }
            set {
                this.releaseQuantityTypeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double reorderLevel {
            get {
                return this.reorderLevelField;
            }
            set {
                this.reorderLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reorderLevelSpecified {
            get {
                return this.reorderLevelFieldSpecified;
            }
            set {
                this.reorderLevelFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool serialnumber {
            get {
                return this.serialnumberField;
            }
            set {
                this.serialnumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serialnumberSpecified {
            get {
                return this.serialnumberFieldSpecified;
            }
            set {
                this.serialnumberFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sizeGridId {
            get {
                return this.sizeGridIdField;
            }
            set {
                this.sizeGridIdField = value;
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
        public int storageId {
            get {
                return this.storageIdField;
            }
            set {
                this.storageIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storageIdSpecified {
            get {
                return this.storageIdFieldSpecified;
            }
            set {
                this.storageIdFieldSpecified = value;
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
        public int taxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateSpecified {
            get {
                return this.taxRateFieldSpecified;
            }
            set {
                this.taxRateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text1 {
            get {
                return this.text1Field;
            }
            set {
                this.text1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text2 {
            get {
                return this.text2Field;
            }
            set {
                this.text2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tradingUnitQuantity {
            get {
                return this.tradingUnitQuantityField;
            }
            set {
                this.tradingUnitQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tradingUnitQuantitySpecified {
            get {
                return this.tradingUnitQuantityFieldSpecified;
            }
            set {
                this.tradingUnitQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tradingUnitQuantity2 {
            get {
                return this.tradingUnitQuantity2Field;
            }
            set {
                this.tradingUnitQuantity2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tradingUnitQuantity2Specified {
            get {
                return this.tradingUnitQuantity2FieldSpecified;
            }
            set {
                this.tradingUnitQuantity2FieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userdefined1 {
            get {
                return this.userdefined1Field;
            }
            set {
                this.userdefined1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userdefined2 {
            get {
                return this.userdefined2Field;
            }
            set {
                this.userdefined2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorArticleno {
            get {
                return this.vendorArticlenoField;
            }
            set {
                this.vendorArticlenoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorEmail {
            get {
                return this.vendorEmailField;
            }
            set {
                this.vendorEmailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorNo {
            get {
                return this.vendorNoField;
            }
            set {
                this.vendorNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vendorProductPrice {
            get {
                return this.vendorProductPriceField;
            }
            set {
                this.vendorProductPriceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorProductPriceSpecified {
            get {
                return this.vendorProductPriceFieldSpecified;
            }
            set {
                this.vendorProductPriceFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorText {
            get {
                return this.vendorTextField;
            }
            set {
                this.vendorTextField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.vendor.example/")]
    public class measurement : baseEntity {
        
        private measurement baseField;
        
        private double basemultiplierField;
        
        private bool basemultiplierFieldSpecified;
        
        private string idField;
        
        private string nameField;
        
        private measurementType typeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public measurement @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double basemultiplier {
            get {
                return this.basemultiplierField;
            }
            set {
                this.basemultiplierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool basemultiplierSpecified {
            get {
                return this.basemultiplierFieldSpecified;
            }
            set {
                this.basemultiplierFieldSpecified = value;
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
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public measurementType type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
}

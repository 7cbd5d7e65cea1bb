/*
 * Carries one product record as a plain object, deriving from baseEntity, that XmlSerializer maps
 * to and from XML. Every property is a bare pass-through to its private field with no validation,
 * so callers own all range, format and null checks. Properties are written as unqualified child
 * elements and read back the same way. Each value-type property has an XmlIgnore'd Specified
 * companion that decides whether it is written at all and records whether it was present when
 * read. Reference-typed members, including the nested measurement, productBrand and product
 * objects and the three repeating lists, are simply omitted when null.
 */
namespace BaseMasterData.Shared.wsSurvey {
    
    
    /// <summary>
    /// Serializable lets field-based serializers copy every private field, the Specified flags
    /// included. DebuggerStepThrough makes the debugger step over these accessors. XmlType places
    /// the product element type in the service namespace, while the Unqualified form on each member
    /// keeps the child elements out of it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://survey.solutions.example/")]
    public class product : baseEntity {
        
        /// <summary>
        /// DateTime defaults to DateTime.MinValue, so a product built in code carries that value
        /// until set. It reaches the XML only when the matching Specified field is true.
        /// </summary>
        private System.DateTime acquisitionTimeField;

        /// <summary>
        /// Each bool ending in FieldSpecified pairs with the value field declared just above it and
        /// starts out false. A fresh product therefore serializes none of its value-type members
        /// until a caller sets these flags.
        /// </summary>
        private bool acquisitionTimeFieldSpecified;

        private string acquisitionUserIdField;

        private double additionalCostsField;

        private bool additionalCostsFieldSpecified;

        private string articlegroupField;

        /// <summary>
        /// Holds a whole measurement object rather than an id. When serialized, that unit is nested
        /// here together with its own chain of base units.
        /// </summary>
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

        /// <summary>
        /// Null and an empty array both produce no customerProducts elements when written, so the
        /// outgoing XML cannot tell these two states apart.
        /// </summary>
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

        /// <summary>
        /// A string needs no Specified flag: null leaves the id element out, while an empty string
        /// still writes an empty element.
        /// </summary>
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

        /// <summary>
        /// XmlSerializer keeps no reference identity, so the related product is written as a full
        /// nested copy, including its own relatedProduct, and reading always builds a new object
        /// for it.
        /// </summary>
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

        /// <summary>
        /// Unlike the storage, storageBin and storageSection strings beside it, this int cannot be
        /// null, so it relies on a Specified flag to be left out. A 0 with the flag false is
        /// absent; a 0 with the flag true is written as 0.
        /// </summary>
        private int storageIdField;

        private bool storageIdFieldSpecified;

        private string storageSectionField;

        /// <summary>
        /// Stored as an int, so an incoming element must hold a whole number. Text such as 19.5
        /// makes XmlSerializer.Deserialize throw an InvalidOperationException that wraps the parse
        /// error.
        /// </summary>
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
        
        /// <summary>
        /// XmlSerializer writes this DateTime in round-trip form, so its Kind decides the suffix: a
        /// Utc value gets a trailing Z, a Local one a UTC offset, and an Unspecified one neither.
        /// Reading sets the Kind from whichever suffix is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        /// <summary>
        /// Set this to true before serializing, or acquisitionTime is left out even when it holds a
        /// real value. After deserializing, false means the element was absent and acquisitionTime
        /// still holds DateTime.MinValue.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Null leaves this element out entirely, but an empty string writes an empty element. A
        /// caller that wants the element omitted must therefore pass null, not an empty string.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId {
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        /// <summary>
        /// Doubles are written through XmlConvert with the invariant culture, so 12.5 becomes 12.5
        /// whatever the machine's decimal separator. Infinities and NaN are written as INF, -INF
        /// and NaN.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double additionalCosts {
            get {
                return this.additionalCostsField;
            }
            set {
                this.additionalCostsField = value;
            }
        }
        
        /// <summary>
        /// Trace: additionalCosts = 3.75 with this flag false writes nothing. The flag set to true
        /// with additionalCosts never assigned writes 0, which the receiver reads as a real zero
        /// rather than a missing value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool additionalCostsSpecified {
            get {
                return this.additionalCostsFieldSpecified;
            }
            set {
                this.additionalCostsFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articlegroup {
            get {
                return this.articlegroupField;
            }
            set {
                this.articlegroupField = value;
            }
        }
        
        /// <summary>
        /// A null reference writes nothing here; otherwise the measurement's own elements appear
        /// nested inside this element. Instances are not shared in the XML, so two products
        /// pointing at one measurement object each carry a full copy.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public measurement baseMeasurement {
            get {
                return this.baseMeasurementField;
            }
            set {
                this.baseMeasurementField = value;
            }
        }
        
        /// <summary>
        /// When reading, a bool element accepts true or 1 for true and false or 0 for false. Any
        /// other text makes deserialization throw.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool batchmanagement {
            get {
                return this.batchmanagementField;
            }
            set {
                this.batchmanagementField = value;
            }
        }
        
        /// <summary>
        /// An unset bool is already false, so without this flag false and absent would look the
        /// same. Setting batchmanagement = false with this flag true writes an explicit false
        /// element.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool batchmanagementSpecified {
            get {
                return this.batchmanagementFieldSpecified;
            }
            set {
                this.batchmanagementFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Any int is accepted, negative ones included, because the setter checks no range. An
        /// incoming value too large for an int makes deserialization throw an overflow error.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int bestbeforedays {
            get {
                return this.bestbeforedaysField;
            }
            set {
                this.bestbeforedaysField = value;
            }
        }
        
        /// <summary>
        /// This flag is set to true during reading only if the bestbeforedays element occurs, so
        /// test it before treating a 0 in bestbeforedays as a real value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bestbeforedaysSpecified {
            get {
                return this.bestbeforedaysFieldSpecified;
            }
            set {
                this.bestbeforedaysFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool blocked {
            get {
                return this.blockedField;
            }
            set {
                this.blockedField = value;
            }
        }
        
        /// <summary>
        /// Each flag and its value are independent fields: assigning blocked never sets this flag,
        /// and clearing this flag never resets blocked.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockedSpecified {
            get {
                return this.blockedFieldSpecified;
            }
            set {
                this.blockedFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Plain int with no range check; like the other value-type members it is written only when
        /// clientSpecified is true, and reading leaves it at 0 when the element is missing.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client {
            get {
                return this.clientField;
            }
            set {
                this.clientField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSpecified {
            get {
                return this.clientFieldSpecified;
            }
            set {
                this.clientFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colorGridId {
            get {
                return this.colorGridIdField;
            }
            set {
                this.colorGridIdField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colorno {
            get {
                return this.colornoField;
            }
            set {
                this.colornoField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colortext {
            get {
                return this.colortextField;
            }
            set {
                this.colortextField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment2 {
            get {
                return this.comment2Field;
            }
            set {
                this.comment2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom {
            get {
                return this.customField;
            }
            set {
                this.customField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
        
        /// <summary>
        /// Written in invariant culture as a plain integer, so -42 goes out as -42 and reads back
        /// the same. It is sent only while customIntSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt {
            get {
                return this.customIntField;
            }
            set {
                this.customIntField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customIntSpecified {
            get {
                return this.customIntFieldSpecified;
            }
            set {
                this.customIntFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2 {
            get {
                return this.customInt2Field;
            }
            set {
                this.customInt2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified {
            get {
                return this.customInt2FieldSpecified;
            }
            set {
                this.customInt2FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string customerArticleNo {
            get {
                return this.customerArticleNoField;
            }
            set {
                this.customerArticleNoField = value;
            }
        }
        
        /// <summary>
        /// XmlElement on an array puts each item straight inside product as a repeated
        /// customerProducts element, with no wrapper. IsNullable makes a null item come out as an
        /// element marked xsi:nil, so an array of three with a null middle item still yields three
        /// elements.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("customerProducts", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public customerProduct[] customerProducts {
            get {
                return this.customerProductsField;
            }
            set {
                this.customerProductsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool deleted {
            get {
                return this.deletedField;
            }
            set {
                this.deletedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deletedSpecified {
            get {
                return this.deletedFieldSpecified;
            }
            set {
                this.deletedFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool discountable {
            get {
                return this.discountableField;
            }
            set {
                this.discountableField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountableSpecified {
            get {
                return this.discountableFieldSpecified;
            }
            set {
                this.discountableFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Independent of discountable, with its own flag. For example, discountable2Specified true
        /// with discountableSpecified false writes only the discountable2 element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool discountable2 {
            get {
                return this.discountable2Field;
            }
            set {
                this.discountable2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool discountable2Specified {
            get {
                return this.discountable2FieldSpecified;
            }
            set {
                this.discountable2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Held as a string, so any text, including digits with leading zeros, round-trips
        /// unchanged. No format or length check is made here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eanTradingUnit {
            get {
                return this.eanTradingUnitField;
            }
            set {
                this.eanTradingUnitField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eanTradingUnit2 {
            get {
                return this.eanTradingUnit2Field;
            }
            set {
                this.eanTradingUnit2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int expirationdays {
            get {
                return this.expirationdaysField;
            }
            set {
                this.expirationdaysField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool expirationdaysSpecified {
            get {
                return this.expirationdaysFieldSpecified;
            }
            set {
                this.expirationdaysFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// DateTime handling is the same as for acquisitionTime. A product built without setting
        /// this keeps DateTime.MinValue, which is written only if exportTimeSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exportTime {
            get {
                return this.exportTimeField;
            }
            set {
                this.exportTimeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTimeSpecified {
            get {
                return this.exportTimeFieldSpecified;
            }
            set {
                this.exportTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Typed as int rather than bool, so any integer is accepted and sent. Only
        /// genericArticleSpecified decides whether a 0 appears in the XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int genericArticle {
            get {
                return this.genericArticleField;
            }
            set {
                this.genericArticleField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool genericArticleSpecified {
            get {
                return this.genericArticleFieldSpecified;
            }
            set {
                this.genericArticleFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// height, length, weight and width each have a separate Specified flag, so a product may
        /// send height alone. No range is checked, so zero or negative values pass straight
        /// through.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool heightSpecified {
            get {
                return this.heightFieldSpecified;
            }
            set {
                this.heightFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// With no Specified flag and no default, a product read from XML that lacks an id element
        /// keeps id as null.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <summary>
        /// No element name is given, so the XML element is named exactly importtime, with a
        /// lowercase t, unlike acquisitionTime and exportTime. Renaming the property would rename
        /// the element and stop it matching incoming XML.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importtime {
            get {
                return this.importtimeField;
            }
            set {
                this.importtimeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importtimeSpecified {
            get {
                return this.importtimeFieldSpecified;
            }
            set {
                this.importtimeFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isTrackable {
            get {
                return this.isTrackableField;
            }
            set {
                this.isTrackableField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isTrackableSpecified {
            get {
                return this.isTrackableFieldSpecified;
            }
            set {
                this.isTrackableFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isVirtual {
            get {
                return this.isVirtualField;
            }
            set {
                this.isVirtualField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isVirtualSpecified {
            get {
                return this.isVirtualFieldSpecified;
            }
            set {
                this.isVirtualFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double length {
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string matchcode {
            get {
                return this.matchcodeField;
            }
            set {
                this.matchcodeField = value;
            }
        }
        
        /// <summary>
        /// merchandiseCategory and merchandiseCategoryId are two separate strings with no link kept
        /// between them, so setting one never updates the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchandiseCategory {
            get {
                return this.merchandiseCategoryField;
            }
            set {
                this.merchandiseCategoryField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchandiseCategoryId {
            get {
                return this.merchandiseCategoryIdField;
            }
            set {
                this.merchandiseCategoryIdField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string no {
            get {
                return this.noField;
            }
            set {
                this.noField = value;
            }
        }
        
        /// <summary>
        /// A double, so amounts are held in binary floating point. XmlConvert writes the shortest
        /// text that reads back to the same double, so a value such as 0.1 round-trips exactly as a
        /// double.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <summary>
        /// Trace: reading a price element containing 12.5 sets price to 12.5 and this flag to true.
        /// Reading a product without that element leaves price at 0 and this flag false.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool priceSpecified {
            get {
                return this.priceFieldSpecified;
            }
            set {
                this.priceFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double price2 {
            get {
                return this.price2Field;
            }
            set {
                this.price2Field = value;
            }
        }
        
        /// <summary>
        /// The flag for price2 is independent of priceSpecified, so sending only price2 needs this
        /// flag true and priceSpecified false.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool price2Specified {
            get {
                return this.price2FieldSpecified;
            }
            set {
                this.price2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A nested object written as a child element when not null. It has no Specified flag
        /// because a null reference already means the element is absent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productBrand productBrand {
            get {
                return this.productBrandField;
            }
            set {
                this.productBrandField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productGroupId {
            get {
                return this.productGroupIdField;
            }
            set {
                this.productGroupIdField = value;
            }
        }
        
        /// <summary>
        /// Flattened like customerProducts: each productLanguage becomes its own productLanguages
        /// element inside product. When reading, the serializer gathers every such element into
        /// this array, so their count sets the array's length.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("productLanguages", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public productLanguage[] productLanguages {
            get {
                return this.productLanguagesField;
            }
            set {
                this.productLanguagesField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productType {
            get {
                return this.productTypeField;
            }
            set {
                this.productTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productTypeId {
            get {
                return this.productTypeIdField;
            }
            set {
                this.productTypeIdField = value;
            }
        }
        
        /// <summary>
        /// The third repeated list, handled the same way. The setter stores the given array
        /// reference without copying it, and arrays have a fixed length, so adding a variant means
        /// assigning a new, larger array.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("productVariants", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public productVariant[] productVariants {
            get {
                return this.productVariantsField;
            }
            set {
                this.productVariantsField = value;
            }
        }
        
        /// <summary>
        /// A plain string kept apart from baseMeasurement; nothing in this class keeps the two
        /// consistent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        /// <summary>
        /// Nests a whole product inside this one, and that product may nest another through its own
        /// relatedProduct. The serializer follows the chain until it reaches null, so the chain
        /// must end.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product relatedProduct {
            get {
                return this.relatedProductField;
            }
            set {
                this.relatedProductField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantity {
            get {
                return this.releaseQuantityField;
            }
            set {
                this.releaseQuantityField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantitySpecified {
            get {
                return this.releaseQuantityFieldSpecified;
            }
            set {
                this.releaseQuantityFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantityMax {
            get {
                return this.releaseQuantityMaxField;
            }
            set {
                this.releaseQuantityMaxField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityMaxSpecified {
            get {
                return this.releaseQuantityMaxFieldSpecified;
            }
            set {
                this.releaseQuantityMaxFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// releaseQuantityMin, releaseQuantity and releaseQuantityMax are stored and sent
        /// independently. Nothing here checks that the minimum does not exceed the maximum, so a
        /// min of 10 with a max of 5 passes through unchanged.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double releaseQuantityMin {
            get {
                return this.releaseQuantityMinField;
            }
            set {
                this.releaseQuantityMinField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityMinSpecified {
            get {
                return this.releaseQuantityMinFieldSpecified;
            }
            set {
                this.releaseQuantityMinFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Held as a raw int with no mapping to named values in this class, so any integer is
        /// accepted and written as it is.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int releaseQuantityType {
            get {
                return this.releaseQuantityTypeField;
            }
            set {
                this.releaseQuantityTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool releaseQuantityTypeSpecified {
            get {
                return this.releaseQuantityTypeFieldSpecified;
            }
            set {
                this.releaseQuantityTypeFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double reorderLevel {
            get {
                return this.reorderLevelField;
            }
            set {
                this.reorderLevelField = value;
            }
        }
        
        /// <summary>
        /// A reorderLevel of 0 is sent only with this flag true. With the flag false, the receiver
        /// gets no reorderLevel element rather than a zero.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool reorderLevelSpecified {
            get {
                return this.reorderLevelFieldSpecified;
            }
            set {
                this.reorderLevelFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A bool, so it holds only true or false. It is written as one of those words, and only
        /// while serialnumberSpecified is set.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool serialnumber {
            get {
                return this.serialnumberField;
            }
            set {
                this.serialnumberField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serialnumberSpecified {
            get {
                return this.serialnumberFieldSpecified;
            }
            set {
                this.serialnumberFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string size {
            get {
                return this.sizeField;
            }
            set {
                this.sizeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sizeGridId {
            get {
                return this.sizeGridIdField;
            }
            set {
                this.sizeGridIdField = value;
            }
        }
        
        /// <summary>
        /// storage, storageBin and storageSection are independent strings, each written whenever it
        /// is not null, whatever storageId holds.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storage {
            get {
                return this.storageField;
            }
            set {
                this.storageField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBin {
            get {
                return this.storageBinField;
            }
            set {
                this.storageBinField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int storageId {
            get {
                return this.storageIdField;
            }
            set {
                this.storageIdField = value;
            }
        }
        
        /// <summary>
        /// With this flag false, storageId is left out even when it has been assigned. A caller can
        /// therefore send the storage strings without an id, or the id without the strings.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storageIdSpecified {
            get {
                return this.storageIdFieldSpecified;
            }
            set {
                this.storageIdFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageSection {
            get {
                return this.storageSectionField;
            }
            set {
                this.storageSectionField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int taxRate {
            get {
                return this.taxRateField;
            }
            set {
                this.taxRateField = value;
            }
        }
        
        /// <summary>
        /// Setting this flag true while taxRate is 0 sends an explicit 0, which differs from
        /// leaving the element out.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool taxRateSpecified {
            get {
                return this.taxRateFieldSpecified;
            }
            set {
                this.taxRateFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text1 {
            get {
                return this.text1Field;
            }
            set {
                this.text1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text2 {
            get {
                return this.text2Field;
            }
            set {
                this.text2Field = value;
            }
        }
        
        /// <summary>
        /// An integer quantity, so incoming text such as 2.5 makes deserialization throw, unlike
        /// the double release quantities, which accept fractions.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tradingUnitQuantity {
            get {
                return this.tradingUnitQuantityField;
            }
            set {
                this.tradingUnitQuantityField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tradingUnitQuantitySpecified {
            get {
                return this.tradingUnitQuantityFieldSpecified;
            }
            set {
                this.tradingUnitQuantityFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int tradingUnitQuantity2 {
            get {
                return this.tradingUnitQuantity2Field;
            }
            set {
                this.tradingUnitQuantity2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tradingUnitQuantity2Specified {
            get {
                return this.tradingUnitQuantity2FieldSpecified;
            }
            set {
                this.tradingUnitQuantity2FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userdefined1 {
            get {
                return this.userdefined1Field;
            }
            set {
                this.userdefined1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string userdefined2 {
            get {
                return this.userdefined2Field;
            }
            set {
                this.userdefined2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorArticleno {
            get {
                return this.vendorArticlenoField;
            }
            set {
                this.vendorArticlenoField = value;
            }
        }
        
        /// <summary>
        /// Stored as plain text; no address format check is made here.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorEmail {
            get {
                return this.vendorEmailField;
            }
            set {
                this.vendorEmailField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorNo {
            get {
                return this.vendorNoField;
            }
            set {
                this.vendorNoField = value;
            }
        }
        
        /// <summary>
        /// Independent of price and price2 and written only while vendorProductPriceSpecified is
        /// true. Code that copies values between these members must copy the flags as well, or the
        /// copied amounts are silently dropped.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double vendorProductPrice {
            get {
                return this.vendorProductPriceField;
            }
            set {
                this.vendorProductPriceField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool vendorProductPriceSpecified {
            get {
                return this.vendorProductPriceFieldSpecified;
            }
            set {
                this.vendorProductPriceFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorText {
            get {
                return this.vendorTextField;
            }
            set {
                this.vendorTextField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double weight {
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        /// <summary>
        /// Like every Specified member here, this flag stays a public read-write property so that
        /// XmlSerializer can write true into it while reading. The XmlIgnore attribute keeps it
        /// from appearing as an element of its own.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified {
            get {
                return this.widthFieldSpecified;
            }
            set {
                this.widthFieldSpecified = value;
            }
        }
    }
}

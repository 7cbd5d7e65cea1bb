/*
 * Declares two XML-serializable data classes, productionItem and parcelItem, both deriving from
 * baseEntity, that carry item records to and from XmlSerializer in the XML namespace set on each
 * type. They hold only private backing fields exposed through plain get/set properties, with no
 * logic, validation or conversion. Each value-typed member (DateTime, int, double or bool) is
 * paired with an XmlIgnore'd bool property named after it plus "Specified". XmlSerializer reads
 * that flag to decide whether to write the element, and sets it to true when the element is read.
 * Reference-typed members (strings and the nested product, storageLocation and productionItem
 * objects) have no flag and are left out when null. A parcelItem can embed a whole productionItem,
 * so serializing a parcel also writes every element of its nested item; all child elements are
 * unqualified.
 */
namespace BaseMasterData.Shared.wsStandardInfo {
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.vendor.example/")]
    public partial class productionItem : baseEntity {
        
        /// <summary>
        /// Stays DateTime.MinValue until assigned. Whether it reaches the XML depends only on the
        /// flag below, not on this value.
        /// </summary>
        private System.DateTime acquisitionTimeField;
        
        /// <summary>
        /// Starts false, so a new item writes no acquisitionTime element even after the time is
        /// assigned. For example, setting acquisitionTime to the current time while leaving this
        /// false sends nothing; both must be set together.
        /// </summary>
        private bool acquisitionTimeFieldSpecified;
        
        /// <summary>
        /// Strings have no Specified flag. A null value drops the element, while an empty string is
        /// still written as an empty element, so null and "" reach the receiver differently.
        /// </summary>
        private string acquisitionUserIdField;
        
        private string acquisitionUserNameField;
        
        private string commentField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        /// <summary>
        /// Zero is both the default and an ordinary value. After deserialization, only
        /// customInt1FieldSpecified tells an explicit &lt;customInt1&gt;0&lt;/customInt1&gt; apart
        /// from a missing element.
        /// </summary>
        private int customInt1Field;
        
        /// <summary>
        /// Set to true by XmlSerializer only when a customInt1 element was present in the input.
        /// Callers building an item by hand must set it themselves, or the value is silently
        /// dropped on output.
        /// </summary>
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        /// <summary>
        /// Works the same way as customInt1FieldSpecified: customInt2 is emitted only while this is
        /// true.
        /// </summary>
        private bool customInt2FieldSpecified;
        
        /// <summary>
        /// The element is spelled "exporttime" with a lowercase t here, while parcelItem uses
        /// "exportTime". XML names are case-sensitive, so the two types do not share this element
        /// name.
        /// </summary>
        private System.DateTime exporttimeField;
        
        private bool exporttimeFieldSpecified;
        
        /// <summary>
        /// A bool member with a flag has three observable states: absent (flag false), explicit
        /// false, and explicit true. Code reading a deserialized item must check
        /// fromProductionSpecified before treating false as meaningful.
        /// </summary>
        private bool fromProductionField;
        
        private bool fromProductionFieldSpecified;
        
        /// <summary>
        /// In productionItem the id is an int with its own flag, whereas parcelItem.id is a string
        /// without one. Code copying ids between the two types has to convert, and an unset int id
        /// reads as 0.
        /// </summary>
        private int idField;
        
        /// <summary>
        /// When false, no id element is written even if idField holds a non-zero number.
        /// </summary>
        private bool idFieldSpecified;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private string isCodeField;
        
        private string itemTextField;
        
        private string itemText2Field;
        
        /// <summary>
        /// The unit lives in a separate string with no flag. lengthUnit can therefore be written
        /// while length itself is omitted because lengthFieldSpecified is false.
        /// </summary>
        private double lengthField;
        
        private bool lengthFieldSpecified;
        
        private string lengthUnitField;
        
        /// <summary>
        /// Paired with openQuantityUnitField in the same way as length and lengthUnit. The number
        /// and its unit are sent or dropped independently of each other.
        /// </summary>
        private double openQuantityField;
        
        private bool openQuantityFieldSpecified;
        
        private string openQuantityUnitField;
        
        private int orderPositionNoField;
        
        private bool orderPositionNoFieldSpecified;
        
        /// <summary>
        /// The nested object is serialized as a child element carrying its own members, and a null
        /// reference leaves the element out. XmlSerializer writes the full contents for each
        /// reference, so two items sharing one product instance each produce a complete copy.
        /// </summary>
        private product productField;
        
        private string productionOrderItemIdField;
        
        /// <summary>
        /// A quantity of 0.0 with quantityFieldSpecified false is dropped. The same 0.0 with the
        /// flag true is written, so the receiver can distinguish "no quantity" from "zero
        /// quantity".
        /// </summary>
        private double quantityField;
        
        private bool quantityFieldSpecified;
        
        private string quantityUnitField;
        
        private string serialNoField;
        
        private string serialNo2Field;
        
        /// <summary>
        /// This DateTime is independent of the serialNo2 string. The time can be present while the
        /// serial string is null, or the reverse.
        /// </summary>
        private System.DateTime serialNo2TimeField;
        
        private bool serialNo2TimeFieldSpecified;
        
        /// <summary>
        /// Like productField, a null reference omits the storageLocation element, and a non-null
        /// one is written in full.
        /// </summary>
        private storageLocation storageLocationField;
        
        private string targetCodeField;
        
        /// <summary>
        /// toProduction is a separate element from fromProduction. The class does not tie the two
        /// together, so both can be true, false or absent at once.
        /// </summary>
        private bool toProductionField;
        
        private bool toProductionFieldSpecified;
        
        private string variantNoField;
        
        /// <summary>
        /// The weight is dropped on output unless weightFieldSpecified is true. weightUnitField is
        /// written whenever it is non-null, regardless of this flag.
        /// </summary>
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private string weightUnitField;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            // The accessors read and write the backing field directly. Assigning acquisitionTime
            // does not touch acquisitionTimeSpecified.
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            // XmlIgnore keeps this flag from becoming an element of its own. XmlSerializer pairs
            // it with acquisitionTime through the member-name-plus-Specified convention.
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserId {
            // Returns whatever string was last stored, including null. No trimming or length check
            // happens on either side.
            get {
                return this.acquisitionUserIdField;
            }
            set {
                this.acquisitionUserIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string acquisitionUserName {
            get {
                return this.acquisitionUserNameField;
            }
            set {
                this.acquisitionUserNameField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string comment {
            get {
                return this.commentField;
            }
            set {
                this.commentField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1 {
            // Reading gives 0 when the element was absent, so check customInt1Specified before
            // relying on the number.
            get {
                return this.customInt1Field;
            }
            set {
                this.customInt1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified {
            // Setting this to false after deserialization removes customInt1 from the next
            // serialization of the same object, even though customInt1Field still holds the old
            // number.
            get {
                return this.customInt1FieldSpecified;
            }
            set {
                this.customInt1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2 {
            get {
                return this.customInt2Field;
            }
            set {
                this.customInt2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified {
            get {
                return this.customInt2FieldSpecified;
            }
            set {
                this.customInt2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exporttime {
            // Returns DateTime.MinValue when the element was absent. Check exporttimeSpecified
            // before using the time.
            get {
                return this.exporttimeField;
            }
            set {
                this.exporttimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exporttimeSpecified {
            get {
                return this.exporttimeFieldSpecified;
            }
            set {
                this.exporttimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool fromProduction {
            // Returns false both for an absent element and for an explicit false.
            // fromProductionSpecified separates the two cases.
            get {
                return this.fromProductionField;
            }
            set {
                this.fromProductionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fromProductionSpecified {
            get {
                return this.fromProductionFieldSpecified;
            }
            set {
                this.fromProductionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int id {
            // Returns 0 if no id element was read. idSpecified says whether that 0 came from the
            // input.
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool idSpecified {
            get {
                return this.idFieldSpecified;
            }
            set {
                this.idFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string isCode {
            get {
                return this.isCodeField;
            }
            set {
                this.isCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string itemText {
            get {
                return this.itemTextField;
            }
            set {
                this.itemTextField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string itemText2 {
            get {
                return this.itemText2Field;
            }
            set {
                this.itemText2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double length {
            // Returns 0.0 when unset. Check lengthSpecified before using it, and read lengthUnit
            // to interpret the number.
            get {
                return this.lengthField;
            }
            set {
                this.lengthField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified {
            get {
                return this.lengthFieldSpecified;
            }
            set {
                this.lengthFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string lengthUnit {
            get {
                return this.lengthUnitField;
            }
            set {
                this.lengthUnitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double openQuantity {
            // Like quantity, openQuantity reads as 0.0 when absent. The value stored here is not
            // derived from quantity by this class.
            get {
                return this.openQuantityField;
            }
            set {
                this.openQuantityField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool openQuantitySpecified {
            get {
                return this.openQuantityFieldSpecified;
            }
            set {
                this.openQuantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string openQuantityUnit {
            get {
                return this.openQuantityUnitField;
            }
            set {
                this.openQuantityUnitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int orderPositionNo {
            get {
                return this.orderPositionNoField;
            }
            set {
                this.orderPositionNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderPositionNoSpecified {
            get {
                return this.orderPositionNoFieldSpecified;
            }
            set {
                this.orderPositionNoFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product product {
            // Returns the held instance itself rather than a copy. Changes made through it show up
            // in this item and in any other holder of the same reference.
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productionOrderItemId {
            get {
                return this.productionOrderItemIdField;
            }
            set {
                this.productionOrderItemIdField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double quantity {
            // Assigning a value here leaves quantitySpecified unchanged. To send the value, set
            // quantitySpecified to true as well.
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo2 {
            get {
                return this.serialNo2Field;
            }
            set {
                this.serialNo2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime serialNo2Time {
            get {
                return this.serialNo2TimeField;
            }
            set {
                this.serialNo2TimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool serialNo2TimeSpecified {
            get {
                return this.serialNo2TimeFieldSpecified;
            }
            set {
                this.serialNo2TimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation storageLocation {
            // Returns null when no storageLocation element was read.
            get {
                return this.storageLocationField;
            }
            set {
                this.storageLocationField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetCode {
            get {
                return this.targetCodeField;
            }
            set {
                this.targetCodeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool toProduction {
            // Reads false both when the element is missing and when it is explicitly false. Use
            // toProductionSpecified to tell them apart.
            get {
                return this.toProductionField;
            }
            set {
                this.toProductionField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool toProductionSpecified {
            get {
                return this.toProductionFieldSpecified;
            }
            set {
                this.toProductionFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string variantNo {
            get {
                return this.variantNoField;
            }
            set {
                this.variantNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double weight {
            // Returns 0.0 when no weight was read. weightUnit stays independent and may be set
            // even then.
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
            }
        }
    }
    
    /// <remarks/>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.vendor.example/")]
    public partial class parcelItem : baseEntity {
        
        /// <summary>
        /// Works like productionItem.acquisitionTimeField: the value is sent only while the flag
        /// below is true.
        /// </summary>
        private System.DateTime acquisitionTimeField;
        
        /// <summary>
        /// Starts false, so a new parcelItem omits acquisitionTime until the caller sets this.
        /// </summary>
        private bool acquisitionTimeFieldSpecified;
        
        private string articleNoField;
        
        private string articleTextField;
        
        private string articleText2Field;
        
        private string batchNoField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        /// <summary>
        /// This element is spelled "exportTime" with a capital T. productionItem's equivalent is
        /// "exporttime", so the two are separate element names in XML.
        /// </summary>
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        /// <summary>
        /// Unlike productionItem.id, this id is a string without a Specified flag. It is omitted
        /// when null rather than by a flag.
        /// </summary>
        private string idField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        /// <summary>
        /// A parcel carries its own product reference, separate from the product inside
        /// productionItemField. Nothing in this class keeps the two in step.
        /// </summary>
        private product productField;
        
        /// <summary>
        /// Serializes as a nested productionItem element containing all of that class's members and
        /// flags. A null reference omits the whole element.
        /// </summary>
        private productionItem productionItemField;
        
        /// <summary>
        /// Plain strings held next to the nested productionItem. They are not read from or copied
        /// to productionItem.serialNo, so they can differ from it or be set while the nested item
        /// is null.
        /// </summary>
        private string productionItemSerialNoField;
        
        private string productionItemSerialNo2Field;
        
        private double quantityField;
        
        private bool quantityFieldSpecified;
        
        private string quantityUnitField;
        
        /// <summary>
        /// A pair of free strings, with no lookup or check done here. Both are written whenever
        /// they are non-null.
        /// </summary>
        private string referenceTableField;
        
        private string referenceTableFkField;
        
        private string serialNoField;
        
        /// <summary>
        /// parcelItem has a weight and flag but, unlike productionItem, no weight-unit field.
        /// </summary>
        private double weightField;
        
        /// <summary>
        /// The weight is written only while this is true.
        /// </summary>
        private bool weightFieldSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime acquisitionTime {
            // Returns DateTime.MinValue when unset. Check acquisitionTimeSpecified first.
            get {
                return this.acquisitionTimeField;
            }
            set {
                this.acquisitionTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool acquisitionTimeSpecified {
            // Excluded from the XML by XmlIgnore. XmlSerializer sets it to true on reading an
            // acquisitionTime element and consults it when writing.
            get {
                return this.acquisitionTimeFieldSpecified;
            }
            set {
                this.acquisitionTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleNo {
            // A null value omits the articleNo element, while an empty string still writes an
            // empty one.
            get {
                return this.articleNoField;
            }
            set {
                this.articleNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText {
            get {
                return this.articleTextField;
            }
            set {
                this.articleTextField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText2 {
            get {
                return this.articleText2Field;
            }
            set {
                this.articleText2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batchNo {
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2 {
            get {
                return this.custom2Field;
            }
            set {
                this.custom2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1 {
            // Returns 0 when absent. customInt1Specified says whether the 0 came from the input.
            get {
                return this.customInt1Field;
            }
            set {
                this.customInt1Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified {
            get {
                return this.customInt1FieldSpecified;
            }
            set {
                this.customInt1FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2 {
            get {
                return this.customInt2Field;
            }
            set {
                this.customInt2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified {
            get {
                return this.customInt2FieldSpecified;
            }
            set {
                this.customInt2FieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime exportTime {
            // Returns DateTime.MinValue when the exportTime element was missing.
            get {
                return this.exportTimeField;
            }
            set {
                this.exportTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exportTimeSpecified {
            // Toggling this flag controls output without changing the stored time.
            get {
                return this.exportTimeFieldSpecified;
            }
            set {
                this.exportTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id {
            // Returns the stored string, or null when no id element was read. It is not converted
            // to or from productionItem's int id.
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionItem productionItem {
            // Returns the nested instance by reference, so changes through it also affect this
            // parcel.
            get {
                return this.productionItemField;
            }
            set {
                this.productionItemField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productionItemSerialNo {
            get {
                return this.productionItemSerialNoField;
            }
            set {
                this.productionItemSerialNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productionItemSerialNo2 {
            get {
                return this.productionItemSerialNo2Field;
            }
            set {
                this.productionItemSerialNo2Field = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double quantity {
            // Returns 0.0 when no quantity element was read. It is sent again only while
            // quantitySpecified is true.
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantityUnit {
            // quantityUnit is written whenever it is non-null, even if quantity itself is omitted.
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenceTable {
            get {
                return this.referenceTableField;
            }
            set {
                this.referenceTableField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string referenceTableFk {
            get {
                return this.referenceTableFkField;
            }
            set {
                this.referenceTableFkField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double weight {
            // Returns 0.0 when unset. There is no unit member beside it in this class.
            get {
                return this.weightField;
            }
            set {
                this.weightField = value;
            }
        }
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified {
            // Set to true by XmlSerializer when a weight element is read. Callers must set it
            // themselves before serializing a weight they assigned.
            get {
                return this.weightFieldSpecified;
            }
            set {
                this.weightFieldSpecified = value;
            }
        }
    }
}

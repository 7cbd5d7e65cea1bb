#pragma warning disable 1591

namespace BaseMasterData.Shared.wsFieldForce {
    /// <summary>
    /// XmlType places the type itself in the service namespace. The Unqualified form on every
    /// member writes child elements in no namespace, so an element that arrives namespace-qualified
    /// will not bind to these properties. Serializable lets runtime serializers handle the class,
    /// although XmlSerializer does not need it. DebuggerStepThrough makes the debugger skip the
    /// trivial accessors. DesignerCategory makes the IDE open the class as code.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class stockTransferOrderItem : baseEntity {
        
        /// <summary>
        /// String fields start as null. Because IsNullable is left false on their XmlElement, a
        /// null value is left out of the XML entirely, and an absent element leaves the field null
        /// after reading.
        /// </summary>
        private string articleNoField;
        
        private string articleText1Field;
        
        private string articleText2Field;
        
        private string batchField;
        
        /// <summary>
        /// DateTime cannot be null, so an unset value is DateTime.MinValue. Only the paired flag
        /// below separates a real date from that default.
        /// </summary>
        private System.DateTime bestBeforeDateField;
        
        /// <summary>
        /// Starts false, so no date is sent until a caller sets it. XmlSerializer sets it to true
        /// when a bestBeforeDate element is read.
        /// </summary>
        private bool bestBeforeDateFieldSpecified;
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        private containerType containerTypeField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private string custom3Field;
        
        private string custom4Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string documentNoField;
        
        private string eanField;
        
        private string idField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private packageType packageTypeField;
        
        private double packageTypeQuantityField;
        
        private bool packageTypeQuantityFieldSpecified;
        
        private string poscommentField;
        
        private bool processedField;
        
        private bool processedFieldSpecified;
        
        private product productField;
        
        /// <summary>
        /// The same productionOrder type is used for both the source and the target order. The two
        /// are told apart only by their element names, productionOrder and targetProductionOrder.
        /// </summary>
        private productionOrder productionOrderField;
        
        private double quantityField;
        
        private bool quantityFieldSpecified;
        
        private string quantityUnitField;
        
        private string serialField;
        
        private string serialNoField;
        
        /// <summary>
        /// Typed as the storage class, whereas the item's storage and targetStorage members are
        /// plain strings. The source store therefore travels as a nested element, while the other
        /// two carry only text.
        /// </summary>
        private storage sourceStorageField;
        
        private string statusField;
        
        private string stockTransferOrderIdField;
        
        private int stockTransferOrderPositionField;
        
        private bool stockTransferOrderPositionFieldSpecified;
        
        private string storageField;
        
        private string storageBinField;
        
        private string storageBinCodeField;
        
        private double storageBinQuantityField;
        
        private bool storageBinQuantityFieldSpecified;
        
        private storageLocation storageLocationField;
        
        private string storageSectionField;
        
        private productionOrder targetProductionOrderField;
        
        private double targetQuantityField;
        
        private bool targetQuantityFieldSpecified;
        
        private string targetQuantityUnitField;
        
        private string targetStorageField;
        
        private string targetStorageBinField;
        
        private string targetStorageBinCodeField;
        
        private storageLocation targetStorageLocationField;
        
        private string targetStorageSectionField;
        
        /// <summary>
        /// Unlike the other value-type fields of this class, this bool has no Specified companion.
        /// It is always written, as false when never set, and a missing element on read leaves it
        /// false.
        /// </summary>
        private bool useExistingTargetContainerField;
        
        private double weightField;
        
        private bool weightFieldSpecified;
        
        private string weightUnitField;
        
        /// <summary>
        /// Each accessor passes the value straight through with no validation or trimming. An empty
        /// string therefore round-trips as an empty element, while null is omitted.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleNo {
            get {
                return this.articleNoField;
            }
            set {
                this.articleNoField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText1 {
            get {
                return this.articleText1Field;
            }
            set {
                this.articleText1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText2 {
            get {
                return this.articleText2Field;
            }
            set {
                this.articleText2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
            }
        }
        
        /// <summary>
        /// Assigning a date here is not enough to send it; bestBeforeDateSpecified must also be
        /// true. With the flag still false, the XML carries no bestBeforeDate element and the
        /// receiver sees none.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime bestBeforeDate {
            get {
                return this.bestBeforeDateField;
            }
            set {
                this.bestBeforeDateField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. XmlSerializer recognises the Specified
        /// suffix and reads this property when writing and sets it when reading.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bestBeforeDateSpecified {
            get {
                return this.bestBeforeDateFieldSpecified;
            }
            set {
                this.bestBeforeDateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// An int with a paired flag. clientId 0 with clientIdSpecified true writes an element
        /// containing 0, while the flag left false writes nothing. A zero and an absent value are
        /// distinguishable only through the flag.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public containerType containerType {
            get {
                return this.containerTypeField;
            }
            set {
                this.containerTypeField = value;
            }
        }
        
        /// <summary>
        /// The four custom strings need no flag because null already means absent. This class gives
        /// their contents no meaning.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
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
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom3 {
            get {
                return this.custom3Field;
            }
            set {
                this.custom3Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom4 {
            get {
                return this.custom4Field;
            }
            set {
                this.custom4Field = value;
            }
        }
        
        /// <summary>
        /// The two custom ints each need their own Specified flag. Setting customInt1 to 7 without
        /// customInt1Specified sends nothing.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1 {
            get {
                return this.customInt1Field;
            }
            set {
                this.customInt1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified {
            get {
                return this.customInt1FieldSpecified;
            }
            set {
                this.customInt1FieldSpecified = value;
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
        public string documentNo {
            get {
                return this.documentNoField;
            }
            set {
                this.documentNoField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
            }
        }
        
        /// <summary>
        /// Kept as a string, so whatever format the service uses passes through without parsing or
        /// checking.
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
        /// XmlSerializer writes DateTime in xs:dateTime form. The value's Kind decides whether a Z
        /// or a local offset is appended, so Utc, Local and Unspecified values of the same clock
        /// time produce different text.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// packageType and packageTypeQuantity are independent members. Nothing here requires one
        /// when the other is set.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType packageType {
            get {
                return this.packageTypeField;
            }
            set {
                this.packageTypeField = value;
            }
        }
        
        /// <summary>
        /// Doubles are formatted culture-invariantly by XmlSerializer, so 2.5 is written as 2.5
        /// even under a culture that uses a decimal comma. The Specified flag below still has to be
        /// true for the value to appear.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double packageTypeQuantity {
            get {
                return this.packageTypeQuantityField;
            }
            set {
                this.packageTypeQuantityField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool packageTypeQuantitySpecified {
            get {
                return this.packageTypeQuantityFieldSpecified;
            }
            set {
                this.packageTypeQuantityFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string poscomment {
            get {
                return this.poscommentField;
            }
            set {
                this.poscommentField = value;
            }
        }
        
        /// <summary>
        /// This item-level processed value and the order-level processed are separate. Nothing in
        /// these classes copies one to the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processedSpecified {
            get {
                return this.processedFieldSpecified;
            }
            set {
                this.processedFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The property shares its type's name. In expressions inside this class, product refers to
        /// the property; in type positions it still means the product type.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder productionOrder {
            get {
                return this.productionOrderField;
            }
            set {
                this.productionOrderField = value;
            }
        }
        
        /// <summary>
        /// quantity and targetQuantity each have their own unit string, and this class converts
        /// nothing between them. A quantity of 12 and a targetQuantity of 1 are stored exactly as
        /// given, whatever their units.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
        
        /// <summary>
        /// If this flag is not set after assigning quantity, the quantity is silently missing from
        /// the serialized item.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified {
            get {
                return this.quantityFieldSpecified;
            }
            set {
                this.quantityFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string quantityUnit {
            get {
                return this.quantityUnitField;
            }
            set {
                this.quantityUnitField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serial {
            get {
                return this.serialField;
            }
            set {
                this.serialField = value;
            }
        }
        
        /// <summary>
        /// serial and serialNo are two separate elements with no link between them here; each keeps
        /// whatever text it is given.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        /// <summary>
        /// Nested element for the source store. A null reference omits the whole element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storage sourceStorage {
            get {
                return this.sourceStorageField;
            }
            set {
                this.sourceStorageField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// Only the parent's id travels as text; the item holds no object reference back to its
        /// order. Keeping this id consistent with the order whose items array contains the item is
        /// up to the caller.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string stockTransferOrderId {
            get {
                return this.stockTransferOrderIdField;
            }
            set {
                this.stockTransferOrderIdField = value;
            }
        }
        
        /// <summary>
        /// Position number within the order, with the usual paired flag. Position 0 is sent only
        /// when stockTransferOrderPositionSpecified is true.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int stockTransferOrderPosition {
            get {
                return this.stockTransferOrderPositionField;
            }
            set {
                this.stockTransferOrderPositionField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stockTransferOrderPositionSpecified {
            get {
                return this.stockTransferOrderPositionFieldSpecified;
            }
            set {
                this.stockTransferOrderPositionFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Inside this class, the name storage refers to this string property in expressions. In
        /// type positions it still resolves to the storage class, as the sourceStorage field's
        /// declaration shows.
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
        
        /// <summary>
        /// The bin name and the bin code are carried as separate strings, and nothing here keeps
        /// them in agreement.
        /// </summary>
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
        public string storageBinCode {
            get {
                return this.storageBinCodeField;
            }
            set {
                this.storageBinCodeField = value;
            }
        }
        
        /// <summary>
        /// A quantity attached to the bin, separate from the item's quantity and targetQuantity. It
        /// needs its own Specified flag to be sent.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double storageBinQuantity {
            get {
                return this.storageBinQuantityField;
            }
            set {
                this.storageBinQuantityField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storageBinQuantitySpecified {
            get {
                return this.storageBinQuantityFieldSpecified;
            }
            set {
                this.storageBinQuantityFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Another member named after its own type. Code in this class that needs the
        /// storageLocation type in an expression may need a qualified name.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation storageLocation {
            get {
                return this.storageLocationField;
            }
            set {
                this.storageLocationField = value;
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
        
        /// <summary>
        /// Target counterpart of productionOrder. Leaving it null omits the element.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public productionOrder targetProductionOrder {
            get {
                return this.targetProductionOrderField;
            }
            set {
                this.targetProductionOrderField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double targetQuantity {
            get {
                return this.targetQuantityField;
            }
            set {
                this.targetQuantityField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetQuantitySpecified {
            get {
                return this.targetQuantityFieldSpecified;
            }
            set {
                this.targetQuantityFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetQuantityUnit {
            get {
                return this.targetQuantityUnitField;
            }
            set {
                this.targetQuantityUnitField = value;
            }
        }
        
        /// <summary>
        /// The target-side members mirror the source side: storage, bin, bin code, location and
        /// section. Target storage is a string, however, while the source storage is an object.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetStorage {
            get {
                return this.targetStorageField;
            }
            set {
                this.targetStorageField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetStorageBin {
            get {
                return this.targetStorageBinField;
            }
            set {
                this.targetStorageBinField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetStorageBinCode {
            get {
                return this.targetStorageBinCodeField;
            }
            set {
                this.targetStorageBinCodeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation targetStorageLocation {
            get {
                return this.targetStorageLocationField;
            }
            set {
                this.targetStorageLocationField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetStorageSection {
            get {
                return this.targetStorageSectionField;
            }
            set {
                this.targetStorageSectionField = value;
            }
        }
        
        /// <summary>
        /// Always serialized because it has no Specified flag. A receiver can never tell an
        /// explicit false from a value that was never set.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool useExistingTargetContainer {
            get {
                return this.useExistingTargetContainerField;
            }
            set {
                this.useExistingTargetContainerField = value;
            }
        }
        
        /// <summary>
        /// Weight and weightUnit travel separately. The number is sent only with weightSpecified
        /// true, while the unit string is sent whenever it is non-null.
        /// </summary>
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
        public string weightUnit {
            get {
                return this.weightUnitField;
            }
            set {
                this.weightUnitField = value;
            }
        }
    }
    /// <summary>
    /// The order header for a transfer. It contains its lines in items and repeats some line-level
    /// notions at order level, such as storage, targetStorage, status and processed.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class stockTransferOrder : baseEntity {
        
        private int clientIdField;
        
        private bool clientIdFieldSpecified;
        
        /// <summary>
        /// A plain string, unrelated in type to the comment class declared below. Within this
        /// class, the name comment in an expression means this member.
        /// </summary>
        private string commentField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        /// <summary>
        /// The custom dates, doubles and ints each carry a Specified flag, while custom1 and
        /// custom2 are strings and need none.
        /// </summary>
        private System.DateTime customDate1Field;
        
        private bool customDate1FieldSpecified;
        
        private System.DateTime customDate2Field;
        
        private bool customDate2FieldSpecified;
        
        private double customDouble1Field;
        
        private bool customDouble1FieldSpecified;
        
        private double customDouble2Field;
        
        private bool customDouble2FieldSpecified;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string documentNoField;
        
        private string idField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private bool isDeletedField;
        
        private bool isDeletedFieldSpecified;
        
        /// <summary>
        /// Holds the order's lines. The setter stores the array reference as given, so later
        /// changes to the caller's array are seen through this property.
        /// </summary>
        private stockTransferOrderItem[] itemsField;
        
        private string orderNoField;
        
        /// <summary>
        /// Stored independently of items: nothing in this class counts the array. Three lines need
        /// positionCount set to 3 by hand, plus positionCountSpecified.
        /// </summary>
        private int positionCountField;
        
        private bool positionCountFieldSpecified;
        
        private bool processedField;
        
        private bool processedFieldSpecified;
        
        /// <summary>
        /// Also not derived from items. Lines with quantities 2, 3 and 5 need quantitySum set to 10
        /// and quantitySumSpecified set to true by the caller for the total to be sent.
        /// </summary>
        private double quantitySumField;
        
        private bool quantitySumFieldSpecified;
        
        private string requestedUserIdField;
        
        private string statusField;
        
        /// <summary>
        /// An int whose values this class does not interpret; it travels only when
        /// stockTransferTypeSpecified is true.
        /// </summary>
        private int stockTransferTypeField;
        
        private bool stockTransferTypeFieldSpecified;
        
        private string storageField;
        
        private string targetStorageField;
        
        private bool temporaryField;
        
        private bool temporaryFieldSpecified;
        
        /// <summary>
        /// clientId exists on the order and on each item, and the two are set separately; assigning
        /// one does not fill the other.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int clientId {
            get {
                return this.clientIdField;
            }
            set {
                this.clientIdField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientIdSpecified {
            get {
                return this.clientIdFieldSpecified;
            }
            set {
                this.clientIdFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Free text with no length or content checks here. Null omits the element.
        /// </summary>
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
        public string custom1 {
            get {
                return this.custom1Field;
            }
            set {
                this.custom1Field = value;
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
        /// Sent only when customDate1Specified is true; otherwise the receiver gets no customDate1
        /// element, whatever the field holds.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime customDate1 {
            get {
                return this.customDate1Field;
            }
            set {
                this.customDate1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customDate1Specified {
            get {
                return this.customDate1FieldSpecified;
            }
            set {
                this.customDate1FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime customDate2 {
            get {
                return this.customDate2Field;
            }
            set {
                this.customDate2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customDate2Specified {
            get {
                return this.customDate2FieldSpecified;
            }
            set {
                this.customDate2FieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A double with the same flag rule, written culture-invariantly.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double customDouble1 {
            get {
                return this.customDouble1Field;
            }
            set {
                this.customDouble1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customDouble1Specified {
            get {
                return this.customDouble1FieldSpecified;
            }
            set {
                this.customDouble1FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double customDouble2 {
            get {
                return this.customDouble2Field;
            }
            set {
                this.customDouble2Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customDouble2Specified {
            get {
                return this.customDouble2FieldSpecified;
            }
            set {
                this.customDouble2FieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1 {
            get {
                return this.customInt1Field;
            }
            set {
                this.customInt1Field = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified {
            get {
                return this.customInt1FieldSpecified;
            }
            set {
                this.customInt1FieldSpecified = value;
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
        public string documentNo {
            get {
                return this.documentNoField;
            }
            set {
                this.documentNoField = value;
            }
        }
        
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
        /// Same DateTime formatting as the item's importTime. The Kind of the assigned value shapes
        /// the offset in the text.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime importTime {
            get {
                return this.importTimeField;
            }
            set {
                this.importTimeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool importTimeSpecified {
            get {
                return this.importTimeFieldSpecified;
            }
            set {
                this.importTimeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The flag makes this a three-way value: omitted, true or false. To send an explicit
        /// false, isDeletedSpecified must be set as well.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isDeleted {
            get {
                return this.isDeletedField;
            }
            set {
                this.isDeletedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDeletedSpecified {
            get {
                return this.isDeletedFieldSpecified;
            }
            set {
                this.isDeletedFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// There is no XmlArray wrapper. Each entry is written as its own items element directly
        /// under the order, and on read all sibling items elements are gathered back into the
        /// array. IsNullable true makes a null entry appear as an items element marked xsi:nil
        /// instead of being skipped. A null array writes no items elements at all.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute("items", Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified, IsNullable=true)]
        public stockTransferOrderItem[] items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderNo {
            get {
                return this.orderNoField;
            }
            set {
                this.orderNoField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int positionCount {
            get {
                return this.positionCountField;
            }
            set {
                this.positionCountField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool positionCountSpecified {
            get {
                return this.positionCountFieldSpecified;
            }
            set {
                this.positionCountFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Order-level processed state, separate from every item's processed value.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool processed {
            get {
                return this.processedField;
            }
            set {
                this.processedField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processedSpecified {
            get {
                return this.processedFieldSpecified;
            }
            set {
                this.processedFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double quantitySum {
            get {
                return this.quantitySumField;
            }
            set {
                this.quantitySumField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySumSpecified {
            get {
                return this.quantitySumFieldSpecified;
            }
            set {
                this.quantitySumFieldSpecified = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string requestedUserId {
            get {
                return this.requestedUserIdField;
            }
            set {
                this.requestedUserIdField = value;
            }
        }
        
        /// <summary>
        /// A free-form string; this class enforces no fixed set of status values.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int stockTransferType {
            get {
                return this.stockTransferTypeField;
            }
            set {
                this.stockTransferTypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool stockTransferTypeSpecified {
            get {
                return this.stockTransferTypeFieldSpecified;
            }
            set {
                this.stockTransferTypeFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// The order's source and target storages are strings, like the item's storage and
        /// targetStorage members.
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
        public string targetStorage {
            get {
                return this.targetStorageField;
            }
            set {
                this.targetStorageField = value;
            }
        }
        
        /// <summary>
        /// Written only when temporarySpecified is true, so an unset and an explicit false are
        /// distinguishable.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool temporary {
            get {
                return this.temporaryField;
            }
            set {
                this.temporaryField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool temporarySpecified {
            get {
                return this.temporaryFieldSpecified;
            }
            set {
                this.temporaryFieldSpecified = value;
            }
        }
    }
    /// <summary>
    /// A stand-alone record that neither class above uses as a member type. Its members are spelled
    /// client, commenttype and importtime. Those spellings become the element names exactly, and
    /// XML matching is case-sensitive, so importtime here and importTime on the other classes are
    /// different elements.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.seldanix.de/")]
    public class comment : baseEntity {
        
        /// <summary>
        /// int with a paired flag. A blockId of 0 is sent only when blockIdSpecified is true.
        /// </summary>
        private int blockIdField;
        
        private bool blockIdFieldSpecified;
        
        /// <summary>
        /// Named client rather than clientId as on the order classes, so the element is named
        /// client as well.
        /// </summary>
        private int clientField;
        
        private bool clientFieldSpecified;
        
        private string commentCodeField;
        
        private int commenttypeField;
        
        private bool commenttypeFieldSpecified;
        
        private string idField;
        
        private System.DateTime importtimeField;
        
        private bool importtimeFieldSpecified;
        
        private string textField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int blockId {
            get {
                return this.blockIdField;
            }
            set {
                this.blockIdField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool blockIdSpecified {
            get {
                return this.blockIdFieldSpecified;
            }
            set {
                this.blockIdFieldSpecified = value;
            }
        }
        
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
        
        /// <summary>
        /// A string code with no flag; null omits it.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string commentCode {
            get {
                return this.commentCodeField;
            }
            set {
                this.commentCodeField = value;
            }
        }
        
        /// <summary>
        /// An int whose values this class does not interpret. Without commenttypeSpecified set, it
        /// is not written.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int commenttype {
            get {
                return this.commenttypeField;
            }
            set {
                this.commenttypeField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool commenttypeSpecified {
            get {
                return this.commenttypeFieldSpecified;
            }
            set {
                this.commenttypeFieldSpecified = value;
            }
        }
        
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
        /// Lowercase importtime, not importTime, as the element name. A DateTime that travels only
        /// with importtimeSpecified true.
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
        
        /// <summary>
        /// The comment body. Null omits the element, while an empty string writes an empty one that
        /// reads back as an empty string.
        /// </summary>
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
            }
        }
    }
}

#pragma warning restore 1591

namespace BaseMasterData.Shared.wsPicking
{

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://solutions.seldanix.de/")]
    public class picklistOrderItem : baseEntity
    {

        private string articleNumberField;

        private string articletextField;

        private string articletext2Field;

        private int availableStatusField;

        private bool availableStatusFieldSpecified;

        private string batchField;

        private int clientField;

        private bool clientFieldSpecified;

        private string custom1Field;

        private string custom2Field;

        private int customInt1Field;

        private bool customInt1FieldSpecified;

        private int customInt2Field;

        private bool customInt2FieldSpecified;

        private System.DateTime deliveryDateField;

        private bool deliveryDateFieldSpecified;

        private string eanField;

        private string eanTradingUnitField;

        private string idField;

        private bool isDeletedField;

        private bool isDeletedFieldSpecified;

        private double lengthField;

        private bool lengthFieldSpecified;

        private bool measureWeightField;

        private bool measureWeightFieldSpecified;

        private string merchandiseCategoryField;

        private packageType packageTypeField;

        private bool pickBatchField;

        private bool pickBatchFieldSpecified;

        private bool pickSerialnumberField;

        private bool pickSerialnumberFieldSpecified;

        private string picklistOrderIdField;

        private string picklistOrderNoField;

        private int picklistOrderPositionField;

        private bool picklistOrderPositionFieldSpecified;

        private string poscommentField;

        private bool processedField;

        private bool processedFieldSpecified;

        private product productField;

        private string productVariantIdField;

        private string productVariantNoField;

        private string relatedItemIdField;

        private double salesPriceField;

        private bool salesPriceFieldSpecified;

        private string serialnumberField;

        private string statusField;

        private string storageField;

        private string storageBinCodeField;

        private double storageBinQuantityField;

        private bool storageBinQuantityFieldSpecified;

        private string storageBinQuantityUnitField;

        private storageLocation storageLocationField;

        private string storagebinField;

        private string storagesectionField;

        private double targetQuantityField;

        private bool targetQuantityFieldSpecified;

        private string targetQuantityUnitField;

        private bool tradingUnitPartialField;

        private bool tradingUnitPartialFieldSpecified;

        private string tradingUnitQuantityField;

        private string vendorNameField;

        private string vendorNumberField;

        private double weightField;

        private bool weightFieldSpecified;
        private string weightUnitField;
        private double widthField;
        private bool widthFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleNumber
        {
            get => articleNumberField;
            set => articleNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articletext
        {
            get => articletextField;
            set => articletextField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articletext2
        {
            get => articletext2Field;
            set => articletext2Field = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int availableStatus
        {
            get => availableStatusField;
            set => availableStatusField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool availableStatusSpecified
        {
            get => availableStatusFieldSpecified;
            set => availableStatusFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batch
        {
            get => batchField;
            set => batchField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int client
        {
            get => clientField;
            set => clientField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool clientSpecified
        {
            get => clientFieldSpecified;
            set => clientFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom1
        {
            get => custom1Field;
            set => custom1Field = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string custom2
        {
            get => custom2Field;
            set => custom2Field = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt1
        {
            get => customInt1Field;
            set => customInt1Field = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt1Specified
        {
            get => customInt1FieldSpecified;
            set => customInt1FieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int customInt2
        {
            get => customInt2Field;
            set => customInt2Field = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool customInt2Specified
        {
            get => customInt2FieldSpecified;
            set => customInt2FieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime deliveryDate
        {
            get => deliveryDateField;
            set => deliveryDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool deliveryDateSpecified
        {
            get => deliveryDateFieldSpecified;
            set => deliveryDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ean
        {
            get => eanField;
            set => eanField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string eanTradingUnit
        {
            get => eanTradingUnitField;
            set => eanTradingUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string id
        {
            get => idField;
            set => idField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool isDeleted
        {
            get => isDeletedField;
            set => isDeletedField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isDeletedSpecified
        {
            get => isDeletedFieldSpecified;
            set => isDeletedFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double length
        {
            get => lengthField;
            set => lengthField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lengthSpecified
        {
            get => lengthFieldSpecified;
            set => lengthFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool measureWeight
        {
            get => measureWeightField;
            set => measureWeightField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool measureWeightSpecified
        {
            get => measureWeightFieldSpecified;
            set => measureWeightFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string merchandiseCategory
        {
            get => merchandiseCategoryField;
            set => merchandiseCategoryField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public packageType packageType
        {
            get => packageTypeField;
            set => packageTypeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pickBatch
        {
            get => pickBatchField;
            set => pickBatchField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickBatchSpecified
        {
            get => pickBatchFieldSpecified;
            set => pickBatchFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool pickSerialnumber
        {
            get => pickSerialnumberField;
            set => pickSerialnumberField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool pickSerialnumberSpecified
        {
            get => pickSerialnumberFieldSpecified;
            set => pickSerialnumberFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string picklistOrderId
        {
            get => picklistOrderIdField;
            set => picklistOrderIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string picklistOrderNo
        {
            get => picklistOrderNoField;
            set => picklistOrderNoField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public int picklistOrderPosition
        {
            get => picklistOrderPositionField;
            set => picklistOrderPositionField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool picklistOrderPositionSpecified
        {
            get => picklistOrderPositionFieldSpecified;
            set => picklistOrderPositionFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string poscomment
        {
            get => poscommentField;
            set => poscommentField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool processed
        {
            get => processedField;
            set => processedField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool processedSpecified
        {
            get => processedFieldSpecified;
            set => processedFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public product product
        {
            get => productField;
            set => productField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productVariantId
        {
            get => productVariantIdField;
            set => productVariantIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string productVariantNo
        {
            get => productVariantNoField;
            set => productVariantNoField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string relatedItemId
        {
            get => relatedItemIdField;
            set => relatedItemIdField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double salesPrice
        {
            get => salesPriceField;
            set => salesPriceField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salesPriceSpecified
        {
            get => salesPriceFieldSpecified;
            set => salesPriceFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialnumber
        {
            get => serialnumberField;
            set => serialnumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string status
        {
            get => statusField;
            set => statusField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storage
        {
            get => storageField;
            set => storageField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBinCode
        {
            get => storageBinCodeField;
            set => storageBinCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double storageBinQuantity
        {
            get => storageBinQuantityField;
            set => storageBinQuantityField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool storageBinQuantitySpecified
        {
            get => storageBinQuantityFieldSpecified;
            set => storageBinQuantityFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storageBinQuantityUnit
        {
            get => storageBinQuantityUnitField;
            set => storageBinQuantityUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public storageLocation storageLocation
        {
            get => storageLocationField;
            set => storageLocationField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storagebin
        {
            get => storagebinField;
            set => storagebinField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string storagesection
        {
            get => storagesectionField;
            set => storagesectionField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double targetQuantity
        {
            get => targetQuantityField;
            set => targetQuantityField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool targetQuantitySpecified
        {
            get => targetQuantityFieldSpecified;
            set => targetQuantityFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string targetQuantityUnit
        {
            get => targetQuantityUnitField;
            set => targetQuantityUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public bool tradingUnitPartial
        {
            get => tradingUnitPartialField;
            set => tradingUnitPartialField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool tradingUnitPartialSpecified
        {
            get => tradingUnitPartialFieldSpecified;
            set => tradingUnitPartialFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string tradingUnitQuantity
        {
            get => tradingUnitQuantityField;
            set => tradingUnitQuantityField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorName
        {
            get => vendorNameField;
            set => vendorNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string vendorNumber
        {
            get => vendorNumberField;
            set => vendorNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double weight
        {
            get => weightField;
            set => weightField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weightSpecified
        {
            get => weightFieldSpecified;
            set => weightFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string weightUnit
        {
            get => weightUnitField;
            set => weightUnitField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double width
        {
            get => widthField;
            set => widthField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool widthSpecified
        {
            get => widthFieldSpecified;
            set => widthFieldSpecified = value;
        }
    }
}

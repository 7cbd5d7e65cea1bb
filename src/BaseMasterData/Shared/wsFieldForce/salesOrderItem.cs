namespace BaseMasterData.Shared.wsFieldForce {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://solutions.example/")]
    public class salesOrderItem : baseEntity {
        
        private System.DateTime acquisitionTimeField;
        
        private bool acquisitionTimeFieldSpecified;
        
        private double additionalCostsField;
        
        private bool additionalCostsFieldSpecified;
        
        private string articleNoField;
        
        private string articleTextField;
        
        private string articleText2Field;
        
        private string batchField;
        
        private System.DateTime bestBeforeDateField;
        
        private bool bestBeforeDateFieldSpecified;
        
        private string colorNoField;
        
        private string colorTextField;
        
        private string custom1Field;
        
        private string custom2Field;
        
        private int customInt1Field;
        
        private bool customInt1FieldSpecified;
        
        private int customInt2Field;
        
        private bool customInt2FieldSpecified;
        
        private string customerArticleNoField;
        
        private double discountPercentageField;
        
        private bool discountPercentageFieldSpecified;
        
        private string eanField;
        
        private System.DateTime exportTimeField;
        
        private bool exportTimeFieldSpecified;
        
        private string idField;
        
        private System.DateTime importTimeField;
        
        private bool importTimeFieldSpecified;
        
        private double orderQuantityField;
        
        private bool orderQuantityFieldSpecified;
        
        private string orderQuantityUnitField;
        
        private string posCommentField;
        
        private double priceField;
        
        private bool priceFieldSpecified;
        
        private product productField;
        
        private string salesOrderIdField;
        
        private int salesOrderPositionNoField;
        
        private bool salesOrderPositionNoFieldSpecified;
        
        private string serialNoField;
        
        private string sizeNoField;
        
        private string sizeTextField;
        
        private string trackingNoField;
        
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
        public string articleNo {
            get {
                return this.articleNoField;
            }
            set {
                this.articleNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText {
            get {
                return this.articleTextField;
            }
            set {
                this.articleTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string articleText2 {
            get {
                return this.articleText2Field;
            }
            set {
                this.articleText2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string batch {
            get {
                return this.batchField;
            }
            set {
                this.batchField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public System.DateTime bestBeforeDate {
            get {
                return this.bestBeforeDateField;
            }
            set {
                this.bestBeforeDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool bestBeforeDateSpecified {
            get {
                return this.bestBeforeDateFieldSpecified;
            }
            set {
                this.bestBeforeDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colorNo {
            get {
                return this.colorNoField;
            }
            set {
                this.colorNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string colorText {
            get {
                return this.colorTextField;
            }
            set {
                this.colorTextField = value;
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
        public string customerArticleNo {
            get {
                return this.customerArticleNoField;
            }
            set {
                this.customerArticleNoField = value;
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
        public string ean {
            get {
                return this.eanField;
            }
            set {
                this.eanField = value;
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
        public double orderQuantity {
            get {
                return this.orderQuantityField;
            }
            set {
                this.orderQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool orderQuantitySpecified {
            get {
                return this.orderQuantityFieldSpecified;
            }
            set {
                this.orderQuantityFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string orderQuantityUnit {
            get {
                return this.orderQuantityUnitField;
            }
            set {
                this.orderQuantityUnitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string posComment {
            get {
                return this.posCommentField;
            }
            set {
                this.posCommentField = value;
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
        public product product {
            get {
                return this.productField;
            }
            set {
                this.productField = value;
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
        public int salesOrderPositionNo {
            get {
                return this.salesOrderPositionNoField;
            }
            set {
                this.salesOrderPositionNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool salesOrderPositionNoSpecified {
            get {
                return this.salesOrderPositionNoFieldSpecified;
            }
            set {
                this.salesOrderPositionNoFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string serialNo {
            get {
                return this.serialNoField;
            }
            set {
                this.serialNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sizeNo {
            get {
                return this.sizeNoField;
            }
            set {
                this.sizeNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string sizeText {
            get {
                return this.sizeTextField;
            }
            set {
                this.sizeTextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string trackingNo {
            get {
                return this.trackingNoField;
            }
            set {
                this.trackingNoField = value;
            }
        }
    }
}

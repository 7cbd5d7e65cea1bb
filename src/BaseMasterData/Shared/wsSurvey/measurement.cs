/*
 * Holds one unit of measure as a plain object that XmlSerializer maps to and from XML elements,
 * deriving from baseEntity. Each property only reads or writes its private field, so any value,
 * including null, passes through unchecked. A unit may point to another measurement through base,
 * with a double in basemultiplier that is written only while basemultiplierSpecified is true.
 */
namespace BaseMasterData.Shared.wsSurvey {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.4084.0")]
    [global::System.SerializableAttribute()]
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlTypeAttribute(Namespace="http://survey.solutions.example/")]
    public class measurement : baseEntity {
        
        /// <summary>
        /// XmlSerializer nests the referenced unit as a full child element and then follows that
        /// unit's own base, so a chain of units is written until a base is null. A null base writes
        /// no element.
        /// </summary>
        private measurement baseField;

        private double basemultiplierField;

        private bool basemultiplierFieldSpecified;

        private string idField;

        private string nameField;

        private measurementType typeField;
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public measurement @base {
            get {
                return this.baseField;
            }
            set {
                this.baseField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double basemultiplier {
            get {
                return this.basemultiplierField;
            }
            set {
                this.basemultiplierField = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this flag out of the XML. XmlSerializer checks it before writing
        /// basemultiplier and sets it to true when reading finds that element, so a value such as
        /// 2.5 with the flag left false is dropped.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool basemultiplierSpecified {
            get {
                return this.basemultiplierFieldSpecified;
            }
            set {
                this.basemultiplierFieldSpecified = value;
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
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlElementAttribute(Form=global::System.Xml.Schema.XmlSchemaForm.Unqualified)]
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

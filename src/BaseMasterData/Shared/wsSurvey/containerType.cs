using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace BaseMasterData.Shared.wsSurvey {

	/// <remarks/>
	[Serializable()]
	[GeneratedCode("System.Xml", "4.8.4084.0")]
	[XmlType(Namespace = "http://survey.solutions.seldanix.de/", IncludeInSchema = true)]
	[DesignerCategory("code")]
	[DebuggerStepThrough()]
	public class containerType : baseEntity {
		private client clientField;
		private string custom1Field;
		private string custom2Field;
		private double customDouble1Field;
		private bool customDouble1FieldSpecified;
		private double customDouble2Field;
		private bool customDouble2FieldSpecified;
		private int customInt1Field;
		private bool customInt1FieldSpecified;
		private int customInt2Field;
		private bool customInt2FieldSpecified;
		private int defaultParcelCountField;
		private bool defaultParcelCountFieldSpecified;
		private string defaultParcelTypeIdField;
		private string idField;
		private DateTime importTimeField;
		private bool importTimeFieldSpecified;
		private bool isDeletedField;
		private bool isDeletedFieldSpecified;
		private string productIdField;
		private bool serialNoManagedField;
		private bool serialNoManagedFieldSpecified;
		private string textField;

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public client client {
			get {
				return clientField;
			}
			set {
				clientField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string custom1 {
			get {
				return custom1Field;
			}
			set {
				custom1Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string custom2 {
			get {
				return custom2Field;
			}
			set {
				custom2Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public double customDouble1 {
			get {
				return customDouble1Field;
			}
			set {
				customDouble1Field = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool customDouble1Specified {
			get {
				return customDouble1FieldSpecified;
			}
			set {
				customDouble1FieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public double customDouble2 {
			get {
				return customDouble2Field;
			}
			set {
				customDouble2Field = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool customDouble2Specified {
			get {
				return customDouble2FieldSpecified;
			}
			set {
				customDouble2FieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int customInt1 {
			get {
				return customInt1Field;
			}
			set {
				customInt1Field = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool customInt1Specified {
			get {
				return customInt1FieldSpecified;
			}
			set {
				customInt1FieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int customInt2 {
			get {
				return customInt2Field;
			}
			set {
				customInt2Field = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool customInt2Specified {
			get {
				return customInt2FieldSpecified;
			}
			set {
				customInt2FieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int defaultParcelCount {
			get {
				return defaultParcelCountField;
			}
			set {
				defaultParcelCountField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool defaultParcelCountSpecified {
			get {
				return defaultParcelCountFieldSpecified;
			}
			set {
				defaultParcelCountFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string defaultParcelTypeId {
			get {
				return defaultParcelTypeIdField;
			}
			set {
				defaultParcelTypeIdField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string id {
			get {
				return idField;
			}
			set {
				idField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateTime importTime {
			get {
				return importTimeField;
			}
			set {
				importTimeField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool importTimeSpecified {
			get {
				return importTimeFieldSpecified;
			}
			set {
				importTimeFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool isDeleted {
			get {
				return isDeletedField;
			}
			set {
				isDeletedField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool isDeletedSpecified {
			get {
				return isDeletedFieldSpecified;
			}
			set {
				isDeletedFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string productId {
			get {
				return productIdField;
			}
			set {
				productIdField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool serialNoManaged {
			get {
				return serialNoManagedField;
			}
			set {
				serialNoManagedField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool serialNoManagedSpecified {
			get {
				return serialNoManagedFieldSpecified;
			}
			set {
				serialNoManagedFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string text {
			get {
				return textField;
			}
			set {
				textField = value;
			}
		}
	}
}

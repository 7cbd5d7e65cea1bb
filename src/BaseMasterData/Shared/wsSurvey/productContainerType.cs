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
	public class productContainerType : baseEntity {
		private containerType containerTypeField;
		private string custom1Field;
		private string custom2Field;
		private int customInt1Field;
		private bool customInt1FieldSpecified;
		private int customInt2Field;
		private bool customInt2FieldSpecified;
		private string idField;
		private product productField;
		private double productQuantityField;
		private bool productQuantityFieldSpecified;

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public containerType containerType {
			get {
				return containerTypeField;
			}
			set {
				containerTypeField = value;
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
		public product product {
			get {
				return productField;
			}
			set {
				productField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public double productQuantity {
			get {
				return productQuantityField;
			}
			set {
				productQuantityField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool productQuantitySpecified {
			get {
				return productQuantityFieldSpecified;
			}
			set {
				productQuantityFieldSpecified = value;
			}
		}
	}
}

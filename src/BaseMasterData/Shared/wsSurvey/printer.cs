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
	public class printer : baseEntity {
		private bool defaultPrinterField;
		private bool defaultPrinterFieldSpecified;
		private int idField;
		private bool idFieldSpecified;
		private string location1Field;
		private string location2Field;
		private string nameField;

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool defaultPrinter {
			get {
				return defaultPrinterField;
			}
			set {
				defaultPrinterField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool defaultPrinterSpecified {
			get {
				return defaultPrinterFieldSpecified;
			}
			set {
				defaultPrinterFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int id {
			get {
				return idField;
			}
			set {
				idField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool idSpecified {
			get {
				return idFieldSpecified;
			}
			set {
				idFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string location1 {
			get {
				return location1Field;
			}
			set {
				location1Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string location2 {
			get {
				return location2Field;
			}
			set {
				location2Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string name {
			get {
				return nameField;
			}
			set {
				nameField = value;
			}
		}
	}
}

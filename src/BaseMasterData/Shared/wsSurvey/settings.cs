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
	public class settings : baseEntity {
		private string categoryField;
		private string commentField;
		private string defaultValueField;
		private bool isOverwritableField;
		private bool isOverwritableFieldSpecified;
		private string keyField;
		private string valueField;

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string category {
			get {
				return categoryField;
			}
			set {
				categoryField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string comment {
			get {
				return commentField;
			}
			set {
				commentField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string defaultValue {
			get {
				return defaultValueField;
			}
			set {
				defaultValueField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public bool isOverwritable {
			get {
				return isOverwritableField;
			}
			set {
				isOverwritableField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool isOverwritableSpecified {
			get {
				return isOverwritableFieldSpecified;
			}
			set {
				isOverwritableFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string key {
			get {
				return keyField;
			}
			set {
				keyField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string value {
			get {
				return valueField;
			}
			set {
				valueField = value;
			}
		}
	}
}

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
	public class cartUsageType : baseEntity {
		private DateTime acquisitionTimeField;
		private bool acquisitionTimeFieldSpecified;
		private int clientIdField;
		private bool clientIdFieldSpecified;
		private DateTime exportTimeField;
		private bool exportTimeFieldSpecified;
		private string idField;
		private DateTime importTimeField;
		private bool importTimeFieldSpecified;
		private string text1Field;

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateTime acquisitionTime {
			get {
				return acquisitionTimeField;
			}
			set {
				acquisitionTimeField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool acquisitionTimeSpecified {
			get {
				return acquisitionTimeFieldSpecified;
			}
			set {
				acquisitionTimeFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public int clientId {
			get {
				return clientIdField;
			}
			set {
				clientIdField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool clientIdSpecified {
			get {
				return clientIdFieldSpecified;
			}
			set {
				clientIdFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public DateTime exportTime {
			get {
				return exportTimeField;
			}
			set {
				exportTimeField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool exportTimeSpecified {
			get {
				return exportTimeFieldSpecified;
			}
			set {
				exportTimeFieldSpecified = value;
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
		public string text1 {
			get {
				return text1Field;
			}
			set {
				text1Field = value;
			}
		}
	}
}

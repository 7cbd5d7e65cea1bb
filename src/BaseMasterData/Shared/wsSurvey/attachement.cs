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
	public class attachement : baseEntity {
		private byte[] contentField;
		private string contentTypeField;
		private string idField;

		/// <remarks/>
		[XmlElement(DataType = "base64Binary", Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public byte[] content {
			get {
				return contentField;
			}
			set {
				contentField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string contentType {
			get {
				return contentTypeField;
			}
			set {
				contentTypeField = value;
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
	}
}

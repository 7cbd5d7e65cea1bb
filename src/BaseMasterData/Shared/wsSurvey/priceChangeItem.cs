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
	public class priceChangeItem : baseEntity {
		private DateTime acquisitionTimeField;
		private bool acquisitionTimeFieldSpecified;
		private string acquisitionUserIdField;
		private string acquisitionUserNameField;
		private string articleNoField;
		private string articleText1Field;
		private string articleText2Field;
		private string batchField;
		private int clientIdField;
		private bool clientIdFieldSpecified;
		private string commentField;
		private string custom1Field;
		private string custom2Field;
		private int customInt1Field;
		private bool customInt1FieldSpecified;
		private int customInt2Field;
		private bool customInt2FieldSpecified;
		private string eanField;
		private DateTime exportTimeField;
		private bool exportTimeFieldSpecified;
		private int idField;
		private bool idFieldSpecified;
		private DateTime importTimeField;
		private bool importTimeFieldSpecified;
		private bool isDeletedField;
		private bool isDeletedFieldSpecified;
		private double priceNewField;
		private bool priceNewFieldSpecified;
		private double priceOldField;
		private bool priceOldFieldSpecified;
		private product productField;
		private double quantityField;
		private bool quantityFieldSpecified;
		private string quantityUnitField;
		private string serialNoField;
		private string storageField;
		private string storageBinField;
		private string storageBinCodeField;
		private storageLocation storageLocationField;
		private string storageSectionField;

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
		public string acquisitionUserId {
			get {
				return acquisitionUserIdField;
			}
			set {
				acquisitionUserIdField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string acquisitionUserName {
			get {
				return acquisitionUserNameField;
			}
			set {
				acquisitionUserNameField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string articleNo {
			get {
				return articleNoField;
			}
			set {
				articleNoField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string articleText1 {
			get {
				return articleText1Field;
			}
			set {
				articleText1Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string articleText2 {
			get {
				return articleText2Field;
			}
			set {
				articleText2Field = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string batch {
			get {
				return batchField;
			}
			set {
				batchField = value;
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
		public string ean {
			get {
				return eanField;
			}
			set {
				eanField = value;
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
		public double priceNew {
			get {
				return priceNewField;
			}
			set {
				priceNewField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool priceNewSpecified {
			get {
				return priceNewFieldSpecified;
			}
			set {
				priceNewFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public double priceOld {
			get {
				return priceOldField;
			}
			set {
				priceOldField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool priceOldSpecified {
			get {
				return priceOldFieldSpecified;
			}
			set {
				priceOldFieldSpecified = value;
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
		public double quantity {
			get {
				return quantityField;
			}
			set {
				quantityField = value;
			}
		}

		/// <remarks/>
		[XmlIgnore()]
		public bool quantitySpecified {
			get {
				return quantityFieldSpecified;
			}
			set {
				quantityFieldSpecified = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string quantityUnit {
			get {
				return quantityUnitField;
			}
			set {
				quantityUnitField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string serialNo {
			get {
				return serialNoField;
			}
			set {
				serialNoField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string storage {
			get {
				return storageField;
			}
			set {
				storageField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string storageBin {
			get {
				return storageBinField;
			}
			set {
				storageBinField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string storageBinCode {
			get {
				return storageBinCodeField;
			}
			set {
				storageBinCodeField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public storageLocation storageLocation {
			get {
				return storageLocationField;
			}
			set {
				storageLocationField = value;
			}
		}

		/// <remarks/>
		[XmlElement(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
		public string storageSection {
			get {
				return storageSectionField;
			}
			set {
				storageSectionField = value;
			}
		}
	}
}

namespace wpflib
{
	/// <summary>
	/// The root of the config file: one qrentry element for each template.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
	public class qrentries {

		private qrentry[] qrentryField;

		[System.Xml.Serialization.XmlElementAttribute("qrentry")]
		public qrentry[] qrentry {
			get {
				return this.qrentryField;
			}
			set {
				this.qrentryField = value;
			}
		}
	}

	/// <summary>
	/// A template: its display name, the text of the QR code with "{id}" for each field and
	/// "{endl}" for a line break, and its fields.
	/// </summary>
	[System.SerializableAttribute()]
	public class qrentry {

		private string diplaynameField;

		private string patternField;

		private field[] fieldField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string diplayname {
			get {
				return this.diplaynameField;
			}
			set {
				this.diplaynameField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string pattern {
			get {
				return this.patternField;
			}
			set {
				this.patternField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("field")]
		public field[] field {
			get {
				return this.fieldField;
			}
			set {
				this.fieldField = value;
			}
		}
	}

	/// <summary>
	/// A field of a template. The type "Email" or "PhoneNumber" is checked before saving; any other
	/// type is free text.
	/// </summary>
	[System.SerializableAttribute()]
	public class field {

		private string diplaynameField;

		private string idField;

		private bool multilineField;

		private string defaultvalueField;

		private string typeField;

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string diplayname {
			get {
				return this.diplaynameField;
			}
			set {
				this.diplaynameField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string id {
			get {
				return this.idField;
			}
			set {
				this.idField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public bool multiline {
			get {
				return this.multilineField;
			}
			set {
				this.multilineField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string defaultvalue {
			get {
				return this.defaultvalueField;
			}
			set {
				this.defaultvalueField = value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
	}
}

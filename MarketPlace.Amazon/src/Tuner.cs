namespace MarketPlace.Amazon
{
	using System.Xml.Serialization;

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
	public class Tuner
	{

		private string[] internetApplicationsField;

		private string totalCoaxialInputsField;

		private string totalCompositePortsField;

		private string totalEthernetPortsField;

		private string totalHdmiPortsField;

		private PowerPlugType powerPlugTypeField;

		private bool powerPlugTypeFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("InternetApplications", DataType = "normalizedString")]
		public string[] InternetApplications
		{
			get
			{
				return this.internetApplicationsField;
			}
			set
			{
				this.internetApplicationsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
		public string TotalCoaxialInputs
		{
			get
			{
				return this.totalCoaxialInputsField;
			}
			set
			{
				this.totalCoaxialInputsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
		public string TotalCompositePorts
		{
			get
			{
				return this.totalCompositePortsField;
			}
			set
			{
				this.totalCompositePortsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
		public string TotalEthernetPorts
		{
			get
			{
				return this.totalEthernetPortsField;
			}
			set
			{
				this.totalEthernetPortsField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
		public string TotalHdmiPorts
		{
			get
			{
				return this.totalHdmiPortsField;
			}
			set
			{
				this.totalHdmiPortsField = value;
			}
		}

		/// <remarks/>
		public PowerPlugType PowerPlugType
		{
			get
			{
				return this.powerPlugTypeField;
			}
			set
			{
				this.powerPlugTypeField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool PowerPlugTypeSpecified
		{
			get
			{
				return this.powerPlugTypeFieldSpecified;
			}
			set
			{
				this.powerPlugTypeFieldSpecified = value;
			}
		}
	}
}

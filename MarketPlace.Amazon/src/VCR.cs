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
	public class VCR
	{

		private string[] builtInMediaField;

		private string totalCoaxialInputsField;

		private PowerPlugType powerPlugTypeField;

		private bool powerPlugTypeFieldSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("BuiltInMedia", DataType = "normalizedString")]
		public string[] BuiltInMedia
		{
			get
			{
				return this.builtInMediaField;
			}
			set
			{
				this.builtInMediaField = value;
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

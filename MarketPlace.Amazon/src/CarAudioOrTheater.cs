namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    public class CarAudioOrTheater
    {
        
        private string numberOfSpeakersField;
        
        private LengthDimension screenSizeField;
        
        private string vehicleSpeakerSizeField;
        
        private PowerPlugType powerPlugTypeField;
        
        private bool powerPlugTypeFieldSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string NumberOfSpeakers
        {
            get
            {
                return this.numberOfSpeakersField;
            }
            set
            {
                this.numberOfSpeakersField = value;
            }
        }
        
        public LengthDimension ScreenSize
        {
            get
            {
                return this.screenSizeField;
            }
            set
            {
                this.screenSizeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="normalizedString")]
        public string VehicleSpeakerSize
        {
            get
            {
                return this.vehicleSpeakerSizeField;
            }
            set
            {
                this.vehicleSpeakerSizeField = value;
            }
        }
        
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

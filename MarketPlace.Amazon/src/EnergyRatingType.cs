namespace MarketPlace.Amazon
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SurgeProtectionRating", Namespace="", IsNullable=false)]
    public class EnergyRatingType
    {
        
        private EnergyUnitOfMeasure unitOfMeasureField;
        
        private string valueField;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EnergyUnitOfMeasure unitOfMeasure
        {
            get
            {
                return this.unitOfMeasureField;
            }
            set
            {
                this.unitOfMeasureField = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="positiveInteger")]
        public string Value
        {
            get
            {
                return this.valueField;
            }
            set
            {
                this.valueField = value;
            }
        }
    }
}

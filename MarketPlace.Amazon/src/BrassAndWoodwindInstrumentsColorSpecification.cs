using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MarketPlace.Amazon
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true)]
    [GeneratedCode("xsd", "4.6.1055.0")]
    public class BrassAndWoodwindInstrumentsColorSpecification
    {

        private string colorField;

        private string colorMapField;

        public BrassAndWoodwindInstrumentsColorSpecification()
        {
        }

        [XmlElement(DataType="normalizedString")]
        public string Color
        {
            get
            {
                return this.colorField;
            }
            set
            {
                this.colorField = value;
            }
        }

        [XmlElement(DataType="normalizedString")]
        public string ColorMap
        {
            get
            {
                return this.colorMapField;
            }
            set
            {
                this.colorMapField = value;
            }
        }
    }
}

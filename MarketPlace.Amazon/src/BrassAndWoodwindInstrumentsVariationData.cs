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
    public class BrassAndWoodwindInstrumentsVariationData
    {

        private BrassAndWoodwindInstrumentsVariationDataParentage parentageField;

        private BrassAndWoodwindInstrumentsVariationDataVariationTheme variationThemeField;

        private bool variationThemeFieldSpecified;

        public BrassAndWoodwindInstrumentsVariationData()
        {
        }

        public BrassAndWoodwindInstrumentsVariationDataParentage Parentage
        {
            get
            {
                return this.parentageField;
            }
            set
            {
                this.parentageField = value;
            }
        }

        public BrassAndWoodwindInstrumentsVariationDataVariationTheme VariationTheme
        {
            get
            {
                return this.variationThemeField;
            }
            set
            {
                this.variationThemeField = value;
            }
        }

        [XmlIgnore()]
        public bool VariationThemeSpecified
        {
            get
            {
                return this.variationThemeFieldSpecified;
            }
            set
            {
                this.variationThemeFieldSpecified = value;
            }
        }
    }
}

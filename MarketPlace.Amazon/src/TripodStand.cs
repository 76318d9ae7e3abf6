namespace MarketPlace.Amazon
{

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TripodStand
    {
        private TripodStandForUseWith forUseWithField;

        private bool forUseWithFieldSpecified;

        private TripodStandStandType standTypeField;

        private bool standTypeFieldSpecified;

        private TripodStandSpecificUses specificUsesField;

        private bool specificUsesFieldSpecified;

        private TripodStandMaterial materialField;

        private bool materialFieldSpecified;

        private TripodStandHeadType headTypeField;

        private bool headTypeFieldSpecified;

        private TripodStandPackageType packageTypeField;

        private bool packageTypeFieldSpecified;

        public TripodStandForUseWith ForUseWith
        {
            get
            {
                return this.forUseWithField;
            }
            set
            {
                this.forUseWithField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForUseWithSpecified
        {
            get
            {
                return this.forUseWithFieldSpecified;
            }
            set
            {
                this.forUseWithFieldSpecified = value;
            }
        }

        public TripodStandStandType StandType
        {
            get
            {
                return this.standTypeField;
            }
            set
            {
                this.standTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StandTypeSpecified
        {
            get
            {
                return this.standTypeFieldSpecified;
            }
            set
            {
                this.standTypeFieldSpecified = value;
            }
        }

        public TripodStandSpecificUses SpecificUses
        {
            get
            {
                return this.specificUsesField;
            }
            set
            {
                this.specificUsesField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SpecificUsesSpecified
        {
            get
            {
                return this.specificUsesFieldSpecified;
            }
            set
            {
                this.specificUsesFieldSpecified = value;
            }
        }

        public TripodStandMaterial Material
        {
            get
            {
                return this.materialField;
            }
            set
            {
                this.materialField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MaterialSpecified
        {
            get
            {
                return this.materialFieldSpecified;
            }
            set
            {
                this.materialFieldSpecified = value;
            }
        }

        public TripodStandHeadType HeadType
        {
            get
            {
                return this.headTypeField;
            }
            set
            {
                this.headTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool HeadTypeSpecified
        {
            get
            {
                return this.headTypeFieldSpecified;
            }
            set
            {
                this.headTypeFieldSpecified = value;
            }
        }

        public TripodStandPackageType PackageType
        {
            get
            {
                return this.packageTypeField;
            }
            set
            {
                this.packageTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PackageTypeSpecified
        {
            get
            {
                return this.packageTypeFieldSpecified;
            }
            set
            {
                this.packageTypeFieldSpecified = value;
            }
        }
    }
}

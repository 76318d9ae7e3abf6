namespace MarketPlace.Amazon
{
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.6.1055.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PowerSupply {
        
        private PowerSupplyForUseWith forUseWithField;
        
        private bool forUseWithFieldSpecified;
        
        private PowerSupplyCameraPowerSupplyType cameraPowerSupplyTypeField;
        
        private bool cameraPowerSupplyTypeFieldSpecified;
        
        private PowerSupplyBatteryChemicalType batteryChemicalTypeField;
        
        private bool batteryChemicalTypeFieldSpecified;
        
        private PowerSupplyPowerSupplyAccessories powerSupplyAccessoriesField;
        
        private bool powerSupplyAccessoriesFieldSpecified;
        
        public PowerSupplyForUseWith ForUseWith {
            get {
                return this.forUseWithField;
            }
            set {
                this.forUseWithField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ForUseWithSpecified {
            get {
                return this.forUseWithFieldSpecified;
            }
            set {
                this.forUseWithFieldSpecified = value;
            }
        }
        
        public PowerSupplyCameraPowerSupplyType CameraPowerSupplyType {
            get {
                return this.cameraPowerSupplyTypeField;
            }
            set {
                this.cameraPowerSupplyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CameraPowerSupplyTypeSpecified {
            get {
                return this.cameraPowerSupplyTypeFieldSpecified;
            }
            set {
                this.cameraPowerSupplyTypeFieldSpecified = value;
            }
        }
        
        public PowerSupplyBatteryChemicalType BatteryChemicalType {
            get {
                return this.batteryChemicalTypeField;
            }
            set {
                this.batteryChemicalTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BatteryChemicalTypeSpecified {
            get {
                return this.batteryChemicalTypeFieldSpecified;
            }
            set {
                this.batteryChemicalTypeFieldSpecified = value;
            }
        }
        
        public PowerSupplyPowerSupplyAccessories PowerSupplyAccessories {
            get {
                return this.powerSupplyAccessoriesField;
            }
            set {
                this.powerSupplyAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PowerSupplyAccessoriesSpecified {
            get {
                return this.powerSupplyAccessoriesFieldSpecified;
            }
            set {
                this.powerSupplyAccessoriesFieldSpecified = value;
            }
        }
    }
}

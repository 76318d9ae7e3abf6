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
    public class PhotoStudio {
        
        private PhotoStudioStorageAndPresentationMaterials storageAndPresentationMaterialsField;
        
        private bool storageAndPresentationMaterialsFieldSpecified;
        
        private PhotoStudioStudioSupplies studioSuppliesField;
        
        private bool studioSuppliesFieldSpecified;
        
        private PhotoStudioPhotoBackgrounds photoBackgroundsField;
        
        private bool photoBackgroundsFieldSpecified;
        
        private PhotoStudioPhotoBackgroundAccessories photoBackgroundAccessoriesField;
        
        private bool photoBackgroundAccessoriesFieldSpecified;
        
        private PhotoStudioPhotoBackgroundFabrics photoBackgroundFabricsField;
        
        private bool photoBackgroundFabricsFieldSpecified;
        
        private PhotoStudioPhotoStudioAccessories photoStudioAccessoriesField;
        
        private bool photoStudioAccessoriesFieldSpecified;
        
        public PhotoStudioStorageAndPresentationMaterials StorageAndPresentationMaterials {
            get {
                return this.storageAndPresentationMaterialsField;
            }
            set {
                this.storageAndPresentationMaterialsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StorageAndPresentationMaterialsSpecified {
            get {
                return this.storageAndPresentationMaterialsFieldSpecified;
            }
            set {
                this.storageAndPresentationMaterialsFieldSpecified = value;
            }
        }
        
        public PhotoStudioStudioSupplies StudioSupplies {
            get {
                return this.studioSuppliesField;
            }
            set {
                this.studioSuppliesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StudioSuppliesSpecified {
            get {
                return this.studioSuppliesFieldSpecified;
            }
            set {
                this.studioSuppliesFieldSpecified = value;
            }
        }
        
        public PhotoStudioPhotoBackgrounds PhotoBackgrounds {
            get {
                return this.photoBackgroundsField;
            }
            set {
                this.photoBackgroundsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoBackgroundsSpecified {
            get {
                return this.photoBackgroundsFieldSpecified;
            }
            set {
                this.photoBackgroundsFieldSpecified = value;
            }
        }
        
        public PhotoStudioPhotoBackgroundAccessories PhotoBackgroundAccessories {
            get {
                return this.photoBackgroundAccessoriesField;
            }
            set {
                this.photoBackgroundAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoBackgroundAccessoriesSpecified {
            get {
                return this.photoBackgroundAccessoriesFieldSpecified;
            }
            set {
                this.photoBackgroundAccessoriesFieldSpecified = value;
            }
        }
        
        public PhotoStudioPhotoBackgroundFabrics PhotoBackgroundFabrics {
            get {
                return this.photoBackgroundFabricsField;
            }
            set {
                this.photoBackgroundFabricsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoBackgroundFabricsSpecified {
            get {
                return this.photoBackgroundFabricsFieldSpecified;
            }
            set {
                this.photoBackgroundFabricsFieldSpecified = value;
            }
        }
        
        public PhotoStudioPhotoStudioAccessories PhotoStudioAccessories {
            get {
                return this.photoStudioAccessoriesField;
            }
            set {
                this.photoStudioAccessoriesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhotoStudioAccessoriesSpecified {
            get {
                return this.photoStudioAccessoriesFieldSpecified;
            }
            set {
                this.photoStudioAccessoriesFieldSpecified = value;
            }
        }
    }
}

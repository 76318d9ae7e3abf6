using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using A = MarketPlace.Tools.CommonHelper;
namespace MarketPlace.Calderel.Urun
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "EkSecenekDegerDil")]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThrough]
    public class EkSecenekDegerDil : IExtensibleDataObject, INotifyPropertyChanged
    {
        [OptionalField]
        private int IDField;
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string TanimField;

        [Browsable(false)]
        public ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        [DataMember]
        public int ID
        {
            get
            {
                return this.IDField;
            }
            set
            {
                if (!this.IDField.Equals(value))
                {
                    this.IDField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1368));
                }
            }
        }
        [DataMember]
        public string Tanim
        {
            get
            {
                return this.TanimField;
            }
            set
            {
                if (!object.ReferenceEquals(this.TanimField, value))
                {
                    this.TanimField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2313));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChangedEventHandler = this.PropertyChanged;
            if (propertyChangedEventHandler != null)
            {
                propertyChangedEventHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

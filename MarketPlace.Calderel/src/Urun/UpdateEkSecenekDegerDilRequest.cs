using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using A = MarketPlace.Tools.CommonHelper;

namespace MarketPlace.Calderel.Urun
{
    [Serializable]
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "UpdateEkSecenekDegerDilRequest")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class UpdateEkSecenekDegerDilRequest : IExtensibleDataObject, INotifyPropertyChanged
    {
        [NonSerialized]
        private ExtensionDataObject extensionDataField;
        [OptionalField]
        private string DilField;
        [OptionalField]
        private List<EkSecenekDegerDil> ListeField;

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
        public string Dil
        {
            get
            {
                return this.DilField;
            }
            set
            {
                if (!object.ReferenceEquals(this.DilField, value))
                {
                    this.DilField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5246));
                }
            }
        }
        [DataMember]
        public List<EkSecenekDegerDil> Liste
        {
            get
            {
                return this.ListeField;
            }
            set
            {
                if (!object.ReferenceEquals(this.ListeField, value))
                {
                    this.ListeField = value;
                    this.RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5253));
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null)
            {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

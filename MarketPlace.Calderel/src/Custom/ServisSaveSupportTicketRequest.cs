using A = MarketPlace.Tools.CommonHelper;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System;
namespace MarketPlace.Calderel.Custom
{
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "ServisSaveSupportTicketRequest")]
	public class ServisSaveSupportTicketRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string BaslikField;

		[OptionalField]
		private int CevaplayanField;

		[OptionalField]
		private int KonuIdField;

		[OptionalField]
		private string MesajField;

		[OptionalField]
		private int UyeIDField;

		private PropertyChangedEventHandler propertyChangedHandler;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get
			{
				return extensionDataField;
			}
			set
			{
				extensionDataField = value;
			}
		}

		[DataMember]
		public string Baslik
		{
			get
			{
				return BaslikField;
			}
			set
			{
				if ((object)BaslikField != value)
				{
					BaslikField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(33892));
				}
			}
		}

		[DataMember]
		public int Cevaplayan
		{
			get
			{
				return CevaplayanField;
			}
			set
			{
				if (!CevaplayanField.Equals(value))
				{
					CevaplayanField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(35069));
				}
			}
		}

		[DataMember]
		public int KonuId
		{
			get
			{
				return KonuIdField;
			}
			set
			{
				if (!KonuIdField.Equals(value))
				{
					KonuIdField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(37369));
				}
			}
		}

		[DataMember]
		public string Mesaj
		{
			get
			{
				return MesajField;
			}
			set
			{
				if ((object)MesajField != value)
				{
					MesajField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(622));
				}
			}
		}

		[DataMember]
		public int UyeID
		{
			get
			{
				return UyeIDField;
			}
			set
			{
				if (!UyeIDField.Equals(value))
				{
					UyeIDField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(1113));
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = propertyChangedEventHandler;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)System.Delegate.Combine(original, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, combined, original);
				}
				while ((object)propertyChangedEventHandler != original);
			}
			remove
			{
				PropertyChangedEventHandler propertyChangedEventHandler = propertyChangedHandler;
				PropertyChangedEventHandler original;
				do
				{
					original = propertyChangedEventHandler;
					PropertyChangedEventHandler reduced = (PropertyChangedEventHandler)System.Delegate.Remove(original, value);
					propertyChangedEventHandler = System.Threading.Interlocked.CompareExchange(ref propertyChangedHandler, reduced, original);
				}
				while ((object)propertyChangedEventHandler != original);
			}
		}

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = propertyChangedHandler;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

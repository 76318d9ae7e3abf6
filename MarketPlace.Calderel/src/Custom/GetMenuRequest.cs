using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace MarketPlace.Calderel.Custom
{
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DebuggerStepThrough]
	[Serializable]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "GetMenuRequest")]
	public class GetMenuRequest : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private int? AktifField;

		[OptionalField]
		private string DilField;

		[OptionalField]
		private int? MenuIDField;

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
		public int? Aktif
		{
			get
			{
				return AktifField;
			}
			set
			{
				if (!AktifField.Equals(value))
				{
					AktifField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(692));
				}
			}
		}

		[DataMember]
		public string Dil
		{
			get
			{
				return DilField;
			}
			set
			{
				if ((object)DilField != value)
				{
					DilField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(5246));
				}
			}
		}

		[DataMember]
		public int? MenuID
		{
			get
			{
				return MenuIDField;
			}
			set
			{
				if (!MenuIDField.Equals(value))
				{
					MenuIDField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(37356));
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

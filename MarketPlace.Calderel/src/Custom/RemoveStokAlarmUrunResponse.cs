using A = MarketPlace.Tools.CommonHelper;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
namespace MarketPlace.Calderel.Custom
{
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[Serializable]
	[DebuggerStepThrough]
	[DataContract(Namespace = "http://schemas.datacontract.org/2004/07/", Name = "RemoveStokAlarmUrunResponse")]
	public class RemoveStokAlarmUrunResponse : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string ErrorMessageField;

		[OptionalField]
		private bool IsErrorField;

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
		public string ErrorMessage
		{
			get
			{
				return ErrorMessageField;
			}
			set
			{
				if ((object)ErrorMessageField != value)
				{
					ErrorMessageField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2422));
				}
			}
		}

		[DataMember]
		public bool IsError
		{
			get
			{
				return IsErrorField;
			}
			set
			{
				if (!IsErrorField.Equals(value))
				{
					IsErrorField = value;
					RaisePropertyChanged(A.c44c1a73e1f7063388ee7ce70636a6b98.c964f8e731e31c29c37f9c1ba8acb71a4(2447));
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

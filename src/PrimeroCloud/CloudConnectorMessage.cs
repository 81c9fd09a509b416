using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;


namespace LormeTec.Primero.PrimeroCloud
{
	/// <summary>
	/// Message on the progress of the connector
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CloudConnectorMessage", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
	public class CloudConnectorMessage : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string BackgroundField;

		[OptionalField]
		private string MachineNameField;

		[OptionalField]
		private int MessageTypeField;

		[OptionalField]
		private string TextField;

		[OptionalField]
		private DateTime TimeStampField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataField; }
			set { extensionDataField = value; }
		}

		/// <summary>
		/// Background color of the entry
		/// </summary>
		[DataMember]
		public string Background
		{
			get { return BackgroundField; }
			set
			{
				if (!ReferenceEquals(BackgroundField, value))
				{
					BackgroundField = value;
					RaisePropertyChanged("Background");
				}
			}
		}


		/// <summary>
		/// Computer on which the connector is running.
		/// </summary>
		[DataMember]
		public string MachineName
		{
			get { return MachineNameField; }
			set
			{
				if (!ReferenceEquals(MachineNameField, value))
				{
					MachineNameField = value;
					RaisePropertyChanged("MachineName");
				}
			}
		}

		/// <summary>
		/// Message type
		/// </summary>
		[DataMember]
		public int MessageType
		{
			get { return MessageTypeField; }
			set
			{
				if (!MessageTypeField.Equals(value))
				{
					MessageTypeField = value;
					RaisePropertyChanged("MessageType");
				}
			}
		}
		/// <summary>
		/// Content of the message
		/// </summary>
		[DataMember]
		public string Text
		{
			get { return TextField; }
			set
			{
				if (!ReferenceEquals(TextField, value))
				{
					TextField = value;
					RaisePropertyChanged("Text");
				}
			}
		}

		/// <summary>
		/// Timestamp
		/// </summary>
		[DataMember]
		public DateTime TimeStamp
		{
			get { return TimeStampField; }
			set
			{
				if (!TimeStampField.Equals(value))
				{
					TimeStampField = value;
					RaisePropertyChanged("TimeStamp");
				}
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}

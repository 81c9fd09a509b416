using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;


namespace LormeTec.Primero.PrimeroCloud
{
	/// <summary>
	/// Address information of a customer.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CustomerAddress", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
	public class CustomerAddress : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private Guid AddressIdField;

		[OptionalField]
		private string Addresslinie1Field;

		[OptionalField]
		private string Addresslinie2Field;

		[OptionalField]
		private string CityField;

		[OptionalField]
		private string CompanyNameField;

		[OptionalField]
		private string ContactPersonField;

		[OptionalField]
		private string ContactPersonEMailField;

		[OptionalField]
		private string ContactPersonPhoneField;

		[OptionalField]
		private string CountryField;

		[OptionalField]
		private Guid CustomerIdField;

		[OptionalField]
		private string PostalCodeField;

		[OptionalField]
		private string RemarkField;

		[OptionalField]
		private string RemarkForShippingAgentField;

		[OptionalField]
		private int SortOrderField;

		[OptionalField]
		private bool isActiveField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataField; }
			set { extensionDataField = value; }
		}

		/// <summary>
		/// ID
		/// </summary>
		[DataMember]
		public Guid AddressId
		{
			get { return AddressIdField; }
			set
			{
				if (!AddressIdField.Equals(value))
				{
					AddressIdField = value;
					RaisePropertyChanged("AddressId");
				}
			}
		}

		/// <summary>
		/// Street with Street number
		/// </summary>
		[DataMember]
		public string Addresslinie1
		{
			get { return Addresslinie1Field; }
			set
			{
				if (!ReferenceEquals(Addresslinie1Field, value))
				{
					Addresslinie1Field = value;
					RaisePropertyChanged("Addresslinie1");
				}
			}
		}

		/// <summary>
		/// Adress line two, e.g. Office number
		/// </summary>
		[DataMember]
		public string Addresslinie2
		{
			get { return Addresslinie2Field; }
			set
			{
				if (!ReferenceEquals(Addresslinie2Field, value))
				{
					Addresslinie2Field = value;
					RaisePropertyChanged("Addresslinie2");
				}
			}
		}

		/// <summary>
		/// City
		/// </summary>
		[DataMember]
		public string City
		{
			get { return CityField; }
			set
			{
				if (!ReferenceEquals(CityField, value))
				{
					CityField = value;
					RaisePropertyChanged("City");
				}
			}
		}

		/// <summary>
		/// Company Name
		/// </summary>
		[DataMember]
		public string CompanyName
		{
			get { return CompanyNameField; }
			set
			{
				if (!ReferenceEquals(CompanyNameField, value))
				{
					CompanyNameField = value;
					RaisePropertyChanged("CompanyName");
				}
			}
		}

		/// <summary>
		/// Contact person name
		/// </summary>
		[DataMember]
		public string ContactPerson
		{
			get { return ContactPersonField; }
			set
			{
				if (!ReferenceEquals(ContactPersonField, value))
				{
					ContactPersonField = value;
					RaisePropertyChanged("ContactPerson");
				}
			}
		}

		/// <summary>
		/// Contact person email
		/// </summary>
		[DataMember]
		public string ContactPersonEMail
		{
			get { return ContactPersonEMailField; }
			set
			{
				if (!ReferenceEquals(ContactPersonEMailField, value))
				{
					ContactPersonEMailField = value;
					RaisePropertyChanged("ContactPersonEMail");
				}
			}
		}

		/// <summary>
		/// Contact person phone
		/// </summary>
		[DataMember]
		public string ContactPersonPhone
		{
			get { return ContactPersonPhoneField; }
			set
			{
				if (!ReferenceEquals(ContactPersonPhoneField, value))
				{
					ContactPersonPhoneField = value;
					RaisePropertyChanged("ContactPersonPhone");
				}
			}
		}

		/// <summary>
		/// Country
		/// </summary>
		[DataMember]
		public string Country
		{
			get { return CountryField; }
			set
			{
				if (!ReferenceEquals(CountryField, value))
				{
					CountryField = value;
					RaisePropertyChanged("Country");
				}
			}
		}

		/// <summary>
		/// Reference to the customer
		/// </summary>
		[DataMember]
		public Guid CustomerId
		{
			get { return CustomerIdField; }
			set
			{
				if (!CustomerIdField.Equals(value))
				{
					CustomerIdField = value;
					RaisePropertyChanged("CustomerId");
				}
			}
		}

		/// <summary>
		/// ZIP Code
		/// </summary>
		[DataMember]
		public string PostalCode
		{
			get { return PostalCodeField; }
			set
			{
				if (!ReferenceEquals(PostalCodeField, value))
				{
					PostalCodeField = value;
					RaisePropertyChanged("PostalCode");
				}
			}
		}

		/// <summary>
		/// Additional information on the address
		/// </summary>
		[DataMember]
		public string Remark
		{
			get { return RemarkField; }
			set
			{
				if (!ReferenceEquals(RemarkField, value))
				{
					RemarkField = value;
					RaisePropertyChanged("Remark");
				}
			}
		}

		/// <summary>
		/// Remark for the shipping agent
		/// </summary>
		[DataMember]
		public string RemarkForShippingAgent
		{
			get { return RemarkForShippingAgentField; }
			set
			{
				if (!ReferenceEquals(RemarkForShippingAgentField, value))
				{
					RemarkForShippingAgentField = value;
					RaisePropertyChanged("RemarkForShippingAgent");
				}
			}
		}

		/// <summary>
		/// Sort Order
		/// </summary>
		[DataMember]
		public int SortOrder
		{
			get { return SortOrderField; }
			set
			{
				if (!SortOrderField.Equals(value))
				{
					SortOrderField = value;
					RaisePropertyChanged("SortOrder");
				}
			}
		}

		/// <summary>
		/// True if the address is available for selection
		/// </summary>
		[DataMember]
		public bool isActive
		{
			get { return isActiveField; }
			set
			{
				if (!isActiveField.Equals(value))
				{
					isActiveField = value;
					RaisePropertyChanged("isActive");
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

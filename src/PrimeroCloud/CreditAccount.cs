using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;


namespace LormeTec.Primero.PrimeroCloud
{
	/// <summary>
	/// Status class for the KPI of the instance.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "KPIState", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
	public class KPIState : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private int AccountsField;

		[OptionalField]
		private decimal OrderSumField;

		[OptionalField]
		private int OrdersField;

		[OptionalField]
		private int OrdersQueuedField;

		[OptionalField]
		private int PartsField;

		[OptionalField]
		private decimal QuoteSumField;

		[OptionalField]
		private int QuotesField;

		[OptionalField]
		private decimal SalesDestCurrentField;

		[OptionalField]
		private decimal SalesDestPrevField;

		[OptionalField]
		private decimal SalesDestRolling30Field;

		[OptionalField]
		private KPISessionUser[] SessionsField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataField; }
			set { extensionDataField = value; }
		}

		/// <summary>
		/// Number of accounts of the customer.
		/// </summary>
		[DataMember]
		public int Accounts
		{
			get { return AccountsField; }
			set
			{
				if (!AccountsField.Equals(value))
				{
					AccountsField = value;
					RaisePropertyChanged("Accounts");
				}
			}
		}

		/// <summary>
		/// Falue of sales orders
		/// </summary>
		[DataMember]
		public decimal OrderSum
		{
			get { return OrderSumField; }
			set
			{
				if (!OrderSumField.Equals(value))
				{
					OrderSumField = value;
					RaisePropertyChanged("OrderSum");
				}
			}
		}

		/// <summary>
		/// Number of Sales (purchase) orders
		/// </summary>
		[DataMember]
		public int Orders
		{
			get { return OrdersField; }
			set
			{
				if (!OrdersField.Equals(value))
				{
					OrdersField = value;
					RaisePropertyChanged("Orders");
				}
			}
		}

		/// <summary>
		/// Queue of pending orders.
		/// </summary>
		[DataMember]
		public int OrdersQueued
		{
			get { return OrdersQueuedField; }
			set
			{
				if (!OrdersQueuedField.Equals(value))
				{
					OrdersQueuedField = value;
					RaisePropertyChanged("OrdersQueued");
				}
			}
		}

		[DataMember]
		public int Parts
		{
			get { return PartsField; }
			set
			{
				if (!PartsField.Equals(value))
				{
					PartsField = value;
					RaisePropertyChanged("Parts");
				}
			}
		}

		/// <summary>
		/// Amount of sales quotes.
		/// </summary>
		[DataMember]
		public decimal QuoteSum
		{
			get { return QuoteSumField; }
			set
			{
				if (!QuoteSumField.Equals(value))
				{
					QuoteSumField = value;
					RaisePropertyChanged("QuoteSum");
				}
			}
		}

		/// <summary>
		/// Number of sales quotes.
		/// </summary>
		[DataMember]
		public int Quotes
		{
			get { return QuotesField; }
			set
			{
				if (!QuotesField.Equals(value))
				{
					QuotesField = value;
					RaisePropertyChanged("Quotes");
				}
			}
		}

		/// <summary>
		/// Sales amount on target day.
		/// </summary>
		[DataMember]
		public decimal SalesDestCurrent
		{
			get { return SalesDestCurrentField; }
			set
			{
				if (!SalesDestCurrentField.Equals(value))
				{
					SalesDestCurrentField = value;
					RaisePropertyChanged("SalesDestCurrent");
				}
			}
		}

		/// <summary>
		/// Sales on day before target date.
		/// </summary>
		[DataMember]
		public decimal SalesDestPrev
		{
			get { return SalesDestPrevField; }
			set
			{
				if (!SalesDestPrevField.Equals(value))
				{
					SalesDestPrevField = value;
					RaisePropertyChanged("SalesDestPrev");
				}
			}
		}

		/// <summary>
		/// Sales Sum over last 30 days.
		/// </summary>
		[DataMember]
		public decimal SalesDestRolling30
		{
			get { return SalesDestRolling30Field; }
			set
			{
				if (!SalesDestRolling30Field.Equals(value))
				{
					SalesDestRolling30Field = value;
					RaisePropertyChanged("SalesDestRolling30");
				}
			}
		}

		/// <summary>
		/// List of active sessions
		/// </summary>
		[DataMember]
		public KPISessionUser[] Sessions
		{
			get { return SessionsField; }
			set
			{
				if (!ReferenceEquals(SessionsField, value))
				{
					SessionsField = value;
					RaisePropertyChanged("Sessions");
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

	/// <summary>
	/// Active user sessions
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "KPISessionUser", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
	public class KPISessionUser : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private string ComputerNameField;

		[OptionalField]
		private string CustomerNameField;

		[OptionalField]
		private string CustomerNumberField;

		[OptionalField]
		private string FirstNameField;

		[OptionalField]
		private string LastNameField;

		[OptionalField]
		private DateTime LoginField;

		[OptionalField]
		private string UsernameField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataField; }
			set { extensionDataField = value; }
		}

		/// <summary>
		/// Name of the computer the user is on.
		/// </summary>
		[DataMember]
		public string ComputerName
		{
			get { return ComputerNameField; }
			set
			{
				if (!ReferenceEquals(ComputerNameField, value))
				{
					ComputerNameField = value;
					RaisePropertyChanged("ComputerName");
				}
			}
		}

		/// <summary>
		/// Customer name.
		/// </summary>
		[DataMember]
		public string CustomerName
		{
			get { return CustomerNameField; }
			set
			{
				if (!ReferenceEquals(CustomerNameField, value))
				{
					CustomerNameField = value;
					RaisePropertyChanged("CustomerName");
				}
			}
		}

		/// <summary>
		/// Customer number.
		/// </summary>
		[DataMember]
		public string CustomerNumber
		{
			get { return CustomerNumberField; }
			set
			{
				if (!ReferenceEquals(CustomerNumberField, value))
				{
					CustomerNumberField = value;
					RaisePropertyChanged("CustomerNumber");
				}
			}
		}

		/// <summary>
		/// First Name
		/// </summary>
		[DataMember]
		public string FirstName
		{
			get { return FirstNameField; }
			set
			{
				if (!ReferenceEquals(FirstNameField, value))
				{
					FirstNameField = value;
					RaisePropertyChanged("FirstName");
				}
			}
		}

		/// <summary>
		/// Last Name
		/// </summary>
		[DataMember]
		public string LastName
		{
			get { return LastNameField; }
			set
			{
				if (!ReferenceEquals(LastNameField, value))
				{
					LastNameField = value;
					RaisePropertyChanged("LastName");
				}
			}
		}

		/// <summary>
		/// Login date.
		/// </summary>
		[DataMember]
		public DateTime Login
		{
			get { return LoginField; }
			set
			{
				if (!LoginField.Equals(value))
				{
					LoginField = value;
					RaisePropertyChanged("Login");
				}
			}
		}

		/// <summary>
		/// -User name.
		/// </summary>
		[DataMember]
		public string Username
		{
			get { return UsernameField; }
			set
			{
				if (!ReferenceEquals(UsernameField, value))
				{
					UsernameField = value;
					RaisePropertyChanged("Username");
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

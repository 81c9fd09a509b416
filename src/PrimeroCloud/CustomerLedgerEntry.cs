using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Runtime.Versioning;
using System.CodeDom.Compiler;
using System.IO;


namespace LormeTec.Primero.PrimeroCloud
{
	/// <summary>
	/// Entry in the customer ledger.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
	[DataContract(Name = "CustomerLedgerEntry", Namespace = "http://schemas.datacontract.org/2004/07/LormeTec.Primero.Cloud.Operationinterface.BObjects")]
	public class CustomerLedgerEntry : IExtensibleDataObject, INotifyPropertyChanged
	{
		[NonSerialized]
		private ExtensionDataObject extensionDataField;

		[OptionalField]
		private decimal AmountDiscountedField;

		[OptionalField]
		private decimal AmountRegularField;

		[OptionalField]
		private decimal AmountRemainingField;

		[OptionalField]
		private bool ClosedField;

		[OptionalField]
		private DateTime ClosingDateField;

		[OptionalField]
		private Guid CustomerIdField;

		[OptionalField]
		private decimal DiscountField;

		[OptionalField]
		private Guid DocumentIdField;

		[OptionalField]
		private DateTime DuedateDiscountField;

		[OptionalField]
		private DateTime DuedateRegularField;

		[OptionalField]
		private Guid EntryIdField;

		[OptionalField]
		private Guid JobDocumentFileIdField;

		[OptionalField]
		private bool OnHoldField;

		[OptionalField]
		private int PaymentFormTypeIdField;

		[OptionalField]
		private int PaymentStateField;

		[OptionalField]
		private string PostingDescriptionField;

		[OptionalField]
		private int TypeIdField;

		[Browsable(false)]
		public ExtensionDataObject ExtensionData
		{
			get { return extensionDataField; }
			set { extensionDataField = value; }
		}

		/// <summary>
		/// Discounted amount of scheduled payment
		/// </summary>
		[DataMember]
		public decimal AmountDiscounted
		{
			get { return AmountDiscountedField; }
			set
			{
				if (!AmountDiscountedField.Equals(value))
				{
					AmountDiscountedField = value;
					RaisePropertyChanged("AmountDiscounted");
				}
			}
		}

		/// <summary>
		/// Regular amount of scheduled payment
		/// </summary>
		[DataMember]
		public decimal AmountRegular
		{
			get { return AmountRegularField; }
			set
			{
				if (!AmountRegularField.Equals(value))
				{
					AmountRegularField = value;
					RaisePropertyChanged("AmountRegular");
				}
			}
		}

		/// <summary>
		/// Open amount of the entry.
		/// </summary>
		[DataMember]
		public decimal AmountRemaining
		{
			get { return AmountRemainingField; }
			set
			{
				if (!AmountRemainingField.Equals(value))
				{
					AmountRemainingField = value;
					RaisePropertyChanged("AmountRemaining");
				}
			}
		}

		/// <summary>
		/// -Indicates if the entry is closed.
		/// </summary>
		[DataMember]
		public bool Closed
		{
			get { return ClosedField; }
			set
			{
				if (!ClosedField.Equals(value))
				{
					ClosedField = value;
					RaisePropertyChanged("Closed");
				}
			}
		}

		/// <summary>
		/// -Closing date/period closing
		/// </summary>
		[DataMember]
		public DateTime ClosingDate
		{
			get { return ClosingDateField; }
			set
			{
				if (!ClosingDateField.Equals(value))
				{
					ClosingDateField = value;
					RaisePropertyChanged("ClosingDate");
				}
			}
		}

		/// <summary>
		/// CRM account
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
		/// Discount amount if maturity discount expires.
		/// </summary>
		[DataMember]
		public decimal Discount
		{
			get { return DiscountField; }
			set
			{
				if (!DiscountField.Equals(value))
				{
					DiscountField = value;
					RaisePropertyChanged("Discount");
				}
			}
		}

		/// <summary>
		/// -Document number of the original n entry for the debitor
		/// </summary>
		[DataMember]
		public Guid DocumentId
		{
			get { return DocumentIdField; }
			set
			{
				if (!DocumentIdField.Equals(value))
				{
					DocumentIdField = value;
					RaisePropertyChanged("DocumentId");
				}
			}
		}

		/// <summary>
		/// maturity date for discount collection
		/// </summary>
		[DataMember]
		public DateTime DuedateDiscount
		{
			get { return DuedateDiscountField; }
			set
			{
				if (!DuedateDiscountField.Equals(value))
				{
					DuedateDiscountField = value;
					RaisePropertyChanged("DuedateDiscount");
				}
			}
		}

		/// <summary>
		/// maturity date for principal collection
		/// </summary>
		[DataMember]
		public DateTime DuedateRegular
		{
			get { return DuedateRegularField; }
			set
			{
				if (!DuedateRegularField.Equals(value))
				{
					DuedateRegularField = value;
					RaisePropertyChanged("DuedateRegular");
				}
			}
		}

		/// <summary>
		/// -Internal key of the Customer Ledger entry. Serves as primary key.
		/// </summary>
		[DataMember]
		public Guid EntryId
		{
			get { return EntryIdField; }
			set
			{
				if (!EntryIdField.Equals(value))
				{
					EntryIdField = value;
					RaisePropertyChanged("EntryId");
				}
			}
		}

		/// <summary>
		/// -Document File UID of the original document file.
		/// </summary>
		[DataMember]
		public Guid JobDocumentFileId
		{
			get { return JobDocumentFileIdField; }
			set
			{
				if (!JobDocumentFileIdField.Equals(value))
				{
					JobDocumentFileIdField = value;
					RaisePropertyChanged("JobDocumentFileId");
				}
			}
		}

		/// <summary>
		/// -Entry is not displayed in account balances or Payment execution.
		/// </summary>
		[DataMember]
		public bool OnHold
		{
			get { return OnHoldField; }
			set
			{
				if (!OnHoldField.Equals(value))
				{
					OnHoldField = value;
					RaisePropertyChanged("OnHold");
				}
			}
		}

		/// <summary>
		/// -pointer to payment method
		/// </summary>
		[DataMember]
		public int PaymentFormTypeId
		{
			get { return PaymentFormTypeIdField; }
			set
			{
				if (!PaymentFormTypeIdField.Equals(value))
				{
					PaymentFormTypeIdField = value;
					RaisePropertyChanged("PaymentFormTypeId");
				}
			}
		}

		/// <summary>
		/// -Payment Status to track outstanding payments.
		/// </summary>
		[DataMember]
		public int PaymentState
		{
			get { return PaymentStateField; }
			set
			{
				if (!PaymentStateField.Equals(value))
				{
					PaymentStateField = value;
					RaisePropertyChanged("PaymentState");
				}
			}
		}

		/// <summary>
		/// -text to identify the posting to the customer ledger; this text also appears in the detail list to the customer account
		/// </summary>
		[DataMember]
		public string PostingDescription
		{
			get { return PostingDescriptionField; }
			set
			{
				if (!ReferenceEquals(PostingDescriptionField, value))
				{
					PostingDescriptionField = value;
					RaisePropertyChanged("PostingDescription");
				}
			}
		}

		/// <summary>
		/// Refers to the type of document.
		/// </summary>
		[DataMember]
		public int TypeId
		{
			get { return TypeIdField; }
			set
			{
				if (!TypeIdField.Equals(value))
				{
					TypeIdField = value;
					RaisePropertyChanged("TypeId");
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

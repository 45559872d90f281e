using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Electronic payment received for a receivables customer, keyed by the payment id, with its notes
    /// and attachment links.
    /// </summary>
    public class ReceivableElectronicPayment : EntityBase<string>
    {
        private struct ReceivableElectronicPaymentData
        {
            internal string _ElectronicPaymentID;
            internal bool _Linked;
            internal bool _Voided;
            internal string _BankAccount;
            internal string _Customer;
            internal DateTime? _PaymentDate;
            internal DateTime? _PaymentTime;
            internal string _MerchantID;
            internal string _MerchantKey;
            internal string _AuthCode;
            internal string _AVSResult;
            internal string _CVVResult;
            internal string _VANReference;
            internal string _TransactionID;
            internal string _AccountLastFour;
            internal string _PaymentDescription;
            internal double _Amount;
            internal string _PaymentTypeID;
            internal string _PaymentType;
            internal double _TaxAmount;
            internal double _ShippingAmount;
            internal string _Reference1;
            internal string _Reference2;
            internal string _FirstName;
            internal string _MiddleInitial;
            internal string _LastName;
            internal string _PayerName;
            internal string _Address1;
            internal string _Address2;
            internal string _City;
            internal string _State;
            internal string _Zip;
            internal string _Country;
            internal string _EmailAddress;
            internal string _Telephone;
            internal string _Fax;
            internal string _OperatorStamp;
            internal DateTime _DateTimeStamp;
            internal System.Collections.ArrayList _Links;
            internal string _Notes;
        }

        private ReceivableElectronicPaymentData _data;
        #region public properties

        /// <summary>
        /// Reads and writes ElectronicPaymentID through its setter.
        /// </summary>
        public override string PrimaryKey
        {
            get { return ElectronicPaymentID; }
            set { ElectronicPaymentID = value; }
        }

        /// <summary>
        /// This is coming from EPID.
        /// </summary> 
        public string ElectronicPaymentID
        {
            get { return _data._ElectronicPaymentID; }
            set
            {
                _data._ElectronicPaymentID = value;
                OnPropertyChanged("ElectronicPaymentID");
            }
        }

        /// <summary>
        /// This is coming from EPLNKD.
        /// </summary> 
        public bool Linked
        {
            get { return _data._Linked; }
            set
            {
                _data._Linked = value;
                OnPropertyChanged("Linked");
            }
        }

        /// <summary>
        /// This is coming from EPVOID.
        /// </summary> 
        public bool Voided
        {
            get { return _data._Voided; }
            set
            {
                _data._Voided = value;
                OnPropertyChanged("Voided");
            }
        }

        /// <summary>
        /// This is coming from EPBANK.
        /// </summary> 
        public string BankAccount
        {
            get { return _data._BankAccount; }
            set
            {
                _data._BankAccount = value;
                OnPropertyChanged("BankAccount");
            }
        }

        /// <summary>
        /// This is coming from EPCUST.
        /// </summary> 
        public string Customer
        {
            get { return _data._Customer; }
            set
            {
                _data._Customer = value;
                OnPropertyChanged("Customer");
            }
        }

        /// <summary>
        /// This is coming from EPDATE.
        /// </summary> 
        public DateTime? PaymentDate
        {
            get { return _data._PaymentDate; }
            set
            {
                _data._PaymentDate = value;
                OnPropertyChanged("PaymentDate");
            }
        }

        /// <summary>
        /// This is coming from EPTIME.
        /// </summary> 
        public DateTime? PaymentTime
        {
            get { return _data._PaymentTime; }
            set
            {
                _data._PaymentTime = value;
                OnPropertyChanged("PaymentTime");
            }
        }

        /// <summary>
        /// This is coming from EPMRID.
        /// </summary> 
        public string MerchantID
        {
            get { return _data._MerchantID; }
            set
            {
                _data._MerchantID = value;
                OnPropertyChanged("MerchantID");
            }
        }

        /// <summary>
        /// This is coming from EPMRKEY.
        /// </summary> 
        public string MerchantKey
        {
            get { return _data._MerchantKey; }
            set
            {
                _data._MerchantKey = value;
                OnPropertyChanged("MerchantKey");
            }
        }

        /// <summary>
        /// This is coming from EPAUTH.
        /// </summary> 
        public string AuthCode
        {
            get { return _data._AuthCode; }
            set
            {
                _data._AuthCode = value;
                OnPropertyChanged("AuthCode");
            }
        }

        /// <summary>
        /// This is coming from EPAVS.
        /// </summary> 
        public string AVSResult
        {
            get { return _data._AVSResult; }
            set
            {
                _data._AVSResult = value;
                OnPropertyChanged("AVSResult");
            }
        }

        /// <summary>
        /// This is coming from EPCVV.
        /// </summary> 
        public string CVVResult
        {
            get { return _data._CVVResult; }
            set
            {
                _data._CVVResult = value;
                OnPropertyChanged("CVVResult");
            }
        }

        /// <summary>
        /// This is coming from EPVAN.
        /// </summary> 
        public string VANReference
        {
            get { return _data._VANReference; }
            set
            {
                _data._VANReference = value;
                OnPropertyChanged("VANReference");
            }
        }

        /// <summary>
        /// This is coming from EPTRNID.
        /// </summary> 
        public string TransactionID
        {
            get { return _data._TransactionID; }
            set
            {
                _data._TransactionID = value;
                OnPropertyChanged("TransactionID");
            }
        }

        /// <summary>
        /// This is coming from EPACCLF.
        /// </summary> 
        public string AccountLastFour
        {
            get { return _data._AccountLastFour; }
            set
            {
                _data._AccountLastFour = value;
                OnPropertyChanged("AccountLastFour");
            }
        }

        /// <summary>
        /// This is coming from EPPDESC.
        /// </summary> 
        public string PaymentDescription
        {
            get { return _data._PaymentDescription; }
            set
            {
                _data._PaymentDescription = value;
                OnPropertyChanged("PaymentDescription");
            }
        }

        /// <summary>
        /// This is coming from EPPAMT.
        /// </summary> 
        public double Amount
        {
            get { return _data._Amount; }
            set
            {
                _data._Amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// This is coming from EPPTYPE.
        /// </summary> 
        public string PaymentTypeID
        {
            get { return _data._PaymentTypeID; }
            set
            {
                _data._PaymentTypeID = value;
                OnPropertyChanged("PaymentTypeID");
            }
        }

        /// <summary>
        /// This is coming from EPPTYPA.
        /// </summary> 
        public string PaymentType
        {
            get { return _data._PaymentType; }
            set
            {
                _data._PaymentType = value;
                OnPropertyChanged("PaymentType");
            }
        }

        /// <summary>
        /// This is coming from EPTXAMT.
        /// </summary> 
        public double TaxAmount
        {
            get { return _data._TaxAmount; }
            set
            {
                _data._TaxAmount = value;
                OnPropertyChanged("TaxAmount");
            }
        }

        /// <summary>
        /// This is coming from EPSHAMT.
        /// </summary> 
        public double ShippingAmount
        {
            get { return _data._ShippingAmount; }
            set
            {
                _data._ShippingAmount = value;
                OnPropertyChanged("ShippingAmount");
            }
        }

        /// <summary>
        /// This is coming from EPREF1.
        /// </summary> 
        public string Reference1
        {
            get { return _data._Reference1; }
            set
            {
                _data._Reference1 = value;
                OnPropertyChanged("Reference1");
            }
        }

        /// <summary>
        /// This is coming from EPREF2.
        /// </summary> 
        public string Reference2
        {
            get { return _data._Reference2; }
            set
            {
                _data._Reference2 = value;
                OnPropertyChanged("Reference2");
            }
        }

        /// <summary>
        /// This is coming from EPFNAME.
        /// </summary> 
        public string FirstName
        {
            get { return _data._FirstName; }
            set
            {
                _data._FirstName = value;
                OnPropertyChanged("FirstName");
            }
        }

        /// <summary>
        /// This is coming from EPMI.
        /// </summary> 
        public string MiddleInitial
        {
            get { return _data._MiddleInitial; }
            set
            {
                _data._MiddleInitial = value;
                OnPropertyChanged("MiddleInitial");
            }
        }

        /// <summary>
        /// This is coming from EPLNAME.
        /// </summary> 
        public string LastName
        {
            get { return _data._LastName; }
            set
            {
                _data._LastName = value;
                OnPropertyChanged("LastName");
            }
        }

        /// <summary>
        /// This is coming from EPNAME.
        /// </summary> 
        public string PayerName
        {
            get { return _data._PayerName; }
            set
            {
                _data._PayerName = value;
                OnPropertyChanged("PayerName");
            }
        }

        /// <summary>
        /// This is coming from EPADDR1.
        /// </summary> 
        public string Address1
        {
            get { return _data._Address1; }
            set
            {
                _data._Address1 = value;
                OnPropertyChanged("Address1");
            }
        }

        /// <summary>
        /// This is coming from EPADDR2.
        /// </summary> 
        public string Address2
        {
            get { return _data._Address2; }
            set
            {
                _data._Address2 = value;
                OnPropertyChanged("Address2");
            }
        }

        /// <summary>
        /// This is coming from EPCITY.
        /// </summary> 
        public string City
        {
            get { return _data._City; }
            set
            {
                _data._City = value;
                OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// This is coming from EPSTATE.
        /// </summary> 
        public string State
        {
            get { return _data._State; }
            set
            {
                _data._State = value;
                OnPropertyChanged("State");
            }
        }

        /// <summary>
        /// This is coming from EPZIP.
        /// </summary> 
        public string Zip
        {
            get { return _data._Zip; }
            set
            {
                _data._Zip = value;
                OnPropertyChanged("Zip");
            }
        }

        /// <summary>
        /// This is coming from EPCNTRY.
        /// </summary> 
        public string Country
        {
            get { return _data._Country; }
            set
            {
                _data._Country = value;
                OnPropertyChanged("Country");
            }
        }

        /// <summary>
        /// This is coming from EPEMAIL.
        /// </summary> 
        public string EmailAddress
        {
            get { return _data._EmailAddress; }
            set
            {
                _data._EmailAddress = value;
                OnPropertyChanged("EmailAddress");
            }
        }

        /// <summary>
        /// This is coming from EPPHONE.
        /// </summary> 
        public string Telephone
        {
            get { return _data._Telephone; }
            set
            {
                _data._Telephone = value;
                OnPropertyChanged("Telephone");
            }
        }

        /// <summary>
        /// This is coming from EPFAX.
        /// </summary> 
        public string Fax
        {
            get { return _data._Fax; }
            set
            {
                _data._Fax = value;
                OnPropertyChanged("Fax");
            }
        }

        /// <summary>
        /// This is coming from EPOSTMP.
        /// </summary> 
        public string OperatorStamp
        {
            get { return _data._OperatorStamp; }
            set
            {
                _data._OperatorStamp = value;
                OnPropertyChanged("OperatorStamp");
            }
        }

        /// <summary>
        /// This is coming from EPDSTMP and EPTSTMP.
        /// </summary> 
        public DateTime DateTimeStamp
        {
            get { return _data._DateTimeStamp; }
            // Like the deposit stamps, this setter marks nothing and notifies no one.
            set
            {
                _data._DateTimeStamp = value;
            }
        }

        /// <summary>
        /// Holds the attachment links.
        /// </summary> 
        public System.Collections.ArrayList Links
        {
            get { return _data._Links; }
            set
            {
                _data._Links = value;
                OnPropertyChanged("Links");
            }
        }

        /// <summary>
        /// Holds the notes.
        /// </summary> 
        public string Notes
        {
            get { return _data._Notes; }
            set
            {
                _data._Notes = value;
                OnPropertyChanged("Notes");
            }
        }
        #endregion public properties
    }
}

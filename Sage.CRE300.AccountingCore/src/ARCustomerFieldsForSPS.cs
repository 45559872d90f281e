/*
 * Holds one customer's contact details, billing address and invoice-format text in a private
 * struct, keyed by the customer string. Each named property setter stores its value in that struct
 * and then calls the base OnPropertyChanged. Outside a BeginLoadData/EndLoadData span, that call
 * turns an Unchanged entity into Modified and raises PropertyChanged; inside the span it does
 * neither. PrimaryKey reads and writes the same customer field as Customer, but its setter skips
 * that call.
 */
using Sage.CRE300.AccountingCore.Interfaces;
using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Keyed by a plain string, so unlike the deposit and invoice-format entities no separate key
    /// class is needed.
    /// </summary>
    public class ARCustomerFieldsForSPS : EntityBase<string>
    {
        /// <summary>
        /// Every column value lives in this one struct, held by value inside the entity. A new
        /// entity starts with all strings null and DateTimeStamp at default(DateTime), which is
        /// DateTime.MinValue, until a load or a setter fills them.
        /// </summary>
        private struct ARCustomerFieldsForSPSData
        {
            internal string _Customer;
            internal string _Name;
            internal string _Address1;
            internal string _Address2;
            internal string _City;
            internal string _State;
            internal string _ZIPCode;
            internal string _Telephone;
            internal string _Fax;
            internal string _EmailAddress;
            internal string _BillingAddress1;
            internal string _BillingAddress2;
            internal string _BillingCity;
            internal string _BillingState;
            internal string _BillingZIPCode;
            internal string _BillingEmailAddress;
            internal string _SMInvoiceFormat;
            internal string _OperatorStamp;
            internal DateTime _DateTimeStamp;
        }

        /// <summary>
        /// The only storage for the properties below; no member of this class keeps a value
        /// anywhere else.
        /// </summary>
        private ARCustomerFieldsForSPSData _data;
        #region public properties

        /// <summary>
        /// Overrides the auto-property in EntityBase, so this class reads and writes
        /// _data._Customer instead of the base's own backing value.
        /// </summary>
        public override string PrimaryKey
        {
            get { return _data._Customer; }
            // Writes the same field as Customer but does not call OnPropertyChanged. Assigning the
            // key therefore raises no PropertyChanged and leaves EditedState as it was.
            set { _data._Customer = value; }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string Customer
        {
            get { return _data._Customer; }
            set
            {
                // The field is set before the notification, so a PropertyChanged handler that
                // reads Customer already sees the new value.
                _data._Customer = value;
                // The string must match the property name exactly, or listeners that look up the
                // changed property by name will miss it.
                OnPropertyChanged("Customer");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string Name
        {
            get { return _data._Name; }
            set
            {
                // There is no equality check: assigning the current Name again still fires
                // PropertyChanged and, outside a load, marks an Unchanged entity Modified.
                _data._Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
        /// </summary> 
        public string City
        {
            get { return _data._City; }
            set
            {
                // Example: after EndLoadData the entity is Unchanged, and setting City makes it
                // Modified. Later setters leave it Modified, because only Unchanged is promoted.
                _data._City = value;
                OnPropertyChanged("City");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
        /// </summary> 
        public string ZIPCode
        {
            get { return _data._ZIPCode; }
            set
            {
                // Kept as a string with no format check, so leading zeros and any punctuation are
                // stored exactly as assigned.
                _data._ZIPCode = value;
                OnPropertyChanged("ZIPCode");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingAddress1
        {
            // The billing address fields are independent of Address1, City and the rest; nothing
            // here copies one set into the other.
            get { return _data._BillingAddress1; }
            set
            {
                _data._BillingAddress1 = value;
                OnPropertyChanged("BillingAddress1");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingAddress2
        {
            get { return _data._BillingAddress2; }
            set
            {
                _data._BillingAddress2 = value;
                OnPropertyChanged("BillingAddress2");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingCity
        {
            get { return _data._BillingCity; }
            set
            {
                _data._BillingCity = value;
                OnPropertyChanged("BillingCity");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingState
        {
            get { return _data._BillingState; }
            set
            {
                _data._BillingState = value;
                OnPropertyChanged("BillingState");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingZIPCode
        {
            get { return _data._BillingZIPCode; }
            set
            {
                _data._BillingZIPCode = value;
                OnPropertyChanged("BillingZIPCode");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string BillingEmailAddress
        {
            get { return _data._BillingEmailAddress; }
            set
            {
                _data._BillingEmailAddress = value;
                OnPropertyChanged("BillingEmailAddress");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
        /// </summary> 
        public string SMInvoiceFormat
        {
            get { return _data._SMInvoiceFormat; }
            set
            {
                // Stored as free text; nothing in this class checks it against an invoice format
                // record.
                _data._SMInvoiceFormat = value;
                OnPropertyChanged("SMInvoiceFormat");
            }
        }

        /// <summary>
        /// This is coming from PARSPS.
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
        /// This is coming from PARSPS.
        /// </summary> 
        public DateTime DateTimeStamp
        {
            get { return _data._DateTimeStamp; }
            set
            {
                // Unlike ARDeposit and ARDepositItem, this entity's DateTimeStamp setter does
                // notify, so assigning a new stamp outside a load marks the entity Modified.
                _data._DateTimeStamp = value;
                OnPropertyChanged("DateTimeStamp");
            }
        }

        #endregion public properties
    }
}

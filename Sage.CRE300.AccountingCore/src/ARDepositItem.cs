/*
 * Represents one line of a deposit, identified by the deposit's bank account, date and id plus an
 * item number. It carries the customer or payer, receipt details, amounts and an electronic
 * payment id. PrimaryKey builds a new ARDepositItemKey from the four key properties on each read
 * and writes them back through their setters. Setters store into a private struct and call the
 * base OnPropertyChanged, which marks the entity Modified and raises PropertyChanged only outside
 * a load. DateTimeStamp's setter does not call it.
 */
using Sage.CRE300.AccountingCore.Interfaces;
using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// The first three key parts match the members of ARDepositKey, so an ARDepositKey with the
    /// same values can be built from this item's BankAccount, DepositDate and DepositId.
    /// </summary>
    public class ARDepositItem : EntityBase<ARDepositItemKey>
    {
        /// <summary>
        /// All fields start at their defaults: strings null, numbers 0, MiscellaneousCashReceipt
        /// false, the two non-nullable dates at DateTime.MinValue, and CustomerCashReceiptDate
        /// null.
        /// </summary>
        private struct ARDepositItemData
        {
            internal string _BankAccount;
            internal DateTime _DepositDate;
            internal string _DepositId;
            internal ushort _DepositItem;
            internal ushort _DepItemTypeNumber;
            internal string _DepItemType;
            internal string _Customer;
            internal string _Payer;
            internal string _CashReceiptId;
            internal DateTime? _CustomerCashReceiptDate;
            internal string _CustomerBankAccountCode;
            internal string _Reference;
            internal string _Description;
            internal bool _MiscellaneousCashReceipt;
            internal double _Amount;
            internal double _NSFBankChargeAmount;
            internal DateTime _DateTimeStamp;
            internal string _ElectronicPaymentID;
        }

        private ARDepositItemData _data;
        #region public properties
        public override ARDepositItemKey PrimaryKey
        {
            get
            {
                // A fresh key on every read, so two reads give different objects. ARDepositItemKey
                // defines no equality of its own, so compare the members rather than the key
                // objects.
                return new ARDepositItemKey { BankAccount = BankAccount, DepositDate = DepositDate, DepositId = DepositId, DepositItem = DepositItem };
            }
            set
            {
                // Each assignment calls a property setter, so up to four PropertyChanged events
                // fire and EditedState can become Modified. A null key throws
                // NullReferenceException before any field changes.
                BankAccount = value.BankAccount;
                DepositDate = value.DepositDate;
                DepositId = value.DepositId;
                DepositItem = value.DepositItem;
            }
        }

        /// <summary>
        /// This is coming from PITEM.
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
        /// This is coming from PITEM.
        /// </summary> 
        public DateTime DepositDate
        {
            get { return _data._DepositDate; }
            set
            {
                _data._DepositDate = value;
                OnPropertyChanged("DepositDate");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string DepositId
        {
            get { return _data._DepositId; }
            set
            {
                _data._DepositId = value;
                OnPropertyChanged("DepositId");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public ushort DepositItem
        {
            get { return _data._DepositItem; }
            set
            {
                // Item numbers run from 0 to 65535. The default 0 is also a valid value, so an
                // unset item number cannot be told apart from item 0.
                _data._DepositItem = value;
                OnPropertyChanged("DepositItem");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public ushort DepItemTypeNumber
        {
            get { return _data._DepItemTypeNumber; }
            set
            {
                // The number and the DepItemType text are stored separately; setting one does not
                // update the other.
                _data._DepItemTypeNumber = value;
                OnPropertyChanged("DepItemTypeNumber");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string DepItemType
        {
            get { return _data._DepItemType; }
            set
            {
                _data._DepItemType = value;
                OnPropertyChanged("DepItemType");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string Customer
        {
            get { return _data._Customer; }
            set
            {
                // Customer and Payer are independent strings; either may be null, and nothing here
                // requires either one to be set.
                _data._Customer = value;
                OnPropertyChanged("Customer");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string Payer
        {
            get { return _data._Payer; }
            set
            {
                _data._Payer = value;
                OnPropertyChanged("Payer");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string CashReceiptId
        {
            get { return _data._CashReceiptId; }
            set
            {
                _data._CashReceiptId = value;
                OnPropertyChanged("CashReceiptId");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public DateTime? CustomerCashReceiptDate
        {
            get { return _data._CustomerCashReceiptDate; }
            set
            {
                // Nullable, unlike DepositDate: null means no date was set, and assigning null
                // still raises PropertyChanged.
                _data._CustomerCashReceiptDate = value;
                OnPropertyChanged("CustomerCashReceiptDate");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string CustomerBankAccountCode
        {
            get { return _data._CustomerBankAccountCode; }
            set
            {
                _data._CustomerBankAccountCode = value;
                OnPropertyChanged("CustomerBankAccountCode");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string Reference
        {
            get { return _data._Reference; }
            set
            {
                _data._Reference = value;
                OnPropertyChanged("Reference");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string Description
        {
            get { return _data._Description; }
            set
            {
                _data._Description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public bool MiscellaneousCashReceipt
        {
            get { return _data._MiscellaneousCashReceipt; }
            set
            {
                // A plain flag that has no effect on any other property in this class.
                _data._MiscellaneousCashReceipt = value;
                OnPropertyChanged("MiscellaneousCashReceipt");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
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
        /// This is coming from PITEM.
        /// </summary> 
        public double NSFBankChargeAmount
        {
            get { return _data._NSFBankChargeAmount; }
            set
            {
                // Stored apart from Amount; nothing here adds or subtracts the two.
                _data._NSFBankChargeAmount = value;
                OnPropertyChanged("NSFBankChargeAmount");
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public DateTime DateTimeStamp
        {
            get { return _data._DateTimeStamp; }
            set
            {
                // There is no OnPropertyChanged call, so writing the stamp never marks the entity
                // Modified or raises PropertyChanged.
                _data._DateTimeStamp = value;
            }
        }

        /// <summary>
        /// This is coming from PITEM.
        /// </summary> 
        public string ElectronicPaymentID
        {
            get { return _data._ElectronicPaymentID; }
            set
            {
                // Free text with no format check; a null or empty value is stored as given.
                _data._ElectronicPaymentID = value;
                OnPropertyChanged("ElectronicPaymentID");
            }
        }
        #endregion public properties
    }
}

/*
 * Represents one deposit, identified by bank account, deposit date and deposit id, with item
 * counts, amounts and a posting status. PrimaryKey builds a fresh ARDepositKey from those three
 * properties on each read, and its setter writes them back through their own setters. Other
 * setters store into a private struct and call the base OnPropertyChanged, which marks the entity
 * Modified and raises PropertyChanged only outside a load. DateTimeStamp's setter skips that call.
 */
using Sage.CRE300.AccountingCore.Interfaces;
using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    public class ARDeposit : EntityBase<ARDepositKey>
    {
        /// <summary>
        /// Codes 1, 2 and 3, of the same short type as PostStatus. A new entity's PostStatus is 0,
        /// which matches none of them.
        /// </summary>
        public static class PostedStatus
        {
            public static short PendingPost = 1;
            public static short PartiallyPosted = 2;
            public static short Posted = 3; 
        }

        /// <summary>
        /// NumberOfItems and ItemsEntered are ushort, so they range from 0 to 65535 and cannot hold
        /// a negative count; both amounts are double.
        /// </summary>
        private struct ARDepositData
        {
            internal string _BankAccount;
            internal DateTime _DepositDate;
            internal string _DepositId;
            internal ushort _DepositTypeNumber;
            internal string _DepositType;
            internal ushort _NumberOfItems;
            internal double _Amount;
            internal ushort _ItemsEntered;
	        internal double _AmountEntered;
	        internal short _PostStatus;
	        internal DateTime _DateTimeStamp;
        }

        private ARDepositData _data;
        #region public properties
        public override ARDepositKey PrimaryKey
        {
	        get 
	        {
                // Each read returns a new key object, so changing its members does not change the
                // entity; assign PrimaryKey to do that.
                return new ARDepositKey { BankAccount = BankAccount, DepositDate = DepositDate, DepositId = DepositId }; 
	        }
            set
            {
                // Goes through the public setters, so each of the three parts raises its own
                // PropertyChanged and can mark the entity Modified. A null key throws
                // NullReferenceException here, before anything is written.
                BankAccount = value.BankAccount;
                DepositDate = value.DepositDate;
                DepositId = value.DepositId;
            }
        }

        /// <summary>
        /// This is coming from PCASH.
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
        /// This is coming from PCASH.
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
        /// This is coming from PCASH.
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
        /// This is coming from PCASH.
        /// </summary> 
        public ushort DepositTypeNumber
        {
            get { return _data._DepositTypeNumber; }
            set
            {
                _data._DepositTypeNumber = value;
                OnPropertyChanged("DepositTypeNumber");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public string DepositType
        {
            get { return _data._DepositType; }
            set
            {
                _data._DepositType = value;
                OnPropertyChanged("DepositType");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public ushort NumberOfItems
        {
            get { return _data._NumberOfItems; }
            set
            {
                _data._NumberOfItems = value;
                OnPropertyChanged("NumberOfItems");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public double Amount
        {
            get { return _data._Amount; }
            set
            {
                // Amount and AmountEntered are separate values; nothing here compares them or
                // keeps ItemsEntered in step with NumberOfItems.
                _data._Amount = value;
                OnPropertyChanged("Amount");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public ushort ItemsEntered
        {
            get { return _data._ItemsEntered; }
            set
            {
                _data._ItemsEntered = value;
                OnPropertyChanged("ItemsEntered");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public double AmountEntered
        {
            get { return _data._AmountEntered; }
            set
            {
                _data._AmountEntered = value;
                OnPropertyChanged("AmountEntered");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public short PostStatus
        {
            get { return _data._PostStatus; }
            set
            {
                // Any short is accepted; nothing restricts PostStatus to the PostedStatus codes.
                _data._PostStatus = value;
                OnPropertyChanged("PostStatus");
            }
        }

        /// <summary>
        /// This is coming from PCASH.
        /// </summary> 
        public DateTime DateTimeStamp
        {
            get { return _data._DateTimeStamp; }
            set
            {
                // There is no OnPropertyChanged call here, so setting the stamp neither raises
                // PropertyChanged nor changes EditedState, even outside a load.
                _data._DateTimeStamp = value;
            }
        }
        #endregion public properties
    }
}

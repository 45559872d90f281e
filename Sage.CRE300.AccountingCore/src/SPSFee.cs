using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Fee charged for one payment type of a merchant, keyed by the fee id.
    /// </summary>
    public class SPSFee : EntityBase<string>
    {
        private struct SPSFeeData
        {
            internal string _Id;
            internal string _MerchantId;
            internal string _SPSPaymentTypeId;
            internal double _FeePercent;
            internal double _FlatFee;
            internal string _GLAccount;
        }

        private SPSFeeData _data;
        #region public properties

        /// <summary>
        /// Reads and writes Id through its setter.
        /// </summary>
        public override string PrimaryKey
        {
            get { return Id; }
            set { Id = value; }
        }

        /// <summary>
        /// Holds the fee id.
        /// </summary> 
        public string Id
        {
            get { return _data._Id; }
            set
            {
                _data._Id = value;
                OnPropertyChanged("Id");
            }
        }

        /// <summary>
        /// Holds the merchant.
        /// </summary> 
        public string MerchantId
        {
            get { return _data._MerchantId; }
            set
            {
                _data._MerchantId = value;
                OnPropertyChanged("MerchantId");
            }
        }

        /// <summary>
        /// Holds the payment type.
        /// </summary> 
        public string SPSPaymentTypeId
        {
            get { return _data._SPSPaymentTypeId; }
            set
            {
                _data._SPSPaymentTypeId = value;
                OnPropertyChanged("SPSPaymentTypeId");
            }
        }

        /// <summary>
        /// Holds the fee percentage.
        /// </summary> 
        public double FeePercent
        {
            get { return _data._FeePercent; }
            set
            {
                _data._FeePercent = value;
                OnPropertyChanged("FeePercent");
            }
        }

        /// <summary>
        /// Holds the flat fee.
        /// </summary> 
        public double FlatFee
        {
            get { return _data._FlatFee; }
            set
            {
                _data._FlatFee = value;
                OnPropertyChanged("FlatFee");
            }
        }

        /// <summary>
        /// Holds the fee GL account.
        /// </summary> 
        public string GLAccount
        {
            get { return _data._GLAccount; }
            set
            {
                _data._GLAccount = value;
                OnPropertyChanged("GLAccount");
            }
        }
        #endregion public properties
    }
}

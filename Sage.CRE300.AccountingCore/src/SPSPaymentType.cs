using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Payment type a merchant accepts, keyed by its id.
    /// </summary>
    public class SPSPaymentType : EntityBase<string>
    {
        private struct SPSPaymentTypeData
        {
            internal string _Id;
            internal string _PaymentName;
            internal string _Number;
        }

        private SPSPaymentTypeData _data;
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
        /// Holds the payment type id.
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
        /// Holds the payment type name.
        /// </summary> 
        public string PaymentName
        {
            get { return _data._PaymentName; }
            set
            {
                _data._PaymentName = value;
                OnPropertyChanged("PaymentName");
            }
        }

        /// <summary>
        /// Holds the payment type number.
        /// </summary> 
        public string Number
        {
            get { return _data._Number; }
            set
            {
                _data._Number = value;
                OnPropertyChanged("Number");
            }
        }
        #endregion public properties
    }
}

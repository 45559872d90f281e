/*
 * Holds one invoice print format, keyed by the format name. It stores whether to use an existing
 * design, the design name, billing type, page orientation, and the header and footer texts.
 * PrimaryKey wraps InvoiceFormat in a new BLInvoiceFormatKey on each read and writes it back
 * through the InvoiceFormat setter. Every setter stores into a private struct and then calls the
 * base OnPropertyChanged, which marks the entity Modified and raises PropertyChanged only outside
 * a BeginLoadData/EndLoadData span.
 */
using Sage.CRE300.AccountingCore.Interfaces;
using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Invoice print format.
    /// </summary>
    public class BLInvoiceFormat : EntityBase<BLInvoiceFormatKey>
    {
        /// <summary>
        /// New entities start with null strings, UseExistingDesign false, BillingType and
        /// PageOrientation at 0, and DateTimeStamp at DateTime.MinValue.
        /// </summary>
        private struct BLInvoiceFormatData
        {
            internal string _InvoiceFormat;
            internal bool _UseExistingDesign;
            internal string _InvoiceDesign;
            internal short _BillingType;
            internal short _PageOrientation;
            internal string _ReportHeader1;
            internal string _ReportHeader2;
            internal string _ReportHeader3;
            internal string _PageHeader;
            internal string _PageFooter;
            internal string _ReportFooter1;
            internal string _ReportFooter2;
            internal string _ReportFooter3;
            internal string _OperatorStamp;
            internal DateTime _DateTimeStamp;
        }

        private BLInvoiceFormatData _data;
        #region public properties

        public override BLInvoiceFormatKey PrimaryKey
        {
            // Builds a new key on each read, so editing the returned key leaves InvoiceFormat
            // untouched.
            get { return new BLInvoiceFormatKey { InvoiceFormat = InvoiceFormat }; }
            // Routes through the InvoiceFormat setter, so assigning the key raises PropertyChanged
            // for InvoiceFormat. A null key throws NullReferenceException.
            set { InvoiceFormat = value.InvoiceFormat; }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string InvoiceFormat
        {
            get { return _data._InvoiceFormat; }
            set
            {
                _data._InvoiceFormat = value;
                // Setting InvoiceFormat also changes the key that PrimaryKey returns next, since
                // the key is rebuilt from this field on every read.
                OnPropertyChanged("InvoiceFormat");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public bool UseExistingDesign
        {
            get { return _data._UseExistingDesign; }
            set
            {
                // Stored independently of InvoiceDesign; nothing here clears or requires a design
                // when the flag changes.
                _data._UseExistingDesign = value;
                OnPropertyChanged("UseExistingDesign");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string InvoiceDesign
        {
            get { return _data._InvoiceDesign; }
            set
            {
                _data._InvoiceDesign = value;
                OnPropertyChanged("InvoiceDesign");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public short BillingType
        {
            get { return _data._BillingType; }
            set
            {
                // Any short is accepted; this class enforces no set of allowed billing type or
                // orientation codes.
                _data._BillingType = value;
                OnPropertyChanged("BillingType");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public short PageOrientation
        {
            get { return _data._PageOrientation; }
            set
            {
                _data._PageOrientation = value;
                OnPropertyChanged("PageOrientation");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string ReportHeader1
        {
            get { return _data._ReportHeader1; }
            set
            {
                // The three report headers, the page header and footer, and the three report
                // footers are separate strings; none falls back to another when left null.
                _data._ReportHeader1 = value;
                OnPropertyChanged("ReportHeader1");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string ReportHeader2
        {
            get { return _data._ReportHeader2; }
            set
            {
                _data._ReportHeader2 = value;
                OnPropertyChanged("ReportHeader2");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string ReportHeader3
        {
            get { return _data._ReportHeader3; }
            set
            {
                _data._ReportHeader3 = value;
                OnPropertyChanged("ReportHeader3");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string PageHeader
        {
            get { return _data._PageHeader; }
            set
            {
                _data._PageHeader = value;
                OnPropertyChanged("PageHeader");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string PageFooter
        {
            get { return _data._PageFooter; }
            set
            {
                _data._PageFooter = value;
                OnPropertyChanged("PageFooter");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string ReportFooter1
        {
            get { return _data._ReportFooter1; }
            set
            {
                _data._ReportFooter1 = value;
                OnPropertyChanged("ReportFooter1");
            }
        }

        public string ReportFooter2
        {
            get { return _data._ReportFooter2; }
            set
            {
                // Follows the same store-then-notify order as the documented properties, so a
                // handler already sees the new footer text.
                _data._ReportFooter2 = value;
                OnPropertyChanged("ReportFooter2");
            }
        }

        public string ReportFooter3
        {
            get { return _data._ReportFooter3; }
            set
            {
                _data._ReportFooter3 = value;
                OnPropertyChanged("ReportFooter3");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public string OperatorStamp
        {
            get { return _data._OperatorStamp; }
            set
            {
                // This class does not fill the stamp in itself; whatever the caller assigns is
                // stored.
                _data._OperatorStamp = value;
                OnPropertyChanged("OperatorStamp");
            }
        }

        /// <summary>
        /// This is coming from PFORMT.
        /// </summary> 
        public DateTime DateTimeStamp
        {
            get { return _data._DateTimeStamp; }
            set
            {
                // Unlike the deposit entities, this stamp setter notifies, so assigning it outside
                // a load marks the entity Modified.
                _data._DateTimeStamp = value;
                OnPropertyChanged("DateTimeStamp");
            }
        }

        #endregion public properties
    }
}

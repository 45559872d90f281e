using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Payroll master settings: the current payroll year and the company's ACA defaults. The table
    /// holds one record, so the key is not used.
    /// </summary>
    public class PRMasterSettings : EntityBase<string>
    {
        private struct PRMasterSettingsData
        {
            internal DateTime? _CurrentYear;
            internal string _ACACoverageCode;
            internal string _ACASafeHarborCode;
            internal string _ACAStatus;
        }

        private PRMasterSettingsData _data;
        #region public properties

        /// <summary>
        /// This is coming from CURYR.
        /// </summary> 
        public DateTime? CurrentYear
        {
            get { return _data._CurrentYear; }
            set
            {
                _data._CurrentYear = value;
                OnPropertyChanged("CurrentYear");
            }
        }

        /// <summary>
        /// This is coming from ACACOV.
        /// </summary> 
        public string ACACoverageCode
        {
            get { return _data._ACACoverageCode; }
            set
            {
                _data._ACACoverageCode = value;
                OnPropertyChanged("ACACoverageCode");
            }
        }

        /// <summary>
        /// This is coming from ACASHC.
        /// </summary> 
        public string ACASafeHarborCode
        {
            get { return _data._ACASafeHarborCode; }
            set
            {
                _data._ACASafeHarborCode = value;
                OnPropertyChanged("ACASafeHarborCode");
            }
        }

        /// <summary>
        /// This is coming from ACASTA.
        /// </summary> 
        public string ACAStatus
        {
            get { return _data._ACAStatus; }
            set
            {
                _data._ACAStatus = value;
                OnPropertyChanged("ACAStatus");
            }
        }
        #endregion public properties
    }
}

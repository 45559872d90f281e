using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Payroll employee with the ACA fields; an empty ACA field means the company default.
    /// </summary>
    public class PREmployee : EntityBase<string>
    {
        private struct PREmployeeData
        {
            internal string _Employee;
            internal string _Name;
            internal DateTime? _HireDate;
            internal DateTime? _TerminationDate;
            internal string _ACACoverageCode;
            internal string _ACASafeHarborCode;
            internal string _ACAStatus;
        }

        private PREmployeeData _data;
        #region public properties

        /// <summary>
        /// Reads and writes Employee through its setter.
        /// </summary>
        public override string PrimaryKey
        {
            get { return Employee; }
            set { Employee = value; }
        }

        /// <summary>
        /// This is coming from EMPID.
        /// </summary> 
        public string Employee
        {
            get { return _data._Employee; }
            set
            {
                _data._Employee = value;
                OnPropertyChanged("Employee");
            }
        }

        /// <summary>
        /// This is coming from ENAME.
        /// </summary> 
        public string Name
        {
            get { return _data._Name; }
            set
            {
                _data._Name = value;
                OnPropertyChanged("Name");
            }
        }

        /// <summary>
        /// This is coming from EHIRE.
        /// </summary> 
        public DateTime? HireDate
        {
            get { return _data._HireDate; }
            set
            {
                _data._HireDate = value;
                OnPropertyChanged("HireDate");
            }
        }

        /// <summary>
        /// This is coming from ETERM.
        /// </summary> 
        public DateTime? TerminationDate
        {
            get { return _data._TerminationDate; }
            set
            {
                _data._TerminationDate = value;
                OnPropertyChanged("TerminationDate");
            }
        }

        /// <summary>
        /// This is coming from EACACOV.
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
        /// This is coming from EACASHC.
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
        /// This is coming from EACASTA.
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

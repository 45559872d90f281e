using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Dependent of a payroll employee, numbered within the employee; the name reads "last, first".
    /// </summary>
    public class PREmpDependents : EntityBase<PREmpDependentsKey>
    {
        private struct PREmpDependentsData
        {
            internal string _Employee;
            internal int _DependentNumber;
            internal string _Name;
        }

        private PREmpDependentsData _data;
        #region public properties

        /// <summary>
        /// Returns a fresh key on each read. Setting a key copies its parts through the notifying
        /// setters.
        /// </summary>
        public override PREmpDependentsKey PrimaryKey
        {
            get
            {
                return new PREmpDependentsKey { Employee = Employee, DependentNumber = DependentNumber };
            }
            set
            {
                Employee = value.Employee;
                DependentNumber = value.DependentNumber;
            }
        }

        /// <summary>
        /// This is coming from DPEMPID.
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
        /// This is coming from DPSEQ.
        /// </summary> 
        public int DependentNumber
        {
            get { return _data._DependentNumber; }
            set
            {
                _data._DependentNumber = value;
                OnPropertyChanged("DependentNumber");
            }
        }

        /// <summary>
        /// This is coming from DPNAME.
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
        #endregion public properties
    }
}

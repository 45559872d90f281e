using System;

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// ACA hours allocated to an employee for one month of a year.
    /// </summary>
    public class PREmpAllocatedHours : EntityBase<PREmpAllocatedHoursKey>
    {
        private struct PREmpAllocatedHoursData
        {
            internal string _Employee;
            internal int _Year;
            internal int _Month;
            internal double _Hours;
        }

        private PREmpAllocatedHoursData _data;
        #region public properties

        /// <summary>
        /// Returns a fresh key on each read. Setting a key copies its parts through the notifying
        /// setters.
        /// </summary>
        public override PREmpAllocatedHoursKey PrimaryKey
        {
            get
            {
                return new PREmpAllocatedHoursKey { Employee = Employee, Year = Year, Month = Month };
            }
            set
            {
                Employee = value.Employee;
                Year = value.Year;
                Month = value.Month;
            }
        }

        /// <summary>
        /// This is coming from AHEMPID.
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
        /// This is coming from AHYEAR.
        /// </summary> 
        public int Year
        {
            get { return _data._Year; }
            set
            {
                _data._Year = value;
                OnPropertyChanged("Year");
            }
        }

        /// <summary>
        /// This is coming from AHMONTH.
        /// </summary> 
        public int Month
        {
            get { return _data._Month; }
            set
            {
                _data._Month = value;
                OnPropertyChanged("Month");
            }
        }

        /// <summary>
        /// This is coming from AHHOURS.
        /// </summary> 
        public double Hours
        {
            get { return _data._Hours; }
            set
            {
                _data._Hours = value;
                OnPropertyChanged("Hours");
            }
        }
        #endregion public properties
    }
}

namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// One employee's line in the list: the employee, the name and the hours allocated in each of
    /// the twelve months of the year.
    /// </summary>
    public class EmployeeHourAllocation : ViewModelBase
    {
        private double[] _hours;

        public EmployeeHourAllocation(string employee, string name, double[] hours)
        {
            Employee = employee;
            Name = name;
            _hours = hours;
        }

        public string Employee { get; }

        public string Name { get; }

        /// <summary>
        /// Index 0 is January.
        /// </summary>
        public double[] Hours
        {
            get { return _hours; }
            set
            {
                _hours = value;
                RaisePropertyChanged("Hours");
            }
        }
    }
}

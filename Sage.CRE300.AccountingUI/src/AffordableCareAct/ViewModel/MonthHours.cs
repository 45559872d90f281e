using System.Globalization;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// The hours allocated in one month, and the hours stored for it (null when none are).
    /// </summary>
    public class MonthHours : ViewModelBase
    {
        private double _hours;

        public MonthHours(int month, double? storedHours)
        {
            Month = month;
            StoredHours = storedHours;
            _hours = storedHours ?? 0;
        }

        public int Month { get; }

        public string MonthName
        {
            get { return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Month); }
        }

        public double? StoredHours { get; }

        public double Hours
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

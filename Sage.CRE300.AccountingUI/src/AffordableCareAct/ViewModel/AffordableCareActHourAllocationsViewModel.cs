/*
 * Loads the payroll years that have allocated hours and, for one payroll year, each employee's
 * hours per month, and shows them through two observable collections. Choosing a year index runs
 * the load command with that year and no employee id, so every employee is loaded. The slow reads
 * run inside Task.Run. The collections are refilled only after the await. The selected index is
 * then set from the loaded year without going through its setter, so no second load starts.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using Sage.CRE300.Accounting;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// The list of ACA hour allocations: the payroll years offered and, for the chosen year, each
    /// employee with the hours allocated per month.
    /// </summary>
    public class AffordableCareActHourAllocationsViewModel : ViewModelBase
    {
        private readonly IPREmployeeService _prEmployeeService;
        private readonly IPRMasterSettingsService _prMasterSettingsService;
        /// <summary>
        /// -1 until a year is loaded, or when the loaded year falls outside YearList.
        /// </summary>
        private int _selectedYearListIndex = -1;

        public AffordableCareActHourAllocationsViewModel(CustomDescriptionsRepository customDescriptionsRepository, IPREmpAllocatedHoursService prEmpAllocatedHoursService,
            IPREmployeeService prEmployeeService, IPREmpDependentsService prEmpDependentsService, IPRMasterSettingsService prMasterSettingsService)
        {
            AllocatedHoursService = prEmpAllocatedHoursService;
            _prEmployeeService = prEmployeeService;
            DependentsService = prEmpDependentsService;
            _prMasterSettingsService = prMasterSettingsService;
            YearList = new ObservableCollection<int>();
            EmployeeHourAllocations = new ObservableCollection<EmployeeHourAllocation>();
            // Executing the command with a boxed int year calls LoadDataAsync with a null employee
            // id.
            LoadDataCommandAsync = new LoadDataCommand(LoadDataAsync);
        }

        internal IPREmpAllocatedHoursService AllocatedHoursService { get; }

        internal IPREmpDependentsService DependentsService { get; }

        public LoadDataCommand LoadDataCommandAsync { get; }

        /// <summary>
        /// From the current payroll year back to the earliest year that has allocated hours.
        /// </summary>
        public ObservableCollection<int> YearList { get; }

        public ObservableCollection<EmployeeHourAllocation> EmployeeHourAllocations { get; }

        /// <summary>
        /// The current payroll year of the master settings; this year when none is stored.
        /// </summary>
        public int CurrentPayrollYear
        {
            get { return _prMasterSettingsService.GetCurrentPRYear()?.Year ?? DateTime.Today.Year; }
        }

        /// <summary>
        /// The loaded year's index in YearList, -1 when that year is not offered. Choosing another
        /// year loads it.
        /// </summary>
        public int SelectedYearListIndex
        {
            get { return _selectedYearListIndex; }
            set
            {
                // Writing the same index back does not reload the year.
                if (value == _selectedYearListIndex)
                    return;
                _selectedYearListIndex = value;
                RaisePropertyChanged("SelectedYearListIndex");
                // A negative index is stored without loading anything; an index past the end of
                // YearList throws.
                if (value >= 0)
                    LoadDataCommandAsync.Execute(YearList[value]);
            }
        }

        public int SelectedYear
        {
            get { return _selectedYearListIndex >= 0 ? YearList[_selectedYearListIndex] : 0; }
        }

        private async Task LoadDataAsync(int payrollYear, string employeeId)
        {
            List<int> years = null;
            List<EmployeeHourAllocation> allocations = null;
            await Task.Run(() =>
            {
                int currentYear = CurrentPayrollYear;
                List<PREmpAllocatedHours> hours = AllocatedHoursService.GetAllAllocatedHours().ToList();
                // Adding the current year keeps Min working when there are no records, and puts
                // the current year in the range: records for 2019 and 2021 with current year 2022
                // give earliest 2019.
                int earliestYear = hours.Select(h => h.Year).Concat(new[] { currentYear }).Min();
                // The count is current minus earliest plus one, newest first: 2019 to 2022 gives
                // 2022, 2021, 2020, 2019. Record years after the current year are left out.
                years = Enumerable.Range(earliestYear, currentYear - earliestYear + 1).Reverse().ToList();
                PRMasterSettings defaults = _prMasterSettingsService.GetACADefaults();
                // A null or empty employee id keeps every employee; otherwise only the exact match
                // stays.
                allocations = _prEmployeeService.GetAllEmployees(defaults, payrollYear, false)
                    .Where(e => string.IsNullOrEmpty(employeeId) || e.Employee == employeeId)
                    .Select(e => new EmployeeHourAllocation(e.Employee, e.Name, MonthlyHours(hours, e.Employee, payrollYear)))
                    .ToList();
            });

            YearList.Clear();
            years.ForEach(YearList.Add);
            EmployeeHourAllocations.Clear();
            allocations.ForEach(EmployeeHourAllocations.Add);
            // Set on the field, not the setter, so the load does not run again; IndexOf gives -1
            // when the payroll year is not in the rebuilt list.
            _selectedYearListIndex = YearList.IndexOf(payrollYear);
            RaisePropertyChanged("SelectedYearListIndex");
        }

        /// <summary>
        /// The employee's hours in each month of the year, January first.
        /// </summary>
        internal static double[] MonthlyHours(IEnumerable<PREmpAllocatedHours> hours, string employee, int year)
        {
            double[] monthly = new double[12];
            // Month 1 goes to index 0 and month 12 to index 11. Months with no record stay 0, and
            // a second record for the same month replaces the first.
            foreach (PREmpAllocatedHours h in hours.Where(h => h.Employee == employee && h.Year == year))
                monthly[h.Month - 1] = h.Hours;
            return monthly;
        }
    }
}

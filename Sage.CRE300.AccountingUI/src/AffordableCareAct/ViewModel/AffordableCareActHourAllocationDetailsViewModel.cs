/*
 * Shows and edits one employee's twelve monthly hour amounts and dependents, and writes back only
 * what differs from what was stored. The constructor fixes the year and name width from the list
 * view model and calls Load. Load fills Months, fills Dependents and clears the pending removals,
 * recording each stored value next to its editable copy. Save compares each copy with its stored
 * value to choose create, update or delete. It then calls Load again and pushes the new hours onto
 * the list's line.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Input;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel
{
    /// <summary>
    /// One employee's ACA hours for the twelve months of the list's year, and the employee's
    /// dependents, to edit and save.
    /// </summary>
    public class AffordableCareActHourAllocationDetailsViewModel : ViewModelBase
    {
        /// <summary>
        /// Supplies the year, the name width and both data services; every read and write goes
        /// through it.
        /// </summary>
        private readonly AffordableCareActHourAllocationsViewModel _listViewModel;
        /// <summary>
        /// The list's line for this employee; Save replaces its Hours array so the list shows the
        /// saved values.
        /// </summary>
        private readonly EmployeeHourAllocation _item;
        /// <summary>
        /// Dependents that had a stored record and were removed; Save deletes them and Load empties
        /// the list.
        /// </summary>
        private readonly List<DependentLine> _removedDependents = new List<DependentLine>();

        public AffordableCareActHourAllocationDetailsViewModel(AffordableCareActHourAllocationsViewModel listViewModel, EmployeeHourAllocation item)
        {
            _listViewModel = listViewModel;
            _item = item;
            // Read once, so a later change of the list's year does not move this view model to
            // another year.
            Year = listViewModel.SelectedYear;
            NameLength = listViewModel.DependentsService.GetNameLength();
            Months = new ObservableCollection<MonthHours>();
            Dependents = new ObservableCollection<DependentLine>();
            SaveCommand = new RelayCommand(p => Save());
            AddDependentCommand = new RelayCommand(p => AddDependent());
            RemoveDependentCommand = new RelayCommand(p => RemoveDependent(p as DependentLine));
            // Must run last, because Load fills the collections and uses Year, which are set
            // above.
            Load();
        }

        public string Employee
        {
            get { return _item.Employee; }
        }

        public string Name
        {
            get { return _item.Name; }
        }

        public int Year { get; }

        /// <summary>
        /// The stored width of a dependent's name.
        /// </summary>
        public ushort NameLength { get; }

        public ObservableCollection<MonthHours> Months { get; }

        public ObservableCollection<DependentLine> Dependents { get; }

        public ICommand SaveCommand { get; }

        public ICommand AddDependentCommand { get; }

        public ICommand RemoveDependentCommand { get; }

        public void AddDependent()
        {
            // The next number is one past the highest in use, counting removals still waiting to
            // be deleted. For example, dependents 1 and 2 with 3 removed give 4; with none at all,
            // DefaultIfEmpty gives 0 and the first number is 1.
            int number = Dependents.Concat(_removedDependents).Select(d => d.DependentNumber).DefaultIfEmpty(0).Max() + 1;
            // A null stored name marks the line as new, so Save creates it.
            Dependents.Add(new DependentLine(number, string.Empty, null, NameLength));
        }

        public void RemoveDependent(DependentLine dependent)
        {
            // Remove returns false for a line not in the list, so that case does nothing. Only a
            // line with a stored name is queued for deletion; a line added and removed before
            // saving just disappears.
            if (dependent != null && Dependents.Remove(dependent) && dependent.StoredName != null)
                _removedDependents.Add(dependent);
        }

        /// <summary>
        /// Writes what changed: hours and dependents are created where no record is stored and
        /// updated where one is, and removed dependents are deleted. The list's line is refreshed.
        /// </summary>
        public void Save()
        {
            // A month with no stored record is created only if it has nonzero hours. A stored
            // month is updated when its hours changed, and setting it to 0 stores 0 without
            // deleting it. For example, stored 8 and now 0 updates to 0, while stored null and
            // still 0 writes nothing.
            foreach (MonthHours month in Months)
            {
                PREmpAllocatedHours hours = new PREmpAllocatedHours { Employee = Employee, Year = Year, Month = month.Month, Hours = month.Hours };
                if (month.StoredHours == null)
                {
                    if (month.Hours != 0)
                        _listViewModel.AllocatedHoursService.Create(hours);
                }
                else if (month.Hours != month.StoredHours)
                    _listViewModel.AllocatedHoursService.Update(hours);
            }
            // Deletions run before the creates and updates below.
            foreach (DependentLine removed in _removedDependents)
                _listViewModel.DependentsService.Delete(new PREmpDependentsKey { Employee = Employee, DependentNumber = removed.DependentNumber });
            foreach (DependentLine line in Dependents)
            {
                PREmpDependents dependent = new PREmpDependents { Employee = Employee, DependentNumber = line.DependentNumber, Name = line.Name };
                // Name is already cut to NameLength, so the width is kept on create and on update.
                if (line.StoredName == null)
                    _listViewModel.DependentsService.Create(dependent);
                else if (line.Name != line.StoredName)
                    _listViewModel.DependentsService.Update(dependent);
            }
            // Reloading makes the stored values match what was written and empties the removals,
            // so a second Save with no edits writes nothing.
            Load();
            // Months is built in order 1 to 12, so index 0 of this array is January.
            _item.Hours = Months.Select(m => m.Hours).ToArray();
        }

        private void Load()
        {
            // Read into a list once, so the twelve month lookups below search it in memory.
            List<PREmpAllocatedHours> stored = _listViewModel.AllocatedHoursService.GetAllocatedHours(Employee, Year).ToList();
            Months.Clear();
            for (int month = 1; month <= 12; month++)
                Months.Add(new MonthHours(month, stored.FirstOrDefault(h => h.Month == month)?.Hours));
            Dependents.Clear();
            _removedDependents.Clear();
            // Name starts equal to the stored name. A stored name longer than NameLength is cut by
            // DependentLine, so it no longer matches and the next Save updates it to the cut form.
            foreach (PREmpDependents dependent in _listViewModel.DependentsService.GetEmployeeDependents(Employee))
                Dependents.Add(new DependentLine(dependent.DependentNumber, dependent.Name, dependent.Name, NameLength));
        }
    }
}

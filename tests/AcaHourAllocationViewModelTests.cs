/*
 * Builds the hour allocation list and details view models on one payroll data folder and drives
 * them as the screens do. The list test loads by year and by employee, including a reload started
 * by changing the selected year index. The details test edits months and dependents and saves. It
 * then opens fresh services on the same folder to check what was stored and that the list item was
 * refreshed.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Sage.CRE300.Accounting;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;
using Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel;
using Xunit;

namespace Tests
{
    public class AcaHourAllocationViewModelTests
    {
        /// <summary>
        /// The list view model, wired on a data folder as the launcher wires it.
        /// </summary>
        private static AffordableCareActHourAllocationsViewModel ListViewModel(TestFolder folder)
        {
            // Each service gets its own repository opened on the folder, so every view model built
            // here reads and writes the same table files.
            return new AffordableCareActHourAllocationsViewModel(new CustomDescriptionsRepository(),
                new PREmpAllocatedHoursService(PayrollACATests.Open<PREmpAllocatedHoursRepository>(folder)),
                new PREmployeeService(PayrollACATests.Open<PREmployeeRepository>(folder)),
                new PREmpDependentsService(PayrollACATests.Open<PREmpDependentsRepository>(folder)),
                new PRMasterSettingsService(PayrollACATests.Open<PRMasterSettingsRepository>(folder)));
        }

        [Fact]
        public async Task LoadsTheYearsOfferedAndTheEmployeesOfTheYear()
        {
            using (TestFolder folder = PayrollACATests.PayrollFolder())
            {
                AffordableCareActHourAllocationsViewModel list = ListViewModel(folder);

                // Loading the current payroll year with no employee fills the year list newest
                // first and selects index 0, which is 2026. It lists every employee with hours
                // that year, and E1's first two months hold 160 and 0.
                await list.LoadDataCommandAsync.ExecuteAsync(list.CurrentPayrollYear, null);
                Assert.Equal(new[] { 2026, 2025 }, list.YearList);
                Assert.Equal(0, list.SelectedYearListIndex);
                Assert.Equal(new[] { "E1", "E4" }, list.EmployeeHourAllocations.Select(e => e.Employee));
                Assert.Equal(new[] { 160.0, 0 }, list.EmployeeHourAllocations[0].Hours.Take(2));

                // Choosing a year raises the index change at once, and again when that year is loaded.
                int indexChanges = 0;
                ManualResetEventSlim loaded = new ManualResetEventSlim();
                // The handler counts notifications of any property and releases the wait on the
                // second. Wait gives up after five seconds, so a reload that never finishes fails
                // the test instead of hanging it.
                list.PropertyChanged += (sender, e) => { if (++indexChanges == 2) loaded.Set(); };
                list.SelectedYearListIndex = 1;
                Assert.True(loaded.Wait(5000));
                Assert.Equal(new[] { "E1", "E3", "E4" }, list.EmployeeHourAllocations.Select(e => e.Employee));
                // Index 1 selects 2025, whose list adds E3; Hours[11] is E1's twelfth month.
                Assert.Equal(168, list.EmployeeHourAllocations[0].Hours[11]);

                // An employee argument narrows the list to that employee. E3 has no hours in 2026,
                // so asking for it leaves the list empty, and a year missing from the year list
                // leaves no index selected.
                await list.LoadDataCommandAsync.ExecuteAsync(2026, "E4");
                Assert.Equal("Gone, Lately", list.EmployeeHourAllocations.Single().Name);
                await list.LoadDataCommandAsync.ExecuteAsync(2026, "E3");
                Assert.Empty(list.EmployeeHourAllocations);
                await list.LoadDataCommandAsync.ExecuteAsync(2019, null);
                Assert.Equal(-1, list.SelectedYearListIndex);
            }
        }

        [Fact]
        public async Task DetailsSaveChangedHoursAndDependentsAndRefreshTheList()
        {
            using (TestFolder folder = PayrollACATests.PayrollFolder())
            {
                AffordableCareActHourAllocationsViewModel list = ListViewModel(folder);
                await list.LoadDataCommandAsync.ExecuteAsync(2026, "E1");
                EmployeeHourAllocation item = list.EmployeeHourAllocations.Single();
                // The details view model takes the list and one of its items, so saving can
                // refresh that item.
                AffordableCareActHourAllocationDetailsViewModel details = new AffordableCareActHourAllocationDetailsViewModel(list, item);

                Assert.Equal(12, details.Months.Count);
                Assert.Equal("Smith, Dana", details.Dependents.Single().Name);
                details.Months[0].Hours = 170;
                details.Months[1].Hours = 150;
                details.RemoveDependent(details.Dependents[0]);
                details.AddDependent();
                details.Dependents[0].Name = "Smithsonian-Worthington, Alexandra";
                details.SaveCommand.Execute(null);

                PREmpAllocatedHoursService hours = new PREmpAllocatedHoursService(PayrollACATests.Open<PREmpAllocatedHoursRepository>(folder));
                PREmpDependentsService dependents = new PREmpDependentsService(PayrollACATests.Open<PREmpDependentsRepository>(folder));
                Assert.Equal(new[] { "1:170", "2:150" }, hours.GetAllocatedHours("E1", 2026).Select(h => h.Month + ":" + h.Hours));
                // After the save the stored hours hold only months 1 and 2. The new dependent is
                // stored as number 2, and its 34-character name is cut to its first 30 characters.
                Assert.Equal(new[] { "2:Smithsonian-Worthington, Alexa" }, dependents.GetEmployeeDependents("E1").Select(d => d.DependentNumber + ":" + d.Name));
                Assert.Equal(new[] { 170.0, 150 }, item.Hours.Take(2));
                // The list item shows the saved hours without a reload, and StoredHours follows
                // the saved value.
                Assert.Equal(150, details.Months[1].StoredHours);
            }
        }
    }
}

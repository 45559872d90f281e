/*
 * Opens payroll data for one company master file and shows the Affordable Care Act hour allocation
 * windows to a COM host. Each launch method builds its own repositories, opening sessions on the
 * current session's company data folder, wraps them in services and passes them to one shared view
 * model type. The list window opens modeless. The details window first loads one employee and year
 * synchronously, then opens modally.
 */
using System.Diagnostics;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using System.Windows.Interop;
using Sage.CRE300.Accounting;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;
using Sage.CRE300.AccountingCore;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingUI.AffordableCareAct.View;
using Sage.CRE300.AccountingUI.AffordableCareAct.ViewModel;
using Sage.CRE300.AccountingUI.Interfaces;
using Sage.CRE300.AccountingUI.Properties;
using Sage.Data.CRE;

namespace Sage.CRE300.AccountingUI.AffordableCareAct
{
    /// <summary>
    /// ClassInterfaceType.None exposes only the implemented interface to COM clients, and the
    /// ProgId lets them create the class by name.
    /// </summary>
    [ComVisible(true)]
    [Guid("927d49f6-e052-45c0-999b-a3b581fe0996")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ManageAffordableCareActHourAllocationsLauncher")]
    public class ManageAffordableCareActHourAllocationsLauncher : IManageAffordableCareActHourAllocationsLauncher
    {
        public void LaunchManageAffordableCareActHourAllocationsWindow(short taskId, int masterPRMFileNum, IEndTaskNotifier endTaskNotifier)
        {
            string companyDataFolder = CRESessionFactory.GetCRESession().CompanyDataFolder;

            var customDescriptionsRepository = new CustomDescriptionsRepository();
            var prEmployeeAllocatedHoursRepository = new PREmpAllocatedHoursRepository();
            // Each repository that the view model reaches through a service must have its session
            // open first, so it reads the chosen master file.
            prEmployeeAllocatedHoursRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmployeeRepository = new PREmployeeRepository();
            prEmployeeRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmployeeDependentsRepository = new PREmpDependentsRepository();
            prEmployeeDependentsRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prMasterSettingsRepository = new PRMasterSettingsRepository();
            prMasterSettingsRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmpAllocatedHoursService = new PREmpAllocatedHoursService(prEmployeeAllocatedHoursRepository);
            var prEmployeeService = new PREmployeeService(prEmployeeRepository);
            var prEmpDependentsService = new PREmpDependentsService(prEmployeeDependentsRepository);
            var prMasterSettingsService = new PRMasterSettingsService(prMasterSettingsRepository);

            // The custom descriptions repository goes in directly, without a service and without
            // an opened session.
            var vm = new AffordableCareActHourAllocationsViewModel(customDescriptionsRepository, prEmpAllocatedHoursService, prEmployeeService, prEmpDependentsService, prMasterSettingsService);
            var window = new AffordableCareActHourAllocationsWindow(vm, endTaskNotifier);
            // The host's main window handle is set as owner, so the WPF window stays above the
            // host window and is tied to it.
            var interopHelper = new WindowInteropHelper(window);                        
            interopHelper.Owner = Process.GetCurrentProcess().MainWindowHandle;
            // Show returns at once, so this method ends while the window stays open and still
            // holds the view model and its open repositories.
            window.Show();
                
        }

        public void LaunchManageAffordableCareActHourAllocationDetailsWindow(int masterPRMFileNum, string employeeId, int payrollYear)
        {
            string companyDataFolder = CRESessionFactory.GetCRESession().CompanyDataFolder;

            var customDescriptionsRepository = new CustomDescriptionsRepository();
            var prEmployeeAllocatedHoursRepository = new PREmpAllocatedHoursRepository();
            prEmployeeAllocatedHoursRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmployeeRepository = new PREmployeeRepository();
            prEmployeeRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmployeeDependentsRepository = new PREmpDependentsRepository();
            prEmployeeDependentsRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prMasterSettingsRepository = new PRMasterSettingsRepository();
            prMasterSettingsRepository.OpenSession(companyDataFolder, masterPRMFileNum);

            var prEmpAllocatedHoursService = new PREmpAllocatedHoursService(prEmployeeAllocatedHoursRepository);
            var prEmployeeService = new PREmployeeService(prEmployeeRepository);
            var prEmpDependentsService = new PREmpDependentsService(prEmployeeDependentsRepository);
            var prMasterSettingsService = new PRMasterSettingsService(prMasterSettingsRepository);
            var vm = new AffordableCareActHourAllocationsViewModel(customDescriptionsRepository, prEmpAllocatedHoursService, prEmployeeService, prEmpDependentsService, prMasterSettingsService);

            // A thread that comes in from COM may have no synchronization context. Setting a plain
            // one gives the async load a context to resume on while this thread blocks.
            if (SynchronizationContext.Current == null)
            {
                SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            }

            // This blocks until the data for the requested year and employee is loaded.
            // WaitAndUnwrapException rethrows the load's own exception rather than an
            // AggregateException.
            vm.LoadDataCommandAsync.ExecuteAsync(payrollYear, employeeId).WaitAndUnwrapException();

            // SingleOrDefault gives null when no row has this employee ID and throws if more than
            // one does.
            var empAllocHrsVm = vm.EmployeeHourAllocations.SingleOrDefault(e => e.Employee == employeeId);

            // Both a missing employee row and an index of -1 stop the launch with a message, and
            // no window is shown.
            if (empAllocHrsVm == null || vm.SelectedYearListIndex == -1)
            {
                MessageBox.Show(Resources.IDS_ACA_FAILEDTOLAUNCHDETAILSFROMEMPLOYEESETUP);
                return;
            }

            var detailsVm = new AffordableCareActHourAllocationDetailsViewModel(vm, empAllocHrsVm);

            var window = new AffordableCareActHourAllocationDetailsWindow(detailsVm);
            var interopHelper = new WindowInteropHelper(window);
            interopHelper.Owner = Process.GetCurrentProcess().MainWindowHandle;
            // ShowDialog blocks until the user closes the details window.
            window.ShowDialog();            
        }
    }
}

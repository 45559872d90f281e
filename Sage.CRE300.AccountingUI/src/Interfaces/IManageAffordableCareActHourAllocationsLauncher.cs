using System.Runtime.InteropServices;

namespace Sage.CRE300.AccountingUI.Interfaces
{
    /// <summary>
    /// What a COM host calls to open the ACA hour allocation windows.
    /// </summary>
    [ComVisible(true)]
    [Guid("5b0f3d1e-8c2a-4a6f-9e57-2d4c8b1a7e63")]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IManageAffordableCareActHourAllocationsLauncher
    {
        /// <summary>
        /// Opens the list of every employee's hour allocations; the notifier is told when it closes.
        /// </summary>
        void LaunchManageAffordableCareActHourAllocationsWindow(short taskId, int masterPRMFileNum, IEndTaskNotifier endTaskNotifier);

        /// <summary>
        /// Opens one employee's hour allocation details for a payroll year.
        /// </summary>
        void LaunchManageAffordableCareActHourAllocationDetailsWindow(int masterPRMFileNum, string employeeId, int payrollYear);
    }
}

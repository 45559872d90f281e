using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// Payroll employees, their empty ACA fields filled from the company defaults handed in.
    /// </summary>
    public interface IPREmployeeRepository
    {
        IEnumerable<PREmployee> GetEmployees(PRMasterSettings defaultSettings, int selectedYear, bool includeTerminated);
        IEnumerable<PREmployee> GetEmployee(PRMasterSettings defaultSettings, string employeeID);
        List<string> GetEmployeeACACoverageCodes();
        List<string> GetEmployeeACASafeHarborCodes();
    }
}

/*
 * Defines employee reads, either all employees for a year or a single employee. Both take the
 * payroll master settings. It also lists the employee-level coverage and safe harbor codes.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPREmployeeService
    {
        IEnumerable<PREmployee> GetAllEmployees(PRMasterSettings defaultSettings,int selectedYear, bool includeTerminated);
        IEnumerable<PREmployee> GetEmployee(PRMasterSettings defaultSettings,string employeeID);
        List<string> GetEmployeeACACoverageCodes();
        List<string> GetEmployeeACASafeHarborCodes();
    }
}

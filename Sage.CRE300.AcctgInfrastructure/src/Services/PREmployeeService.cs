using System;
using System.Collections.Generic;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.CRE300.AccountingCore;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Passes employee reads to the repository, together with the payroll settings it needs.
    /// </summary>
    public class PREmployeeService : IPREmployeeService
    {
        IPREmployeeRepository _prmEmployeeRepository;

        /// <summary>
        /// Constructs an instance of PREmployeeService using the provided
        /// IPREmployeeRepository
        /// </summary>
        /// <param name="prmEmployeeRepository"></param>
        public PREmployeeService(IPREmployeeRepository prmEmployeeRepository)
        {
            // A null repository is rejected here, so methods never need a null check.
            if (prmEmployeeRepository == null)
                throw new ArgumentNullException("prmEmployeeRepository");
            _prmEmployeeRepository = prmEmployeeRepository;
        }

        /// <summary>
        /// May be called to read all of the employee information
        /// </summary>
        /// <param name="defaultSettings">The payroll master settings.</param>
        /// <param name="selectedYear">Used to filter the employees.</param>
        /// <param name="includeTerminated">Used to filter the employees.</param>
        /// <returns></returns>
        public IEnumerable<PREmployee> GetAllEmployees(PRMasterSettings defaultSettings, int selectedYear, bool includeTerminated)
        {
            // The settings, year and terminated flag all go to the repository, which does the
            // filtering.
            return _prmEmployeeRepository.GetEmployees(defaultSettings, selectedYear, includeTerminated);
        }

        /// <summary>
        /// May be called to read an employee's information
        /// </summary>
        /// <param name="employeeID">Employee ID to retrieve</param>
        /// <returns></returns>
        public IEnumerable<PREmployee> GetEmployee(PRMasterSettings defaultSettings, string employeeID)
        {
            // Returns a sequence, not a single object, so a missing ID can come back as an empty
            // sequence.
            return _prmEmployeeRepository.GetEmployee(defaultSettings, employeeID);
        }

        /// <summary>
        /// Method to fetch the list of possible Coverage Codes.
        /// </summary>
        /// <returns></returns>
        public List<string> GetEmployeeACACoverageCodes()
        {
            // The code list is returned exactly as the repository builds it.
            return _prmEmployeeRepository.GetEmployeeACACoverageCodes();
        }
        /// <summary>
        /// Method to fetch the list of possible Safe Harbor Codes.
        /// </summary>
        /// <returns></returns>
        public List<string> GetEmployeeACASafeHarborCodes()
        {
            // The code list is returned exactly as the repository builds it.
            return _prmEmployeeRepository.GetEmployeeACASafeHarborCodes();
        }
    }
}

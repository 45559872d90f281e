using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The payroll employees, read from the employee table of the data folder the
    /// session is opened on.
    /// </summary>
    public class PREmployeeRepository : IPREmployeeRepository
    {
        private const string _tableName = "PRM_MASTER_EMPLOYEE";
        private readonly PREmployeeDataMapper _mapper = new PREmployeeDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        /// <summary>
        /// The employees of the year: those hired after it are left out, and so are those
        /// terminated before it unless includeTerminated is set.
        /// </summary>
        public IEnumerable<PREmployee> GetEmployees(PRMasterSettings defaultSettings, int selectedYear, bool includeTerminated)
        {
            return WithDefaults(defaultSettings, ReadAll().Where(e => !(e.HireDate?.Year > selectedYear)
                && (includeTerminated || !(e.TerminationDate?.Year < selectedYear))));
        }

        public IEnumerable<PREmployee> GetEmployee(PRMasterSettings defaultSettings, string employeeID)
        {
            return WithDefaults(defaultSettings, ReadAll().Where(e => e.Employee == employeeID));
        }

        /// <summary>
        /// The company's coverage codes, after the empty choice that means the company default.
        /// </summary>
        public List<string> GetEmployeeACACoverageCodes()
        {
            return new[] { string.Empty }.Concat(PRMasterSettingsRepository.ACACoverageCodes).ToList();
        }

        /// <summary>
        /// The company's safe harbor codes, after the empty choice that means the company default.
        /// </summary>
        public List<string> GetEmployeeACASafeHarborCodes()
        {
            return new[] { string.Empty }.Concat(PRMasterSettingsRepository.ACASafeHarborCodes).ToList();
        }

        private List<PREmployee> ReadAll()
        {
            return _dataFolder.Read<PREmployee>(_tableName, _mapper);
        }

        /// <summary>
        /// An empty ACA field takes the company default. It is filled as loaded data, so the
        /// employee is not marked edited.
        /// </summary>
        private static List<PREmployee> WithDefaults(PRMasterSettings defaultSettings, IEnumerable<PREmployee> employees)
        {
            var list = employees.ToList();
            foreach (var employee in list)
            {
                employee.BeginLoadData();
                if (string.IsNullOrEmpty(employee.ACACoverageCode))
                    employee.ACACoverageCode = defaultSettings.ACACoverageCode;
                if (string.IsNullOrEmpty(employee.ACASafeHarborCode))
                    employee.ACASafeHarborCode = defaultSettings.ACASafeHarborCode;
                if (string.IsNullOrEmpty(employee.ACAStatus))
                    employee.ACAStatus = defaultSettings.ACAStatus;
                employee.EndLoadData();
            }
            return list;
        }
    }
}

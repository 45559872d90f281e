// example aca <dataFolder> <payrollYear>: wires the four payroll services as the ACA hour
// allocation launcher does and prints each employee of the year with the hours allocated per
// month and the dependents.
using System;
using System.Linq;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;

namespace Example
{
    internal static class PayrollAca
    {
        internal static int Run(string dataFolder, int payrollYear)
        {
            // Each repository opens its own session on the same folder before a service wraps it;
            // OpenSession ignores the file number, so 0 serves.
            var prEmployeeAllocatedHoursRepository = new PREmpAllocatedHoursRepository();
            prEmployeeAllocatedHoursRepository.OpenSession(dataFolder, 0);
            var prEmployeeRepository = new PREmployeeRepository();
            prEmployeeRepository.OpenSession(dataFolder, 0);
            var prEmployeeDependentsRepository = new PREmpDependentsRepository();
            prEmployeeDependentsRepository.OpenSession(dataFolder, 0);
            var prMasterSettingsRepository = new PRMasterSettingsRepository();
            prMasterSettingsRepository.OpenSession(dataFolder, 0);

            var prEmpAllocatedHoursService = new PREmpAllocatedHoursService(prEmployeeAllocatedHoursRepository);
            var prEmployeeService = new PREmployeeService(prEmployeeRepository);
            var prEmpDependentsService = new PREmpDependentsService(prEmployeeDependentsRepository);
            var prMasterSettingsService = new PRMasterSettingsService(prMasterSettingsRepository);

            // The null-conditional lets the line print an empty year when the service returns no
            // current year.
            Console.WriteLine("Current payroll year: " + prMasterSettingsService.GetCurrentPRYear()?.Year);
            // Read once and handed to every employee lookup, whose repository fills an employee's
            // empty coverage, safe harbor and status fields from these defaults.
            var defaults = prMasterSettingsService.GetACADefaults();
            // False leaves out employees terminated before the year; those hired after it are left
            // out either way.
            foreach (var employee in prEmployeeService.GetAllEmployees(defaults, payrollYear, false))
            {
                Console.WriteLine(employee.Employee + "\t" + employee.Name + "\t" + employee.ACACoverageCode + "\t" + employee.ACASafeHarborCode + "\t" + employee.ACAStatus);
                var hours = prEmpAllocatedHoursService.GetAllocatedHours(employee.Employee, payrollYear).ToList();
                // Prints twelve monthly totals, January first; a month with no stored hours shows
                // 0, and records of 40 and 8 hours in March would show 48 third.
                Console.WriteLine("  hours:\t" + string.Join(" ", Enumerable.Range(1, 12).Select(m => hours.Where(h => h.Month == m).Sum(h => h.Hours))));
                foreach (var dependent in prEmpDependentsService.GetEmployeeDependents(employee.Employee))
                    Console.WriteLine("  dependent " + dependent.DependentNumber + ":\t" + dependent.Name);
            }
            return 0;
        }
    }
}

/*
 * Exercises the payroll ACA services against a seeded data folder. PayrollFolder writes the
 * controls, employee, hours and dependent tables, Open creates a repository and opens a session on
 * the folder, and each test wraps that repository in its service. The tests cover the current
 * payroll year and company ACA defaults, filtering employees by year with defaults filled in, and
 * creating, updating and deleting allocated hours and dependents by key. Each create, update and
 * delete reports success as a bool.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;
using Xunit;

namespace Tests
{
    public class PayrollACATests
    {
        /// <summary>
        /// An entry written as NAME:Type gives that column's data type; here the hire and
        /// termination dates are DateTime.
        /// </summary>
        internal const string EmployeeColumns = "EMPID,ENAME,EHIRE:DateTime,ETERM:DateTime,EACACOV,EACASHC,EACASTA";

        /// <summary>
        /// A payroll data folder: settings for 2026, four employees, their hours and dependents.
        /// </summary>
        internal static TestFolder PayrollFolder()
        {
            TestFolder folder = new TestFolder();
            // CURYR sets the current payroll year to 2026, and ACACOV, ACASHC and ACASTA hold the
            // company defaults that the employee test expects to be filled in.
            folder.Table("PRM_MASTER_PAYROLL_CONTROLS", "LASTBAT,CURYR:DateTime,ACACOV,ACASHC,ACASTA", new object[] { "B1", new DateTime(2026, 1, 1), "1A", "2C", "Full Time" });
            // The four employees cover the year filter: E1 is active, E2 is hired in 2027 after
            // the current year, E3 is terminated in 2025, and E4 is terminated during 2026 with
            // its own ACA values. E1's ACA fields are null or empty, so they take the defaults.
            folder.Table("PRM_MASTER_EMPLOYEE", EmployeeColumns,
                new object[] { "E1", "Smith, Ann", new DateTime(2018, 4, 2), null, null, "", "" },
                new object[] { "E2", "Late, Hire", new DateTime(2027, 1, 4), null, "", "", "" },
                new object[] { "E3", "Gone, Early", new DateTime(2010, 1, 4), new DateTime(2025, 6, 30), "", "", "" },
                new object[] { "E4", "Gone, Lately", null, new DateTime(2026, 3, 31), "1E", "2A", "Part Time" });
            // E1 has one row in December 2025 and one in January 2026, and E4 one in January 2026;
            // the hours test counts and edits these.
            folder.Table("PRM_MASTER_EMPLOYEE_ACA_HOURS", "AHEMPID,AHYEAR:Int32,AHMONTH:Int32,AHHOURS:Double",
                new object[] { "E1", 2025, 12, 168.0 }, new object[] { "E1", 2026, 1, 160.0 }, new object[] { "E4", 2026, 1, 80.0 });
            // The 30 in the DPNAME spec is the value GetNameLength is expected to return.
            folder.Table("PRM_MASTER_EMPLOYEE_DEPENDENT", "DPEMPID,DPSEQ:Int32,DPNAME:String:30",
                new object[] { "E1", 1, "Smith, Dana" }, new object[] { "E4", 1, "Lately, Kim" });
            return folder;
        }

        /// <summary>
        /// Calls OpenSession by reflection, so one helper serves any repository type with a public
        /// OpenSession taking the folder path and an int. A type without that method makes
        /// GetMethod return null, and the Invoke then throws.
        /// </summary>
        internal static T Open<T>(TestFolder folder) where T : new()
        {
            T repository = new T();
            typeof(T).GetMethod("OpenSession").Invoke(repository, new object[] { folder.Path, 0 });
            return repository;
        }

        [Fact]
        public void SettingsGiveTheCurrentYearTheDefaultsAndTheCodeLists()
        {
            using (TestFolder folder = PayrollFolder())
            {
                PRMasterSettingsService settings = new PRMasterSettingsService(Open<PRMasterSettingsRepository>(folder));

                Assert.Equal(2026, settings.GetCurrentPRYear().Value.Year);
                PRMasterSettings defaults = settings.GetACADefaults();
                Assert.Equal(new[] { "1A", "2C", "Full Time" }, new[] { defaults.ACACoverageCode, defaults.ACASafeHarborCode, defaults.ACAStatus });
                Assert.Contains(defaults.ACACoverageCode, settings.GetACACoverageCodeList());
                Assert.Contains(defaults.ACASafeHarborCode, settings.GetACASafeHarborCodeList());
                Assert.Contains(defaults.ACAStatus, settings.GetACAStatusList());
                // Unlike the employee-level lists further down, the company coverage list is
                // expected to contain no empty code.
                Assert.DoesNotContain("", settings.GetACACoverageCodeList());

                // Rewrites the controls table first with a null CURYR and then with no rows at
                // all. Both cases must give a null current year rather than throw.
                folder.Table("PRM_MASTER_PAYROLL_CONTROLS", "LASTBAT,CURYR:DateTime", new object[] { "B1", null });
                Assert.Null(settings.GetCurrentPRYear());
                folder.Table("PRM_MASTER_PAYROLL_CONTROLS", "LASTBAT,CURYR:DateTime");
                Assert.Null(settings.GetCurrentPRYear());
            }
        }

        [Fact]
        public void EmployeesOfAYearTakeTheCompanyDefaultsForEmptyACAFields()
        {
            using (TestFolder folder = PayrollFolder())
            {
                PRMasterSettings defaults = new PRMasterSettingsService(Open<PRMasterSettingsRepository>(folder)).GetACADefaults();
                PREmployeeService employees = new PREmployeeService(Open<PREmployeeRepository>(folder));

                // With false as the third argument, 2026 drops E2 (hired in 2027) and E3
                // (terminated in 2025). E4 stays because it was terminated during 2026. Passing
                // true brings back E3 but still not E2.
                List<PREmployee> current = employees.GetAllEmployees(defaults, 2026, false).ToList();
                Assert.Equal(new[] { "E1", "E4" }, current.Select(e => e.Employee));
                Assert.Equal(new[] { "E1", "E3", "E4" }, employees.GetAllEmployees(defaults, 2026, true).Select(e => e.Employee));
                // E1's null and empty ACA fields are filled from the company defaults, while E4
                // keeps its own codes.
                Assert.Equal(new[] { "1A", "2C", "Full Time" }, new[] { current[0].ACACoverageCode, current[0].ACASafeHarborCode, current[0].ACAStatus });
                Assert.Equal(new[] { "1E", "2A", "Part Time" }, new[] { current[1].ACACoverageCode, current[1].ACASafeHarborCode, current[1].ACAStatus });
                // Filling in defaults while reading must not count as an edit, so a freshly read
                // employee is Unchanged.
                Assert.Equal(EditedState.Unchanged, current[0].EditedState);

                Assert.Equal("Smith, Ann", employees.GetEmployee(defaults, "E1").Single().Name);
                Assert.Empty(employees.GetEmployee(defaults, "E9"));
                // The employee-level code lists must start with an empty code, followed by the
                // first real code.
                Assert.Equal(new[] { "", "1A" }, employees.GetEmployeeACACoverageCodes().Take(2));
                Assert.Equal(new[] { "", "2A" }, employees.GetEmployeeACASafeHarborCodes().Take(2));
            }
        }

        [Fact]
        public void AllocatedHoursAreCreatedUpdatedAndDeletedByKey()
        {
            using (TestFolder folder = PayrollFolder())
            {
                PREmpAllocatedHoursService hours = new PREmpAllocatedHoursService(Open<PREmpAllocatedHoursRepository>(folder));
                PREmpAllocatedHours february = new PREmpAllocatedHours { Employee = "E1", Year = 2026, Month = 2, Hours = 150 };
                // January is E1's only 2026 row in the seeded data, so Single succeeds.
                PREmpAllocatedHours january = hours.GetAllocatedHours("E1", 2026).Single();

                // All three seeded rows are counted, across every employee and year.
                Assert.Equal(3, hours.GetAllAllocatedHours().Count());
                // Create returns false when the key already exists, so the second attempt to
                // create February fails.
                Assert.True(hours.Create(february));
                Assert.False(hours.Create(february));
                january.Hours = 172.5;
                Assert.True(hours.Update(january));
                // Update returns false when no row has the key, here E1 in March 2026.
                Assert.False(hours.Update(new PREmpAllocatedHours { Employee = "E1", Year = 2026, Month = 3 }));
                // The repeated delete finds nothing and returns false, which leaves E1 with no
                // 2025 hours.
                Assert.True(hours.Delete(new PREmpAllocatedHoursKey { Employee = "E1", Year = 2025, Month = 12 }));
                Assert.False(hours.Delete(new PREmpAllocatedHoursKey { Employee = "E1", Year = 2025, Month = 12 }));

                // What remains for 2026 is January at the updated 172.5 and the created February
                // row, in month order.
                Assert.Equal(new[] { "1:172.5", "2:150" }, hours.GetAllocatedHours("E1", 2026).Select(h => h.Month + ":" + h.Hours));
                Assert.Empty(hours.GetAllocatedHours("E1", 2025));
            }
        }

        [Fact]
        public void DependentsAreReadPerEmployeeOrAllAndKeptByKey()
        {
            using (TestFolder folder = PayrollFolder())
            {
                PREmpDependentsService dependents = new PREmpDependentsService(Open<PREmpDependentsRepository>(folder));
                PREmpDependents second = new PREmpDependents { Employee = "E1", DependentNumber = 2, Name = "Smith, Eli" };

                Assert.Equal(new[] { "Smith, Dana" }, dependents.GetEmployeeDependents("E1").Select(d => d.Name));
                // The id -1 must return the dependents of every employee, here one each for E1 and
                // E4.
                Assert.Equal(2, dependents.GetEmployeeDependents("-1").Count());
                Assert.Equal(30, dependents.GetNameLength());
                Assert.True(dependents.Create(second));
                Assert.False(dependents.Create(second));
                second.Name = "Smith, Elias";
                Assert.True(dependents.Update(second));
                Assert.True(dependents.Delete(new PREmpDependentsKey { Employee = "E1", DependentNumber = 1 }));
                Assert.False(dependents.Delete(new PREmpDependentsKey { Employee = "E1", DependentNumber = 1 }));
                // Updating a dependent whose key has no row returns false.
                Assert.False(dependents.Update(new PREmpDependents { Employee = "E7", DependentNumber = 1 }));

                // After dependent 1 is deleted, only the created dependent 2 remains, and it
                // carries its updated name.
                Assert.Equal(new[] { "2:Smith, Elias" }, dependents.GetEmployeeDependents("E1").Select(d => d.DependentNumber + ":" + d.Name));
            }
        }
    }
}

/*
 * Checks the payroll stored procedures by reflection over the static StoredProcedures class. Each
 * method carries attributes with its original query, table name and columns, and the helpers read
 * these to build matching tables in a TestFolder before folder.Run executes the procedure. The
 * theories cover plain reads, lookups by id, counts, ordered id lists, distinct reads, literal and
 * date-range filters, structure-only reads, settings updates, an employee insert with an update
 * that checks original values, and file creation. Every procedure is also called without a
 * connection and must throw.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using Sage.Data.CRE;
using Sage.Data.CRE.Payroll;
using Xunit;

namespace Tests
{
    public class PayrollStoredProcedureTests
    {
        /// <summary>
        /// Every public static method counts as a procedure, so the missing-connection test calls
        /// each one of them.
        /// </summary>
        private static IEnumerable<MethodInfo> Procedures()
        {
            return typeof(StoredProcedures).GetMethods(BindingFlags.Public | BindingFlags.Static);
        }

        private static string QueryOf(MethodInfo method)
        {
            // GetCustomAttribute returns null when the attribute is absent, so a method without it
            // makes this throw NullReferenceException.
            return method.GetCustomAttribute<StoredProcedureOriginalQueryAttribute>().Query;
        }

        /// <summary>
        /// The table a procedure reads: its name, or the default behind a __param name.
        /// </summary>
        private static string TableOf(MethodInfo method)
        {
            // A table name containing a part in angle brackets yields the text inside them; for
            // example a name ending in <PRS_SYSTEM_PAY> gives PRS_SYSTEM_PAY. The capture is
            // greedy, so it runs from the first < to the last >. A name without brackets is
            // returned unchanged.
            string name = method.GetCustomAttribute<StoredProcedureTableNameAttribute>().TableName;
            Match parameter = Regex.Match(name, "<(.*)>");
            return parameter.Success ? parameter.Groups[1].Value : name;
        }

        private static string[] Column(DataTable table, int column)
        {
            // Values come through DefaultView in its order, which is row order while no sort is
            // set. Convert.ToString turns DBNull into an empty string.
            return table.DefaultView.Cast<DataRowView>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        public static IEnumerable<object[]> PlainReads()
        {
            // Keeps the procedures that return a DataSet and whose query has no WHERE, COUNT,
            // DISTINCT or ORDER BY, so they should return every stored row. The regex is case
            // sensitive and matches these words anywhere in the query text.
            return Procedures().Where(m => m.ReturnType == typeof(DataSet) && !Regex.IsMatch(QueryOf(m), "WHERE|COUNT|DISTINCT|ORDER BY"))
                .Select(m => new object[] { m.Name });
        }

        [Theory]
        [MemberData(nameof(PlainReads))]
        public void ReadsTheNamedColumnsOfEveryRow(string procedure)
        {
            MethodInfo method = typeof(StoredProcedures).GetMethod(procedure);
            string table = TableOf(method);
            // A missing columns attribute, or a list holding only *, leaves nothing to seed, so
            // the test invents two columns, F1 and F2.
            string[] columns = method.GetCustomAttribute<StoredProcedureColumnsAttribute>()?.Columns.Where(c => c != "*").ToArray();
            string[] stored = columns == null || columns.Length == 0 ? new[] { "F1", "F2" } : columns;
            using (TestFolder folder = new TestFolder())
            {
                // The two rows hold a0, a1, … and b0, b1, …, so the checks below can see both the
                // row order and where each column lands.
                folder.Table(table, string.Join(",", stored),
                    stored.Select((c, i) => (object)("a" + i)).ToArray(),
                    stored.Select((c, i) => (object)("b" + i)).ToArray());
                // All parameters but the last two receive this table's name, so procedures that
                // take a table-name parameter read the seeded table.
                object[] tableNames = method.GetParameters().SkipLast(2).Select(p => (object)table).ToArray();

                DataSet result = (DataSet)folder.Run(procedure, out int recordsaffected, tableNames);

                // Two rows are seeded, so two are affected. The last cell of the second row must
                // be b followed by the index of the last column, for example b1 with two columns.
                Assert.Equal(2, recordsaffected);
                DataTable rows = result.Tables[0];
                Assert.Equal(stored, rows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new[] { "a0", "b0" }, Column(rows, 0));
                Assert.Equal("b" + (stored.Length - 1), rows.Rows[1][stored.Length - 1]);
            }
        }

        [Fact]
        public void EveryProcedureRefusesAMissingConnection()
        {
            foreach (MethodInfo method in Procedures())
            {
                // Value-type parameters get their default, such as 0 for int, and reference types
                // get null.
                object[] arguments = method.GetParameters().SkipLast(2)
                    .Select(p => p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                // Passing null as the second argument of TestFolder.Call gives no connection, and
                // each procedure must then fail with StoredProcedureException and the message Bad
                // Connection.
                StoredProcedureException e = Assert.Throws<StoredProcedureException>(() => TestFolder.Call(method.Name, null, out int count, arguments));
                Assert.Equal("Bad Connection", e.Message);
            }
        }

        [Theory]
        [InlineData("spGetPayByPayID", "PPAYID")]
        [InlineData("spGetDeductionByDeductionID", "MDDEDID")]
        [InlineData("spGetFringeByFringeID", "FFRGID")]
        [InlineData("spGetTaxByTaxID", "TXID")]
        [InlineData("spGetTaxStatusList", "TSID")]
        public void LooksUpTheRowsWithTheGivenId(string procedure, string idColumn)
        {
            MethodInfo method = typeof(StoredProcedures).GetMethod(procedure);
            string[] columns = method.GetCustomAttribute<StoredProcedureColumnsAttribute>().Columns;
            // If the procedure does not return the id column, it is appended to the stored columns
            // so the filter has something to match.
            string[] stored = columns.Contains(idColumn) ? columns : columns.Append(idColumn).ToArray();
            using (TestFolder folder = new TestFolder())
            {
                // Row one has id 7 and row two id 8, and every other column holds seven or eight,
                // so any value read back shows which row matched.
                folder.Table(TableOf(method), string.Join(",", stored),
                    stored.Select(c => (object)(c == idColumn ? "7" : "seven")).ToArray(),
                    stored.Select(c => (object)(c == idColumn ? "8" : "eight")).ToArray());

                DataSet result = (DataSet)folder.Run(procedure, out int recordsaffected, "8");

                Assert.Equal(1, recordsaffected);
                // The first non-id column of the single matching row must read eight, which shows
                // the id 8 row was selected.
                Assert.Equal("eight", result.Tables[0].Rows[0][columns.First(c => c != idColumn)]);
            }
        }

        [Theory]
        [InlineData("spEmployeesCountForId", "PRM_MASTER_EMPLOYEE", "EMPID,ENAME", "E1")]
        [InlineData("spEmployeeFringeCountForEmployeeAndFringeId", "PRM_MASTER_EMPLOYEE_FRINGE", "EFEMPID,EFFRGID", "E1,F1")]
        [InlineData("spEmployeeStateCountForEmployeeAndState", "PRM_MASTER_EMPLOYEE_STATE", "EMPID2,E2WORK2", "E1,CA")]
        [InlineData("spGetTaxStatusCount", "PRX_TAX_STATUS", "TSID,TSSTAT", "T1")]
        [InlineData("spGetTaxStatusCountByIdAndStatus", "PRX_TAX_STATUS", "TSID,TSSTAT", "T1,S")]
        public void CountsTheMatchingRows(string procedure, string table, string columns, string arguments)
        {
            string[] keys = arguments.Split(',');
            int width = columns.Split(',').Length;
            // Pads the given values with S up to the table width; with two columns, Row("E1") is
            // {E1, S}.
            object[] Row(params string[] values) => values.Concat(Enumerable.Repeat("S", width - values.Length)).ToArray();
            using (TestFolder folder = new TestFolder())
            {
                // Two rows match fully, one matches nothing, and one matches only the first key. A
                // one-key count on a two-column table therefore finds 3 rows, because the last
                // row's first column still matches, while a two-key count finds 2.
                folder.Table(table, columns, Row(keys), Row(keys), Row("other"), Row(keys[0], "other"));

                DataSet result = (DataSet)folder.Run(procedure, out int recordsaffected, keys);

                int expected = keys.Length == 1 && width == 2 ? 3 : 2;
                Assert.Equal(expected, recordsaffected);
                // The count comes back as a single row whose first cell must equal the records
                // affected.
                Assert.Single(result.Tables[0].Rows);
                Assert.Equal(expected, result.Tables[0].Rows[0][0]);
            }
        }

        [Theory]
        [InlineData("spGetPayIDList", "PRS_SYSTEM_PAY", "PPAYID,PTYPE,PSAL,PDESC,PCAT")]
        [InlineData("spGetDeductionIDList", "PRS_SYSTEM_DEDUCTION", "MDDEDID,MDDESC,MDTYPE")]
        [InlineData("spGetFringeIDList", "PRS_SYSTEM_FRINGE", "FFRGID,FDESC")]
        [InlineData("spGetPayGroupList", "PRS_SYSTEM_PAY_GROUP", "GROUP,GNAME")]
        public void ListsIdsInIdOrder(string procedure, string table, string columns)
        {
            int width = columns.Split(',').Length;
            // Each row is an id followed by x in every other column.
            object[] Row(string id) => new object[] { id }.Concat(Enumerable.Repeat((object)"x", width - 1)).ToArray();
            using (TestFolder folder = new TestFolder())
            {
                // The ids are stored out of order (30, 10, 20), so an ordered result shows the
                // procedure sorts them.
                folder.Table(table, columns, Row("30"), Row("10"), Row("20"));

                DataSet result = (DataSet)folder.Run(procedure, out int recordsaffected);

                Assert.Equal(3, recordsaffected);
                Assert.Equal(new[] { "10", "20", "30" }, result.Tables[0].Rows.Cast<DataRow>().Select(r => r[0]));
            }
        }

        [Fact]
        public void DistinctReadsDropRepeatedValues()
        {
            using (TestFolder folder = new TestFolder())
            {
                // Tax id A repeats across employees and group G1 repeats with different
                // descriptions, so the distinct reads must give 2 tax ids and a single G1 row.
                folder.Table("PRM_MASTER_EMPLOYEE_TAX", "ETEMPID,ETTXID", new object[] { "E1", "A" }, new object[] { "E2", "A" }, new object[] { "E1", "B" });
                folder.Table("WORKERS_COMP", "PWGRP,PWDESC", new object[] { "G1", "x" }, new object[] { "G1", "y" });

                DataSet taxIds = (DataSet)folder.Run("spGetDistinctEmployeeTaxIds", out int taxCount, "PRM_MASTER_EMPLOYEE_TAX");
                DataSet groups = (DataSet)folder.Run("spPRCostCodeWorkersCompGroup", out int groupCount, "WORKERS_COMP");

                Assert.Equal(2, taxCount);
                Assert.Equal(new[] { "A", "B" }, Column(taxIds.Tables[0], 0));
                Assert.Equal(1, groupCount);
                Assert.Equal("G1", groups.Tables[0].Rows[0]["PWGRP"]);
            }
        }

        [Fact]
        public void LiteralFiltersAndDateRangesKeepOnlyMatchingRows()
        {
            using (TestFolder folder = new TestFolder())
            {
                // Only J1 has JCERT 1 and only P1 has PTYPE 3; the procedures' fixed filters are
                // expected to keep exactly these rows.
                folder.Table("JCM_MASTER_JOB", "JOB,JDESC,JCITY,JSTATE,JCERT:Int16", new object[] { "J1", "", "", "", (short)1 }, new object[] { "J2", "", "", "", (short)0 });
                folder.Table("PRS_SYSTEM_PAY", "PPAYID,PTYPE:Int16", new object[] { "P1", (short)3 }, new object[] { "P2", (short)1 });
                string checkColumns = "CKEMPID,CKDATE:DateTime,CKPEDT,CKCSEQ,CKSTAT,CKEIHRS,CKPERS,CKREGH,CKOTH,CKGROSS,CKNET,CKDED,CKDAYS,CKWEEKS";
                // Builds a check dated in March 2026 on the given day, with twelve "0" values
                // filling the columns after CKDATE.
                object[] Check(string employee, int day) => new object[] { employee, new DateTime(2026, 3, day) }.Concat(Enumerable.Repeat((object)"0", 12)).ToArray();
                // The checks fall on days 20, 1, 5 and 10. The range from 2026-03-05 to 2026-03-10
                // must keep days 5 and 10, so both ends of the range count.
                folder.Table("PRT_CURRENT_CHECK", checkColumns, Check("late", 20), Check("before", 1), Check("first", 5), Check("last", 10));

                DataSet jobs = (DataSet)folder.Run("spGetCertifiedJobRecords", out int jobCount);
                DataSet pays = (DataSet)folder.Run("spGetSystemPayTable", out int payCount, "PRS_SYSTEM_PAY");
                DataSet checks = (DataSet)folder.Run("spGetCurrentCheckTable", out int checkCount, "PRT_CURRENT_CHECK", "2026-03-05", "2026-03-10");

                Assert.Equal(new[] { "J1" }, Column(jobs.Tables[0], 0));
                Assert.Equal(new[] { "P1" }, Column(pays.Tables[0], 0));
                Assert.Equal(2, checkCount);
                Assert.Equal(new[] { "first", "last" }, Column(checks.Tables[0], 0));
            }
        }

        [Theory]
        [InlineData("spEmployeeFringesTableStructure", "PRM_MASTER_EMPLOYEE_FRINGE")]
        [InlineData("spEmployeeStatesTableStructure", "PRM_MASTER_EMPLOYEE_STATE")]
        public void TableStructureReadsColumnsAndNoRows(string procedure, string table)
        {
            string[] columns = typeof(StoredProcedures).GetMethod(procedure).GetCustomAttribute<StoredProcedureColumnsAttribute>().Columns;
            using (TestFolder folder = new TestFolder())
            {
                // One row with v in every column; the procedure must still return no rows but all
                // of the columns, in attribute order.
                folder.Table(table, string.Join(",", columns), columns.Select(c => (object)"v").ToArray());

                DataSet result = (DataSet)folder.Run(procedure, out int recordsaffected);

                Assert.Equal(0, recordsaffected);
                Assert.Empty(result.Tables[0].Rows);
                Assert.Equal(columns, result.Tables[0].Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            }
        }

        [Fact]
        public void SettingsUpdatesChangeEveryRow()
        {
            using (TestFolder folder = new TestFolder())
            {
                // The GL entry table gets two rows so the intercompany update can be seen changing
                // every row; each other settings table has one.
                folder.Table("PRS_SYSTEM_GL_ENTRY_SETTINGS", "HDUETO,HDFROM", new object[] { "a", "b" }, new object[] { "c", "d" });
                folder.Table("PRS_SYSTEM_CM_SETTINGS", "HVOIDED:Boolean,HMANUAL:Boolean", new object[] { false, false });
                folder.Table("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS", "BLEMP:Boolean,BLTAX:Boolean,BLFRG:Boolean", new object[] { false, false, false });
                folder.Table("PRS_SYSTEM_JC_ENTRY_SETTINGS", "HJCEMP:Boolean,HJCFRG:Boolean,HJCPAY:Boolean,HJCIMP:Boolean", new object[] { false, false, false, false });
                folder.Table("PRM_MASTER_PAYROLL_CONTROLS", "LASTBAT,CURYR:DateTime", new object[] { "B1", new DateTime(2026, 1, 1) });

                // The intercompany update must return null rather than a DataSet; its effect is
                // checked through the count and Read.
                Assert.Null(folder.Run("spPRIntercompanyAccounts_UPDATE", out int accounts, "1000", "2000"));
                folder.Run("spPRCMSettings_UPDATE", out int cm, true, false);
                folder.Run("spPRBLDistributionControls_UPDATE", out int bl, true, false, true);
                folder.Run("spPRJCEntrySettings_UPDATE", out int jc, false, true, false, true);
                folder.Run("spLastPRBatch_UPDATE", out int batch, "B2");

                // The GL update affects both of its rows, and every other update affects the
                // single row of its table.
                Assert.Equal(new[] { 2, 1, 1, 1, 1 }, new[] { accounts, cm, bl, jc, batch });
                // Both GL rows end up with 1000 in HDUETO and 2000 in HDFROM, in argument order.
                Assert.Equal(new object[] { "1000", "2000", "1000", "2000" }, folder.Read("PRS_SYSTEM_GL_ENTRY_SETTINGS").Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
                Assert.Equal(new object[] { true, false }, folder.Read("PRS_SYSTEM_CM_SETTINGS").Rows[0].ItemArray);
                Assert.Equal(new object[] { true, false, true }, folder.Read("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS").Rows[0].ItemArray);
                Assert.Equal(new object[] { false, true, false, true }, folder.Read("PRS_SYSTEM_JC_ENTRY_SETTINGS").Rows[0].ItemArray);
                // Reads LASTBAT back through the matching read procedure to confirm the batch
                // update landed.
                Assert.Equal("B2", ((DataSet)folder.Run("spLastPRBatch", out int read)).Tables[0].Rows[0]["LASTBAT"]);
            }
        }

        private static object[] Employee(string id, string name, object hire)
        {
            // Builds a full 20-value employee row in the column order declared below, varying only
            // the id, name and hire date. Values carry the column types, such as uint for ESSN,
            // short for EGEND and byte for EPEX.
            return new object[] { id, name, 123456789u, "G", "S", "PG", (short)1, "CA", "CA", "", "", true, "CA", "W1", "S", "N", (byte)2, "H", false, hire };
        }

        [Fact]
        public void AddsAnEmployeeAndChangesItOnlyWhileItsOriginalValuesStillMatch()
        {
            using (TestFolder folder = new TestFolder())
            {
                folder.Table("PRM_MASTER_EMPLOYEE", "EMPID,ENAME,ESSN:UInt32,EGID,ESIN,EPGID,EGEND:Int16,ERES2,EWORK2,ERES3,EWORK3,EUSEEMP:Boolean,EWCST,EWCCD,EFSTAT,EEICST,EPEX:Byte,EPAY,EPEN:Boolean,EHIRE:DateTime");

                // The hire date is passed as text for a DateTime column; the insert must return
                // null and affect one row.
                Assert.Null(folder.Run("spEmployees_INSERT", out int inserted, Employee("E1", "Smith, Ann", "2020-02-03")));
                object[] original = Employee("E1", "Smith, Ann", "2020-02-03");
                object[] changed = Employee("E1", "Jones, Ann", null);
                // Interleaves each new value with its original, column by column: new id, old id,
                // new name, old name, and so on. The first update matches and affects one row. The
                // repeat still carries the old originals, no longer matches, and affects 0 rows.
                object[] update = changed.Zip(original, (c, o) => new[] { c, o }).SelectMany(p => p).ToArray();
                folder.Run("spEmployees_UPDATE", out int updated, update);
                folder.Run("spEmployees_UPDATE", out int stale, update);

                Assert.Equal(new[] { 1, 1, 0 }, new[] { inserted, updated, stale });
                DataRow stored = ((DataSet)folder.Run("spEmployees", out int count)).Tables[0].Rows[0];
                Assert.Equal("Jones, Ann", stored["ENAME"]);
                // The null hire date is stored as DBNull, and ESSN keeps its uint type.
                Assert.Equal(DBNull.Value, stored["EHIRE"]);
                Assert.Equal(123456789u, stored["ESSN"]);
            }
        }

        [Fact]
        public void CreatesThePayrollFilesOnce()
        {
            using (TestFolder folder = new TestFolder())
            {
                // Each create procedure reports one record affected on an empty folder, and the
                // files must appear as MASTER.PRM and SYSTEM.PRS in the folder.
                folder.Run("spCreatePRM", out int master);
                folder.Run("spCreatePRS", out int system);

                Assert.Equal(new[] { 1, 1 }, new[] { master, system });
                Assert.True(File.Exists(Path.Combine(folder.Path, "MASTER.PRM")));
                Assert.True(File.Exists(Path.Combine(folder.Path, "SYSTEM.PRS")));
                // Creating the master file when it already exists throws IOException.
                Assert.Throws<IOException>(() => folder.Run("spCreatePRM", out int again));
            }
        }
    }
}

/*
 * Runs fixed read-only queries against payroll and job tables, one public static method per query,
 * each taking an IDataBridge and reporting a row count through recordsaffected. Each method
 * follows the same sequence: reject a null bridge, build a column list and three hashtables, make
 * one ExecuteScan call with a table name, filter text, the NoLocks option and an order column,
 * then place the returned DataTable in a new DataSet. Where the table is chosen at run time, the
 * caller passes its name as a string, which is stored in tableAliases under the same placeholder
 * key that is passed as the table argument. The attributes on each method restate its query as SQL
 * text, its call string, its columns and its table, and must stay in step with the literal
 * arguments in the body. No state is shared between methods or calls, since each call builds fresh
 * collections.
 */
using System;
using Sage.Data.CRE.Payroll;
using System.Data;

namespace Sage.Data.CRE.Payroll
{
    public partial class StoredProcedures
    {
        /// <summary>
        /// Gets the job records.
        /// </summary>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetJobRecords() AS SELECT JOB, JDESC, JCITY, JSTATE, JCERT FROM JCM_MASTER_JOB")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetJobRecords ")]
        [StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JCITY", "JSTATE", "JCERT" }, new string[] { "JOB", "JDESC", "JCITY", "JSTATE", "JCERT" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
        [StoredProcedureTableName("JCM_MASTER_JOB")]
        [StoredProcedureColumns("JOB", "JDESC", "JCITY", "JSTATE", "JCERT")]
        public static DataSet spGetJobRecords(Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The check comes before anything is built, so a missing bridge throws
            // StoredProcedureException instead of reaching ExecuteScan. On that path the out
            // parameter is never observed, because the method exits by throwing.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // The five names match the StoredProcedureColumns attribute and the SELECT list in the
            // query attribute, in the same order. Changing this list without updating those
            // attributes leaves the metadata describing a different result from what the scan
            // requests.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("JOB");
            columns.Add("JDESC");
            columns.Add("JCITY");
            columns.Add("JSTATE");
            columns.Add("JCERT");

            // All three maps stay empty because JCM_MASTER_JOB is a fixed table name with no
            // run-time placeholders to resolve. They are still built, because ExecuteScan takes
            // them positionally.
            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            // C# requires an out parameter to be assigned before a normal return. Setting it to
            // zero here means any other value can only come from the table returned by the scan
            // below.
            recordsaffected = 0;

            DataTable dataTable = null;

            // The empty filter string corresponds to the query attribute having no WHERE clause,
            // and the empty last argument to its having no ORDER BY. The scan therefore covers the
            // whole table, in whatever order the bridge returns it.
            dataTable = dbconnection.ExecuteScan("JCM_MASTER_JOB", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            // The returned table becomes the only table in a new DataSet, which is why the lines
            // below address it as Tables[0].
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                // An empty Sort string leaves the default view unsorted, so the view lists rows in
                // their order in the Rows collection.
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count covers every row in the returned table. For example, a scan that
                // returns 12 jobs gives recordsaffected a value of 12.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            // The caller receives the DataSet rather than the bare table, and the out count is the
            // only other result.
            return dataSet;
        }

        /// <summary>
        /// Gets the certified job records.
        /// </summary>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCertifiedJobRecords() AS SELECT JOB, JDESC, JCITY, JSTATE, JCERT FROM JCM_MASTER_JOB WHERE JCERT = 1")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetCertifiedJobRecords ")]
        [StoredProcedureAliasInformation(new string[] { "JOB", "JDESC", "JCITY", "JSTATE", "JCERT" }, new string[] { "JOB", "JDESC", "JCITY", "JSTATE", "JCERT" }, new string[] { "JCM_MASTER_JOB" }, new string[] { "JCM_MASTER_JOB" })]
        [StoredProcedureColumns("JOB", "JDESC", "JCITY", "JSTATE", "JCERT")]
        [StoredProcedureTableName("JCM_MASTER_JOB")]
        public static DataSet spGetCertifiedJobRecords(Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // This is the same fail-fast guard as in spGetJobRecords, and it runs before the
            // DataSet is allocated.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // The column list is identical to the one in spGetJobRecords. Only the filter argument
            // passed to ExecuteScan distinguishes the two methods.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("JOB");
            columns.Add("JDESC");
            columns.Add("JCITY");
            columns.Add("JSTATE");
            columns.Add("JCERT");

            // These maps are empty because the filter below names only a real column and a
            // literal, so there is no placeholder for the bridge to resolve.
            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // The filter text " JCERT = 1 " restates the WHERE clause in the query attribute,
            // including its surrounding spaces. If the bridge applies it as that clause reads, a
            // table of 12 jobs where 5 have JCERT equal to 1 yields 5 rows here, against 12 from
            // spGetJobRecords.
            dataTable = dbconnection.ExecuteScan("JCM_MASTER_JOB", " JCERT = 1 ", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // Because the scan is filtered, this count reflects only the rows that passed the
                // JCERT test, not the size of JCM_MASTER_JOB.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the certified class records.
        /// </summary>
        /// <param name="__paramPRS_CertClassTableName">Name of the __param PR s_ cert class table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCertifiedClassRecords(@PRS_CertClassTableName String) AS SELECT CCID, CCDESC FROM @PRS_CertClassTableName<PRS_SYSTEM_CERTIFIED_CLASS>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetCertifiedClassRecords [!String:PRS_CertClassTableName:Default:@PRS_CertClassTableName]")]
        [StoredProcedureAliasInformation(new string[] { "CCID", "CCDESC" }, new string[] { "CCID", "CCDESC" }, new string[] { "__paramPRS_CertClassTableName<PRS_SYSTEM_CERTIFIED_CLASS>" }, new string[] { "__paramPRS_CertClassTableName<PRS_SYSTEM_CERTIFIED_CLASS>" })]
        [StoredProcedureTableName("__paramPRS_CertClassTableName<PRS_SYSTEM_CERTIFIED_CLASS>")]
        [StoredProcedureColumns("CCID", "CCDESC")]
        public static DataSet spGetCertifiedClassRecords(string __paramPRS_CertClassTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge is rejected before the caller's table name is used, so an invalid
            // table name never reaches the scan.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // Only CCID and CCDESC are requested, which matches the two-column SELECT in the query
            // attribute.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("CCID");
            columns.Add("CCDESC");

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The caller's table name is stored under the key "__paramPRS_CertClassTableName",
            // which is the exact string later passed to ExecuteScan as the table argument.
            // Renaming one without the other breaks that pairing. Hashtable.Add accepts a null
            // value and passes it on unchanged, and a duplicate key cannot occur with a single
            // entry in a fresh map.
            tableAliases.Add("__paramPRS_CertClassTableName", __paramPRS_CertClassTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // The first argument is the placeholder key, not a physical table name. The actual
            // name appears only as the matching value in tableAliases.
            dataTable = dbconnection.ExecuteScan("__paramPRS_CertClassTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count is taken from the table as returned, with no filter applied here or in
                // the scan call.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system W2 setup table.
        /// </summary>
        /// <param name="__paramPRS_W2SetupTableName">Name of the __param PR s_ W2 setup table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemW2SetupTable(@PRS_W2SetupTableName String) AS SELECT * FROM @PRS_W2SetupTableName<PRS_SYSTEM_W_2_FORM>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemW2SetupTable [!String:PRS_W2SetupTableName:Default:@PRS_W2SetupTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_W2SetupTableName<PRS_SYSTEM_W_2_FORM>" }, new string[] { "__paramPRS_W2SetupTableName<PRS_SYSTEM_W_2_FORM>" })]
        [StoredProcedureTableName("__paramPRS_W2SetupTableName<PRS_SYSTEM_W_2_FORM>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemW2SetupTable(string __paramPRS_W2SetupTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard precedes the placeholder setup, so a null bridge fails without touching
            // the table-name argument.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // This list stays empty where the attributes declare the columns as "*". That differs
            // from spGetCertifiedClassRecords, which lists its columns explicitly.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // This is the single placeholder entry for the W2 setup table name. Its key must
            // match, character for character, the table argument in the scan call below.
            tableAliases.Add("__paramPRS_W2SetupTableName", __paramPRS_W2SetupTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // There is no filter text and no order column, so the whole table named by the
            // placeholder is requested.
            dataTable = dbconnection.ExecuteScan("__paramPRS_W2SetupTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // For a setup table that returns a single row, recordsaffected becomes 1.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system T4 setup table.
        /// </summary>
        /// <param name="__paramPRS_T4SetupTableName">Name of the __param PR s_ T4 setup table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemT4SetupTable(@PRS_T4SetupTableName String) AS SELECT * FROM @PRS_T4SetupTableName<PRS_SYSTEM_T4_FORMS>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemT4SetupTable [!String:PRS_T4SetupTableName:Default:@PRS_T4SetupTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_T4SetupTableName<PRS_SYSTEM_T4_FORMS>" }, new string[] { "__paramPRS_T4SetupTableName<PRS_SYSTEM_T4_FORMS>" })]
        [StoredProcedureTableName("__paramPRS_T4SetupTableName<PRS_SYSTEM_T4_FORMS>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemT4SetupTable(string __paramPRS_T4SetupTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // Throws before any collection is allocated when the bridge is missing.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // This list is empty to match the "*" column attribute, as in spGetSystemW2SetupTable.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The T4 table name travels only through this entry. The string passed as the table
            // argument below is its key.
            tableAliases.Add("__paramPRS_T4SetupTableName", __paramPRS_T4SetupTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This is a whole-table read of the placeholder table, with no filter text and no
            // order column.
            dataTable = dbconnection.ExecuteScan("__paramPRS_T4SetupTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count is read from the table inside the DataSet, which is the same object
                // that the dataTable local refers to.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system tax table.
        /// </summary>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemTaxTable() AS SELECT * FROM PRX_TAX_TAX")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemTaxTable ")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "PRX_TAX_TAX" }, new string[] { "PRX_TAX_TAX" })]
        [StoredProcedureTableName("PRX_TAX_TAX")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemTaxTable(Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // This method takes no table-name parameter, so the connection is the only input that
            // is checked.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // This list is empty to match the "*" column attribute, while the table name itself is
            // fixed.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            // Unlike the neighbouring methods, nothing is added to tableAliases, because
            // PRX_TAX_TAX is passed literally rather than through a placeholder.
            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // A literal table name, no filter text and no order column mean this call depends on
            // nothing the caller supplies.
            dataTable = dbconnection.ExecuteScan("PRX_TAX_TAX", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count includes every row returned from PRX_TAX_TAX.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the master tax table.
        /// </summary>
        /// <param name="__paramPRM_Company_Tax_Rate">The __param PR m__ company_ tax_ rate.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetMasterTaxTable(@PRM_Company_Tax_Rate String) AS SELECT * FROM @PRM_Company_Tax_Rate<PRM_MASTER_COMPANY_TAX_RATE>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetMasterTaxTable [!String:PRM_Company_Tax_Rate:Default:@PRM_Company_Tax_Rate]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRM_Company_Tax_Rate<PRM_MASTER_COMPANY_TAX_RATE>" }, new string[] { "__paramPRM_Company_Tax_Rate<PRM_MASTER_COMPANY_TAX_RATE>" })]
        [StoredProcedureTableName("__paramPRM_Company_Tax_Rate<PRM_MASTER_COMPANY_TAX_RATE>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetMasterTaxTable(string __paramPRM_Company_Tax_Rate, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard runs before the company tax-rate name is placed in the alias map.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The parameter name does not end in TableName, but it is used exactly like the
            // others: its value is the table name, stored under the placeholder key passed to
            // ExecuteScan.
            tableAliases.Add("__paramPRM_Company_Tax_Rate", __paramPRM_Company_Tax_Rate);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This placeholder names the table as well, with no filter text and no order column,
            // which matches the query attribute's plain SELECT *.
            dataTable = dbconnection.ExecuteScan("__paramPRM_Company_Tax_Rate", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count is of the rows that ExecuteScan returned for the company tax-rate
                // table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system deduction table.
        /// </summary>
        /// <param name="__paramPRS_DeductionTableName">Name of the __param PR s_ deduction table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemDeductionTable(@PRS_DeductionTableName String) AS SELECT * FROM @PRS_DeductionTableName<PRS_SYSTEM_DEDUCTION>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemDeductionTable [!String:PRS_DeductionTableName:Default:@PRS_DeductionTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_DeductionTableName<PRS_SYSTEM_DEDUCTION>" }, new string[] { "__paramPRS_DeductionTableName<PRS_SYSTEM_DEDUCTION>" })]
        [StoredProcedureTableName("__paramPRS_DeductionTableName<PRS_SYSTEM_DEDUCTION>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemDeductionTable(string __paramPRS_DeductionTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // Stops with StoredProcedureException before the deduction table name is used.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The key must remain "__paramPRS_DeductionTableName" to pair with the table argument
            // below.
            tableAliases.Add("__paramPRS_DeductionTableName", __paramPRS_DeductionTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This is a whole-table scan with no filter text and no order column, and the caller's
            // deduction table name reaches the bridge only through tableAliases.
            dataTable = dbconnection.ExecuteScan("__paramPRS_DeductionTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count matches the number of deduction rows in the returned table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system fringe table.
        /// </summary>
        /// <param name="__paramPRS_FringeTableName">Name of the __param PR s_ fringe table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemFringeTable(@PRS_FringeTableName String) AS SELECT * FROM @PRS_FringeTableName<PRS_SYSTEM_FRINGE>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemFringeTable [!String:PRS_FringeTableName:Default:@PRS_FringeTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_FringeTableName<PRS_SYSTEM_FRINGE>" }, new string[] { "__paramPRS_FringeTableName<PRS_SYSTEM_FRINGE>" })]
        [StoredProcedureTableName("__paramPRS_FringeTableName<PRS_SYSTEM_FRINGE>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemFringeTable(string __paramPRS_FringeTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard comes first, so the fringe table name is never used with a null bridge.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // This placeholder entry carries the fringe table name, and its key matches the first
            // argument in the scan call below.
            tableAliases.Add("__paramPRS_FringeTableName", __paramPRS_FringeTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // There is no filter text and no order column, in line with the query attribute's
            // SELECT * with no WHERE or ORDER BY.
            dataTable = dbconnection.ExecuteScan("__paramPRS_FringeTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count comes from the returned fringe table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system union item table.
        /// </summary>
        /// <param name="__paramPRS_UnionItemTableName">Name of the __param PR s_ union item table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemUnionItemTable(@PRS_UnionItemTableName String) AS SELECT * FROM @PRS_UnionItemTableName<PRS_SYSTEM_UNION_ITEM>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemUnionItemTable [!String:PRS_UnionItemTableName:Default:@PRS_UnionItemTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_UnionItemTableName<PRS_SYSTEM_UNION_ITEM>" }, new string[] { "__paramPRS_UnionItemTableName<PRS_SYSTEM_UNION_ITEM>" })]
        [StoredProcedureTableName("__paramPRS_UnionItemTableName<PRS_SYSTEM_UNION_ITEM>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemUnionItemTable(string __paramPRS_UnionItemTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard comes first, so a null bridge is rejected before the union item table name
            // is used.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // This placeholder entry carries the union item table name, and its key matches the
            // table argument in the scan call below.
            tableAliases.Add("__paramPRS_UnionItemTableName", __paramPRS_UnionItemTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This is a whole-table scan of the placeholder table, with no filter text and no
            // order column.
            dataTable = dbconnection.ExecuteScan("__paramPRS_UnionItemTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count comes from the returned union item table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the system pay table.
        /// </summary>
        /// <param name="__paramPRS_PayTableName">Name of the __param PR s_ pay table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetSystemPayTable(@PRS_PayTableName String) AS SELECT * FROM @PRS_PayTableName<PRS_SYSTEM_PAY> WHERE PTYPE = 3")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetSystemPayTable [!String:PRS_PayTableName:Default:@PRS_PayTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_PayTableName<PRS_SYSTEM_PAY>" }, new string[] { "__paramPRS_PayTableName<PRS_SYSTEM_PAY>" })]
        [StoredProcedureTableName("__paramPRS_PayTableName<PRS_SYSTEM_PAY>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetSystemPayTable(string __paramPRS_PayTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // Rejects a null bridge before the pay table name or filter is prepared.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The caller's pay table name is paired with the placeholder key that is passed as the
            // table argument below.
            tableAliases.Add("__paramPRS_PayTableName", __paramPRS_PayTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This method is the only one that combines a run-time table name with a fixed filter.
            // The text " PTYPE = 3 " restates the WHERE clause in the query attribute, so only
            // rows with PTYPE equal to 3 are requested.
            dataTable = dbconnection.ExecuteScan("__paramPRS_PayTableName", " PTYPE = 3 ", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // Because of the PTYPE filter, this count can be smaller than the total number of
                // rows in the pay table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the pay group table.
        /// </summary>
        /// <param name="__paramPRS_PayGroupTableName">Name of the __param PR s_ pay group table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetPayGroupTable(@PRS_PayGroupTableName String) AS SELECT * FROM @PRS_PayGroupTableName<PRS_SYSTEM_PAY_GROUP>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetPayGroupTable [!String:PRS_PayGroupTableName:Default:@PRS_PayGroupTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_PayGroupTableName<PRS_SYSTEM_PAY_GROUP>" }, new string[] { "__paramPRS_PayGroupTableName<PRS_SYSTEM_PAY_GROUP>" })]
        [StoredProcedureTableName("__paramPRS_PayGroupTableName<PRS_SYSTEM_PAY_GROUP>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetPayGroupTable(string __paramPRS_PayGroupTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // Rejects a null bridge before the pay group table name is used.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // The pay group table name is stored under the placeholder key that is passed as
            // ExecuteScan's table argument.
            tableAliases.Add("__paramPRS_PayGroupTableName", __paramPRS_PayGroupTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // Unlike spGetSystemPayTable, this call passes an empty filter, so the whole pay group
            // table is requested.
            dataTable = dbconnection.ExecuteScan("__paramPRS_PayGroupTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count is of all rows in the returned pay group table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the ROE settings table.
        /// </summary>
        /// <param name="__paramPRS_ROESettingsTableName">Name of the __param PR s_ ROE settings table.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetROESettingsTable(@PRS_ROESettingsTableName String) AS SELECT * FROM @PRS_ROESettingsTableName<PRS_SYSTEM_ROE_SETTINGS>")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetROESettingsTable [!String:PRS_ROESettingsTableName:Default:@PRS_ROESettingsTableName]")]
        [StoredProcedureAliasInformation(new string[] { "*" }, new string[] { "*" }, new string[] { "__paramPRS_ROESettingsTableName<PRS_SYSTEM_ROE_SETTINGS>" }, new string[] { "__paramPRS_ROESettingsTableName<PRS_SYSTEM_ROE_SETTINGS>" })]
        [StoredProcedureTableName("__paramPRS_ROESettingsTableName<PRS_SYSTEM_ROE_SETTINGS>")]
        [StoredProcedureColumns("*")]
        public static DataSet spGetROESettingsTable(string __paramPRS_ROESettingsTableName, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // Rejects a null bridge before the ROE settings table name is used.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // This placeholder key must stay identical to the first argument of the scan call
            // below.
            tableAliases.Add("__paramPRS_ROESettingsTableName", __paramPRS_ROESettingsTableName);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // This is a whole-table read with no filter text and no order column.
            dataTable = dbconnection.ExecuteScan("__paramPRS_ROESettingsTableName", "", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                dataSet.Tables[0].DefaultView.Sort = "";
                // The count comes from the returned ROE settings table.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            return dataSet;
        }

        /// <summary>
        /// Gets the current check table.
        /// </summary>
        /// <param name="__paramPRT_CUR_CheckTableName">Name of the __param PR t_ CU r_ check table.</param>
        /// <param name="__paramstartDate">The __paramstart date.</param>
        /// <param name="__paramendDate">The __paramend date.</param>
        /// <param name="dbconnection">The dbconnection.</param>
        /// <param name="recordsaffected">The recordsaffected.</param>
        [StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentCheckTable(@PRT_CUR_CheckTableName String, @startDate String, @endDate String) AS SELECT CKEMPID, CKDATE, CKPEDT, CKCSEQ, CKSTAT, CKEIHRS, CKPERS, CKREGH, CKOTH, CKGROSS, CKNET, CKDED, CKDAYS, CKWEEKS FROM @PRT_CUR_CheckTableName<PRT_CURRENT_CHECK> WHERE CKDATE >=  @startDate and CKDATE <= @endDate ORDER BY CKDATE")]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetCurrentCheckTable [!String:PRT_CUR_CheckTableName:Default:@PRT_CUR_CheckTableName], [!String:startDate:Default:@startDate], [!String:endDate:Default:@endDate]")]
        [StoredProcedureAliasInformation(new string[] { "CKEMPID", "CKDATE", "CKPEDT", "CKCSEQ", "CKSTAT", "CKEIHRS", "CKPERS", "CKREGH", "CKOTH", "CKGROSS", "CKNET", "CKDED", "CKDAYS", "CKWEEKS" }, new string[] { "CKEMPID", "CKDATE", "CKPEDT", "CKCSEQ", "CKSTAT", "CKEIHRS", "CKPERS", "CKREGH", "CKOTH", "CKGROSS", "CKNET", "CKDED", "CKDAYS", "CKWEEKS" }, new string[] { "__paramPRT_CUR_CheckTableName<PRT_CURRENT_CHECK>" }, new string[] { "__paramPRT_CUR_CheckTableName<PRT_CURRENT_CHECK>" })]
        [StoredProcedureTableName("__paramPRT_CUR_CheckTableName<PRT_CURRENT_CHECK>")]
        [StoredProcedureColumns("CKEMPID", "CKDATE", "CKPEDT", "CKCSEQ", "CKSTAT", "CKEIHRS", "CKPERS", "CKREGH", "CKOTH", "CKGROSS", "CKNET", "CKDED", "CKDAYS", "CKWEEKS")]
        public static DataSet spGetCurrentCheckTable(string __paramPRT_CUR_CheckTableName, string __paramstartDate, string __paramendDate, Sage.Data.CRE.Payroll.IDataBridge dbconnection, out int recordsaffected)
        {
            // The guard runs before the three string arguments are stored, so a null bridge throws
            // whatever those arguments hold.
            if (dbconnection == null)
                throw new StoredProcedureException("Bad Connection");

            DataSet dataSet = new DataSet();

            // All fourteen columns are listed explicitly, in the same order as in both column
            // attributes. Adding or removing one here requires the same change in
            // StoredProcedureColumns and StoredProcedureAliasInformation.
            System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
            columns.Add("CKEMPID");
            columns.Add("CKDATE");
            columns.Add("CKPEDT");
            columns.Add("CKCSEQ");
            columns.Add("CKSTAT");
            columns.Add("CKEIHRS");
            columns.Add("CKPERS");
            columns.Add("CKREGH");
            columns.Add("CKOTH");
            columns.Add("CKGROSS");
            columns.Add("CKNET");
            columns.Add("CKDED");
            columns.Add("CKDAYS");
            columns.Add("CKWEEKS");

            System.Collections.Hashtable tableAliases = new System.Collections.Hashtable();
            // One map holds all three placeholder values, although only the first is a table name;
            // the other two are the date bounds named in the filter. The three keys differ, so
            // Hashtable.Add cannot throw on a duplicate.
            tableAliases.Add("__paramPRT_CUR_CheckTableName", __paramPRT_CUR_CheckTableName);
            tableAliases.Add("__paramstartDate", __paramstartDate);
            tableAliases.Add("__paramendDate", __paramendDate);
            System.Collections.Hashtable columnAliases = new System.Collections.Hashtable();
            System.Collections.Hashtable columnsToModifyOutput = new System.Collections.Hashtable();


            recordsaffected = 0;

            DataTable dataTable = null;

            // The filter refers to the date bounds by their placeholder keys rather than by their
            // values, so the bridge receives the values only through tableAliases. Both bounds are
            // inclusive: when the start and end are the same value, only checks whose CKDATE
            // equals that value qualify, and when the start is greater than the end, no row can
            // satisfy both tests. The last argument, "CKDATE", mirrors the ORDER BY in the query
            // attribute.
            dataTable = dbconnection.ExecuteScan("__paramPRT_CUR_CheckTableName", " CKDATE >= __paramstartDate   AND   CKDATE <= __paramendDate ", tableAliases, columnAliases, columns, columnsToModifyOutput, Sage.Data.CRE.Payroll.LockAction.NoLocks, "CKDATE");
            dataSet.Tables.Add(dataTable);
            if (dataTable != null)
            {
                // Sorting the default view by CKDATE orders that view, and anything bound to it,
                // ascending by date. The Rows collection itself is not reordered, so code that
                // indexes Rows directly sees the rows in the order the scan returned them.
                dataSet.Tables[0].DefaultView.Sort = "CKDATE";
                // The count covers every row that fell within the two date bounds, regardless of
                // how the view is sorted.
                recordsaffected = dataSet.Tables[0].Rows.Count;
            }

            // The DataSet returned here carries the CKDATE sort on its default view, which the
            // methods above leave unsorted.
            return dataSet;
        }
    }
}

#pragma warning disable 618, 612
namespace Sage.Data.CRE.Payroll
{
    public partial class StoredProcedures
    {
        /// <summary>
        /// These attributes list the same 23 columns, in the same order, as the columnnameslist
        /// built in the body and the SELECT in the query text. In the alias attribute the two
        /// column arrays match and the two table arrays match, so every column and the table keep
        /// their own names.
        /// </summary>
        [StoredProcedureColumnsAttribute(new string[] {
        "EFEMPID",
        "EFFRGID",
        "EFCALC",
        "EFAMT",
        "EFFID",
        "EFAUTO",
        "EFFREQ",
        "EFLIMIT",
        "EFPER",
        "EFPYFRG",
        "EFYFRG",
        "EFPQFRG",
        "EFQFRG",
        "EFPMFRG",
        "EFMFRG",
        "EFTFRG",
        "EFPYBAS",
        "EFYBAS",
        "EFPQBAS",
        "EFQBAS",
        "EFPMBAS",
        "EFMBAS",
        "EFTBAS"})]
        [StoredProcedureTableNameAttribute("PRM_MASTER_EMPLOYEE_FRINGE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeFringesTableStructure ")]
        [StoredProcedureAliasInformationAttribute(new string[] {
        "EFEMPID",
        "EFFRGID",
        "EFCALC",
        "EFAMT",
        "EFFID",
        "EFAUTO",
        "EFFREQ",
        "EFLIMIT",
        "EFPER",
        "EFPYFRG",
        "EFYFRG",
        "EFPQFRG",
        "EFQFRG",
        "EFPMFRG",
        "EFMFRG",
        "EFTFRG",
        "EFPYBAS",
        "EFYBAS",
        "EFPQBAS",
        "EFQBAS",
        "EFPMBAS",
        "EFMBAS",
        "EFTBAS"}, new string[] {
        "EFEMPID",
        "EFFRGID",
        "EFCALC",
        "EFAMT",
        "EFFID",
        "EFAUTO",
        "EFFREQ",
        "EFLIMIT",
        "EFPER",
        "EFPYFRG",
        "EFYFRG",
        "EFPQFRG",
        "EFQFRG",
        "EFPMFRG",
        "EFMFRG",
        "EFTFRG",
        "EFPYBAS",
        "EFYBAS",
        "EFPQBAS",
        "EFQBAS",
        "EFPMBAS",
        "EFMBAS",
        "EFTBAS"}, new string[] {
        "PRM_MASTER_EMPLOYEE_FRINGE"}, new string[] {
        "PRM_MASTER_EMPLOYEE_FRINGE"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spEmployeeFringesTableStructure () AS SELECT EFEMPID, EFFRGID, EFCALC, EF" +
            "AMT, EFFID, EFAUTO, EFFREQ, EFLIMIT, EFPER, EFPYFRG, EFYFRG, EFPQFRG, EFQFRG, EFPMFRG, EFMFRG, " +
            "EFTFRG, EFPYBAS, EFYBAS, EFPQBAS, EFQBAS, EFPMBAS, EFMBAS, EFTBAS FROM PRM_MASTER_EMPLOYEE_FRIN" +
            "GE WHERE _RNF_=-1,-1")]
        public static System.Data.DataSet spEmployeeFringesTableStructure(IDataBridge dbconnection, out int recordsaffected)
        {
            // The bridge is checked before any work is done, so a null connection raises
            // StoredProcedureException and nothing is read. Because the method throws, the out
            // parameter does not need a value on this path.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // A new DataSet is created on each call, so callers never share result objects between
            // calls.
            System.Data.DataSet ds = new System.Data.DataSet();
            // The column names are added in the same order as the attribute arrays and the SELECT
            // text, and this list is the one handed to ExecuteScan.
            System.Collections.Specialized.StringCollection columnnameslist = new System.Collections.Specialized.StringCollection();
            columnnameslist.Add("EFEMPID");
            columnnameslist.Add("EFFRGID");
            columnnameslist.Add("EFCALC");
            columnnameslist.Add("EFAMT");
            columnnameslist.Add("EFFID");
            columnnameslist.Add("EFAUTO");
            columnnameslist.Add("EFFREQ");
            columnnameslist.Add("EFLIMIT");
            columnnameslist.Add("EFPER");
            columnnameslist.Add("EFPYFRG");
            columnnameslist.Add("EFYFRG");
            columnnameslist.Add("EFPQFRG");
            columnnameslist.Add("EFQFRG");
            columnnameslist.Add("EFPMFRG");
            columnnameslist.Add("EFMFRG");
            columnnameslist.Add("EFTFRG");
            columnnameslist.Add("EFPYBAS");
            columnnameslist.Add("EFYBAS");
            columnnameslist.Add("EFPQBAS");
            columnnameslist.Add("EFQBAS");
            columnnameslist.Add("EFPMBAS");
            columnnameslist.Add("EFMBAS");
            columnnameslist.Add("EFTBAS");

            // This procedure has no parameters, joins or sort keys, so all three hashtables stay
            // empty. They are still passed because ExecuteScan takes all of them.
            System.Collections.Hashtable whereparameters = new System.Collections.Hashtable();
            System.Collections.Hashtable joinsparameters = new System.Collections.Hashtable();
            System.Collections.Hashtable sortparameters = new System.Collections.Hashtable();
            // The count is set to zero before the scan, so it stays zero if the scan returns no
            // table.
            recordsaffected = 0;
            System.Data.DataTable dt = null;
            // The where string repeats the WHERE condition from the query text in the attribute.
            // Its meaning is left to the bridge, and it must stay in step with the attribute text.
            dt = dbconnection.ExecuteScan(
                               "PRM_MASTER_EMPLOYEE_FRINGE"
                              , " _RNF_ = -1,-1 "
                              , whereparameters
                              , joinsparameters
                              , columnnameslist
                              , sortparameters
                              );
            ds.Tables.Add(dt);

            // Only a non-null result is touched, so reading DefaultView and Rows is guarded
            // against a missing table.
            if (dt != null)
            {
                // An empty Sort string removes any sort order from the default view, so the view
                // lists rows in the order the table holds them.
                ds.Tables[0].DefaultView.Sort = "";

                // The out count is the number of rows in the returned table. For example, a scan
                // that returns 5 rows sets recordsaffected to 5.
                recordsaffected = (ds.Tables[0].Rows.Count);
            }

            // The caller receives the DataSet whose first table is the scan result.
            return ds;
        }

        /// <summary>
        /// The alias, column and table attributes here name only EFFRGID, the one column that the
        /// count in the query text reads. The call string declares two String parameters,
        /// employeeID and fringeID.
        /// </summary>
        [StoredProcedureAliasInformationAttribute(new string[] {
        "EFFRGID"}, new string[] {
        "EFFRGID"}, new string[] {
        "PRM_MASTER_EMPLOYEE_FRINGE"}, new string[] {
        "PRM_MASTER_EMPLOYEE_FRINGE"})]
        [StoredProcedureTableNameAttribute("PRM_MASTER_EMPLOYEE_FRINGE")]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures" +
            ";spEmployeeFringeCountForEmployeeAndFringeId [!String:employeeID:Default:@employ" +
            "eeID], [!String:fringeID:Default:@fringeID]")]
        [StoredProcedureColumnsAttribute(new string[] {
        "EFFRGID"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spEmployeeFringeCountForEmployeeAndFringeId (@employeeID System.Stri" +
            "ng, @fringeID System.String) AS SELECT COUNT(EFFRGID) FROM PRM_MASTER_EMPLOYEE_FR" +
            "INGE WHERE EFEMPID=@employeeID and EFFRGID=@fringeID")]
        public static System.Data.DataSet spEmployeeFringeCountForEmployeeAndFringeId(string __paramemployeeID, string __paramfringeID, IDataBridge dbconnection, out int recordsaffected)
        {
            // This is the same guard as in the other procedures: a null bridge throws before the
            // parameter table is built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet ds = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columnnameslist = new System.Collections.Specialized.StringCollection();
            // Only EFFRGID is requested, so the scan returns one column for each matching employee
            // fringe row, not a single count value.
            columnnameslist.Add("EFFRGID");

            System.Collections.Hashtable whereparameters = new System.Collections.Hashtable();
            // Each key is spelled exactly like the token in the where text passed to ExecuteScan.
            // Renaming a key without renaming the token, or the reverse, breaks the link between
            // the value and the condition. The two keys are different, so Hashtable.Add does not
            // throw for a duplicate key.
            whereparameters.Add("__paramemployeeID", __paramemployeeID);
            whereparameters.Add("__paramfringeID", __paramfringeID);
            System.Collections.Hashtable joinsparameters = new System.Collections.Hashtable();
            System.Collections.Hashtable sortparameters = new System.Collections.Hashtable();
            // The count starts at zero, so a null scan result leaves zero for the caller.
            recordsaffected = 0;
            System.Data.DataTable dt = null;
            // The two equality tests are joined with AND. For example, employeeID "E1" with
            // fringeID "F2" matches only rows where EFEMPID is E1 and EFFRGID is F2.
            dt = dbconnection.ExecuteScan(
                               "PRM_MASTER_EMPLOYEE_FRINGE"
                              , " EFEMPID = __paramemployeeID   AND   EFFRGID = __paramfringeID "
                              , whereparameters
                              , joinsparameters
                              , columnnameslist
                              , sortparameters
                              );
            ds.Tables.Add(dt);

            if (dt != null)
            {
                ds.Tables[0].DefaultView.Sort = "";

                // This is the number of matching rows in the scan result, taken before the COUNT
                // call below runs on the data set.
                recordsaffected = (ds.Tables[0].Rows.Count);
            }

        // The query text asks for SELECT COUNT(EFFRGID), but the scan itself returns matching
        // rows. The DataSet is then passed to Aggregates.COUNT before it is returned, and that
        // call comes after recordsaffected has been set.
        Sage.LiveCode.CodeSpace.Aggregates.COUNT(ds);

            // The caller receives the DataSet after the COUNT call, and recordsaffected still
            // holds the row count from the scan.
            return ds;
        }

        /// <summary>
        /// This procedure reads PRM_MASTER_EMPLOYEE_STATE, not the fringe table. Its column, alias
        /// and query-text attributes list the same 73 columns in the same order as the list built
        /// in the body.
        /// </summary>
        [StoredProcedureTableNameAttribute("PRM_MASTER_EMPLOYEE_STATE")]
        [StoredProcedureColumnsAttribute(new string[] {
        "EMPID2",
        "E2WORK2",
        "E2FSTAT",
        "E2PEX",
        "E2TAXCD",
        "E2TXCDA",
        "E2TXCD3",
        "E2TXDED",
        "E2PERCR",
        "E2PTCDT",
        "E2PRCR",
        "E2PYREG",
        "E2YREG",
        "E2PYOT",
        "E2YOT",
        "E2PYOP",
        "E2YOP",
        "E2PYGRS",
        "E2YGRS",
        "E2PYRGH",
        "E2YREGH",
        "E2PYOTH",
        "E2YOTH",
        "E2PYDAY",
        "E2YDAYS",
        "E2PYWKS",
        "E2YWKS",
        "E2PQREG",
        "E2QREG",
        "E2PQOT",
        "E2QOT",
        "E2PQOP",
        "E2QOP",
        "E2PQGRS",
        "E2QGRS",
        "E2PQRGH",
        "E2QREGH",
        "E2PQOTH",
        "E2QOTH",
        "E2PQDAY",
        "E2QDAYS",
        "E2PQWKS",
        "E2QWKS",
        "E2PMREG",
        "E2MREG",
        "E2PMOT",
        "E2MOT",
        "E2PMOP",
        "E2MOP",
        "E2PMGRS",
        "E2MGRS",
        "E2PMRGH",
        "E2MREGH",
        "E2PMOTH",
        "E2MOTH",
        "E2PMDAY",
        "E2MDAYS",
        "E2PMWKS",
        "E2MWKS",
        "E2USEFD",
        "E2CPTAX",
        "E2CYTAX",
        "E2CPTXB",
        "E2CYTXB",
        "E2CPSUB",
        "E2CYSUB",
        "E2EPTAX",
        "E2EYTAX",
        "E2EPTXB",
        "E2EYTXB",
        "E2EPSUB",
        "E2EYSUB",
        "E2SPSSN"})]
        [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures" +
            ";spEmployeeStates ")]
        [StoredProcedureAliasInformationAttribute(new string[] {
        "EMPID2",
        "E2WORK2",
        "E2FSTAT",
        "E2PEX",
        "E2TAXCD",
        "E2TXCDA",
        "E2TXCD3",
        "E2TXDED",
        "E2PERCR",
        "E2PTCDT",
        "E2PRCR",
        "E2PYREG",
        "E2YREG",
        "E2PYOT",
        "E2YOT",
        "E2PYOP",
        "E2YOP",
        "E2PYGRS",
        "E2YGRS",
        "E2PYRGH",
        "E2YREGH",
        "E2PYOTH",
        "E2YOTH",
        "E2PYDAY",
        "E2YDAYS",
        "E2PYWKS",
        "E2YWKS",
        "E2PQREG",
        "E2QREG",
        "E2PQOT",
        "E2QOT",
        "E2PQOP",
        "E2QOP",
        "E2PQGRS",
        "E2QGRS",
        "E2PQRGH",
        "E2QREGH",
        "E2PQOTH",
        "E2QOTH",
        "E2PQDAY",
        "E2QDAYS",
        "E2PQWKS",
        "E2QWKS",
        "E2PMREG",
        "E2MREG",
        "E2PMOT",
        "E2MOT",
        "E2PMOP",
        "E2MOP",
        "E2PMGRS",
        "E2MGRS",
        "E2PMRGH",
        "E2MREGH",
        "E2PMOTH",
        "E2MOTH",
        "E2PMDAY",
        "E2MDAYS",
        "E2PMWKS",
        "E2MWKS",
        "E2USEFD",
        "E2CPTAX",
        "E2CYTAX",
        "E2CPTXB",
        "E2CYTXB",
        "E2CPSUB",
        "E2CYSUB",
        "E2EPTAX",
        "E2EYTAX",
        "E2EPTXB",
        "E2EYTXB",
        "E2EPSUB",
        "E2EYSUB",
        "E2SPSSN"}, new string[] {
        "EMPID2",
        "E2WORK2",
        "E2FSTAT",
        "E2PEX",
        "E2TAXCD",
        "E2TXCDA",
        "E2TXCD3",
        "E2TXDED",
        "E2PERCR",
        "E2PTCDT",
        "E2PRCR",
        "E2PYREG",
        "E2YREG",
        "E2PYOT",
        "E2YOT",
        "E2PYOP",
        "E2YOP",
        "E2PYGRS",
        "E2YGRS",
        "E2PYRGH",
        "E2YREGH",
        "E2PYOTH",
        "E2YOTH",
        "E2PYDAY",
        "E2YDAYS",
        "E2PYWKS",
        "E2YWKS",
        "E2PQREG",
        "E2QREG",
        "E2PQOT",
        "E2QOT",
        "E2PQOP",
        "E2QOP",
        "E2PQGRS",
        "E2QGRS",
        "E2PQRGH",
        "E2QREGH",
        "E2PQOTH",
        "E2QOTH",
        "E2PQDAY",
        "E2QDAYS",
        "E2PQWKS",
        "E2QWKS",
        "E2PMREG",
        "E2MREG",
        "E2PMOT",
        "E2MOT",
        "E2PMOP",
        "E2MOP",
        "E2PMGRS",
        "E2MGRS",
        "E2PMRGH",
        "E2MREGH",
        "E2PMOTH",
        "E2MOTH",
        "E2PMDAY",
        "E2MDAYS",
        "E2PMWKS",
        "E2MWKS",
        "E2USEFD",
        "E2CPTAX",
        "E2CYTAX",
        "E2CPTXB",
        "E2CYTXB",
        "E2CPSUB",
        "E2CYSUB",
        "E2EPTAX",
        "E2EYTAX",
        "E2EPTXB",
        "E2EYTXB",
        "E2EPSUB",
        "E2EYSUB",
        "E2SPSSN"}, new string[] {
        "PRM_MASTER_EMPLOYEE_STATE"}, new string[] {
        "PRM_MASTER_EMPLOYEE_STATE"})]
        [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spEmployeeStates () AS SELECT EMPID2, E2WORK2, E2FSTAT, E2PEX, E2TAXCD" +
            ", E2TXCDA, E2TXCD3, E2TXDED, E2PERCR, E2PTCDT, E2PRCR, E2PYREG, E2YREG, E2PYOT, E2YOT, E2PY" +
            "OP, E2YOP, E2PYGRS, E2YGRS, E2PYRGH, E2YREGH, E2PYOTH, E2YOTH, E2PYDAY, E2YDAYS, E2PYWKS, E2YWK" +
            "S, E2PQREG, E2QREG, E2PQOT, E2QOT, E2PQOP, E2QOP, E2PQGRS, E2QGRS, E2PQRGH, E2QREGH, E2PQOTH, " +
            "E2QOTH, E2PQDAY, E2QDAYS, E2PQWKS, E2QWKS, E2PMREG, E2MREG, E2PMOT, E2MOT, E2PMOP, E2MOP, E2PM" +
            "GRS, E2MGRS, E2PMRGH, E2MREGH, E2PMOTH, E2MOTH, E2PMDAY, E2MDAYS, E2PMWKS, E2MWKS, E2USEFD, E2" +
            "CPTAX, E2CYTAX, E2CPTXB, E2CYTXB, E2CPSUB, E2CYSUB, E2EPTAX, E2EYTAX, E2EPTXB, E2EYTXB, E2EPSU" +
            "B, E2EYSUB, E2SPSSN FROM PRM_MASTER_EMPLOYEE_STATE")]
        public static System.Data.DataSet spEmployeeStates(IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge is rejected with StoredProcedureException before the long column list
            // is built.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            System.Data.DataSet ds = new System.Data.DataSet();
            System.Collections.Specialized.StringCollection columnnameslist = new System.Collections.Specialized.StringCollection();
            // The 73 columns are added in the order of the attribute arrays and the SELECT text.
            // Adding or removing one here without updating the attributes leaves the procedure's
            // description out of step with what it returns.
            columnnameslist.Add("EMPID2");
            columnnameslist.Add("E2WORK2");
            columnnameslist.Add("E2FSTAT");
            columnnameslist.Add("E2PEX");
            columnnameslist.Add("E2TAXCD");
            columnnameslist.Add("E2TXCDA");
            columnnameslist.Add("E2TXCD3");
            columnnameslist.Add("E2TXDED");
            columnnameslist.Add("E2PERCR");
            columnnameslist.Add("E2PTCDT");
            columnnameslist.Add("E2PRCR");
            columnnameslist.Add("E2PYREG");
            columnnameslist.Add("E2YREG");
            columnnameslist.Add("E2PYOT");
            columnnameslist.Add("E2YOT");
            columnnameslist.Add("E2PYOP");
            columnnameslist.Add("E2YOP");
            columnnameslist.Add("E2PYGRS");
            columnnameslist.Add("E2YGRS");
            columnnameslist.Add("E2PYRGH");
            columnnameslist.Add("E2YREGH");
            columnnameslist.Add("E2PYOTH");
            columnnameslist.Add("E2YOTH");
            columnnameslist.Add("E2PYDAY");
            columnnameslist.Add("E2YDAYS");
            columnnameslist.Add("E2PYWKS");
            columnnameslist.Add("E2YWKS");
            columnnameslist.Add("E2PQREG");
            columnnameslist.Add("E2QREG");
            columnnameslist.Add("E2PQOT");
            columnnameslist.Add("E2QOT");
            columnnameslist.Add("E2PQOP");
            columnnameslist.Add("E2QOP");
            columnnameslist.Add("E2PQGRS");
            columnnameslist.Add("E2QGRS");
            columnnameslist.Add("E2PQRGH");
            columnnameslist.Add("E2QREGH");
            columnnameslist.Add("E2PQOTH");
            columnnameslist.Add("E2QOTH");
            columnnameslist.Add("E2PQDAY");
            columnnameslist.Add("E2QDAYS");
            columnnameslist.Add("E2PQWKS");
            columnnameslist.Add("E2QWKS");
            columnnameslist.Add("E2PMREG");
            columnnameslist.Add("E2MREG");
            columnnameslist.Add("E2PMOT");
            columnnameslist.Add("E2MOT");
            columnnameslist.Add("E2PMOP");
            columnnameslist.Add("E2MOP");
            columnnameslist.Add("E2PMGRS");
            columnnameslist.Add("E2MGRS");
            columnnameslist.Add("E2PMRGH");
            columnnameslist.Add("E2MREGH");
            columnnameslist.Add("E2PMOTH");
            columnnameslist.Add("E2MOTH");
            columnnameslist.Add("E2PMDAY");
            columnnameslist.Add("E2MDAYS");
            columnnameslist.Add("E2PMWKS");
            columnnameslist.Add("E2MWKS");
            columnnameslist.Add("E2USEFD");
            columnnameslist.Add("E2CPTAX");
            columnnameslist.Add("E2CYTAX");
            columnnameslist.Add("E2CPTXB");
            columnnameslist.Add("E2CYTXB");
            columnnameslist.Add("E2CPSUB");
            columnnameslist.Add("E2CYSUB");
            columnnameslist.Add("E2EPTAX");
            columnnameslist.Add("E2EYTAX");
            columnnameslist.Add("E2EPTXB");
            columnnameslist.Add("E2EYTXB");
            columnnameslist.Add("E2EPSUB");
            columnnameslist.Add("E2EYSUB");
            columnnameslist.Add("E2SPSSN");

            // As with the structure query, the parameter, join and sort tables are empty because
            // this procedure takes no arguments.
            System.Collections.Hashtable whereparameters = new System.Collections.Hashtable();
            System.Collections.Hashtable joinsparameters = new System.Collections.Hashtable();
            System.Collections.Hashtable sortparameters = new System.Collections.Hashtable();
            // The count is zero unless a table comes back from the scan.
            recordsaffected = 0;
            System.Data.DataTable dt = null;
            // The where string is empty, which matches the query text having no WHERE clause, so
            // no filter is applied to the state table.
            dt = dbconnection.ExecuteScan(
                               "PRM_MASTER_EMPLOYEE_STATE"
                              , ""
                              , whereparameters
                              , joinsparameters
                              , columnnameslist
                              , sortparameters
                              );
            ds.Tables.Add(dt);

            // Sort and count are touched only when a table came back.
            if (dt != null)
            {
                // Clearing the sort makes the default view follow the table's own row order.
                ds.Tables[0].DefaultView.Sort = "";

                // For example, a state table with 12 rows gives recordsaffected = 12.
                recordsaffected = (ds.Tables[0].Rows.Count);
            }

            // The returned DataSet holds the state rows in its first table.
            return ds;
        }
    }
}
#pragma warning restore 618, 612

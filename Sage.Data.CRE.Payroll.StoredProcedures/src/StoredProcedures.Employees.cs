/*
 * Static methods stand in for named stored procedures over payroll tables, each taking an
 * IDataBridge and handing back its result along with a row count through the out parameter
 * recordsaffected. The read procedures build a column list and empty parameter and exclusion
 * tables, call ExecuteScan on one table, put the returned DataTable into a new DataSet as its only
 * table, and set recordsaffected to that table's row count. The write procedures for
 * PRM_MASTER_EMPLOYEE fill two hashtables, one from column name to new value and one from
 * parameter name to argument, and pass both to ExecuteNonQuery with QueryType.Insert or
 * QueryType.Update. Every method throws StoredProcedureException before doing any other work when
 * the connection is null. No state is kept between calls, and no method here calls another.
 */
namespace Sage.Data.CRE.Payroll
{
    using System;
    using System.Collections;
    using System.Collections.Specialized;
    using System.Data;
    using Sage.Data.CRE.Interfaces;

    public partial class StoredProcedures
    {
        /// <summary>
        /// The attributes pair the method with its call string, the CREATE PROCEDURE text it
        /// answers, its table and its column names. The method returns every row of
        /// PRS_SYSTEM_UNION_LOCAL with the three selected columns and no filter or ordering.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spUnionLocal "),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spUnionLocal () AS SELECT LOCUNID, LOCID, LOCDESC FROM PRS_SYSTEM_UNION_LOCAL"),
        StoredProcedureTableName("PRS_SYSTEM_UNION_LOCAL"),
        StoredProcedureColumns(new string[] {"LOCUNID", "LOCID", "LOCDESC"}),
        StoredProcedureAliasInformation(new string[] {"LOCUNID", "LOCID", "LOCDESC"}, new string[] {"LOCUNID", "LOCID", "LOCDESC"}, new string[] {"PRS_SYSTEM_UNION_LOCAL"}, new string[] {"PRS_SYSTEM_UNION_LOCAL"})
        ]
        public static DataSet spUnionLocal(IDataBridge dbconnection, out int recordsaffected)
        {
            // The connection is checked before the dataset or any collection is built, so a null
            // bridge fails with the same exception and message in every procedure in this class.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            // The names are added in the order of the SELECT list in the attribute, and the scan
            // is asked for exactly these columns and no others.
            StringCollection columns = new StringCollection();
            columns.Add("LOCUNID");
            columns.Add("LOCID");
            columns.Add("LOCDESC");
            // The parameter table stays empty because the procedure has no WHERE clause. Both
            // exclusion tables are passed empty, so nothing is left out of the column list or the
            // sort.
            Hashtable parameters = new Hashtable();
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            // Zero is assigned before the scan so the out parameter still has a value, and reads
            // as no rows, when the scan gives back null.
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // The empty filter string and the empty sort argument at the end correspond to a
            // SELECT with no WHERE and no ORDER BY. LockAction.None asks for a plain read.
            singlequeryresult = dbconnection.ExecuteScan("PRS_SYSTEM_UNION_LOCAL", "", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.None, "");

            ds.Tables.Add(singlequeryresult);
            
            // The count is taken only when the scan returned a table. For example, a table of
            // twelve rows leaves recordsaffected at 12.
            if (singlequeryresult != null)
            {
                // An empty sort string leaves the default view in the order the rows were
                // returned, matching the empty sort argument given to the scan.
                ds.Tables[0].DefaultView.Sort = "";
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            // The caller reads the result from index 0 of the returned dataset.
            return ds;
        }
        /// <summary>
        /// The method has the same shape as spUnionLocal but reads the four columns of
        /// PRS_SYSTEM_UNION_CLASS, again unfiltered and unsorted.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spUnionClass "),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spUnionClass () AS SELECT CLUNID, CLLOCID, CLID, CLDESC FROM PRS_SYSTEM_UNION_CLASS"),
        StoredProcedureTableName("PRS_SYSTEM_UNION_CLASS"),
        StoredProcedureColumns(new string[] {"CLUNID", "CLLOCID", "CLID", "CLDESC"}),
        StoredProcedureAliasInformation(new string[] {"CLUNID", "CLLOCID", "CLID", "CLDESC"}, new string[] {"CLUNID", "CLLOCID", "CLID", "CLDESC"}, new string[] {"PRS_SYSTEM_UNION_CLASS"}, new string[] {"PRS_SYSTEM_UNION_CLASS"})
        ]
        public static DataSet spUnionClass(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            // The order CLUNID, CLLOCID, CLID, CLDESC follows the SELECT list in the attribute.
            StringCollection columns = new StringCollection();
            columns.Add("CLUNID");
            columns.Add("CLLOCID");
            columns.Add("CLID");
            columns.Add("CLDESC");
            Hashtable parameters = new Hashtable();
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // The scan has no filter, no sort and LockAction.None, and only the table name and the
            // column list differ from the other unfiltered reads.
            singlequeryresult = dbconnection.ExecuteScan("PRS_SYSTEM_UNION_CLASS", "", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.None, "");

            ds.Tables.Add(singlequeryresult);
            
            if (singlequeryresult != null)
            {
                ds.Tables[0].DefaultView.Sort = "";
                // recordsaffected reports the number of rows returned, not a count of changed
                // rows.
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            return ds;
        }
        /// <summary>
        /// The method returns all rows of PRM_MASTER_EMPLOYEE with the twenty columns that the
        /// insert and update procedures below also write.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployees "),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployees () AS SELECT EMPID, ENAME, ESSN, EGID, ESIN, EPGID, EGEND, ERES2, EWORK2, ERES3, EWORK3, EUSEEMP, EWCST, EWCCD, EFSTAT, EEICST, EPEX, EPAY, EPEN, EHIRE FROM PRM_MASTER_EMPLOYEE"),
        StoredProcedureTableName("PRM_MASTER_EMPLOYEE"),
        StoredProcedureColumns(new string[] {"EMPID", "ENAME", "ESSN", "EGID", "ESIN", "EPGID", "EGEND", "ERES2", "EWORK2", "ERES3", "EWORK3", "EUSEEMP", "EWCST", "EWCCD", "EFSTAT", "EEICST", "EPEX", "EPAY", "EPEN", "EHIRE"}),
        StoredProcedureAliasInformation(new string[] {"EMPID", "ENAME", "ESSN", "EGID", "ESIN", "EPGID", "EGEND", "ERES2", "EWORK2", "ERES3", "EWORK3", "EUSEEMP", "EWCST", "EWCCD", "EFSTAT", "EEICST", "EPEX", "EPAY", "EPEN", "EHIRE"}, new string[] {"EMPID", "ENAME", "ESSN", "EGID", "ESIN", "EPGID", "EGEND", "ERES2", "EWORK2", "ERES3", "EWORK3", "EUSEEMP", "EWCST", "EWCCD", "EFSTAT", "EEICST", "EPEX", "EPAY", "EPEN", "EHIRE"}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})
        ]
        public static DataSet spEmployees(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            // These twenty names appear in the same order as the SELECT list, and in that same
            // order as the keys used by spEmployees_INSERT and spEmployees_UPDATE. A column added
            // to the table must be added here and to both write procedures to stay readable and
            // writable.
            StringCollection columns = new StringCollection();
            columns.Add("EMPID");
            columns.Add("ENAME");
            columns.Add("ESSN");
            columns.Add("EGID");
            columns.Add("ESIN");
            columns.Add("EPGID");
            columns.Add("EGEND");
            columns.Add("ERES2");
            columns.Add("EWORK2");
            columns.Add("ERES3");
            columns.Add("EWORK3");
            columns.Add("EUSEEMP");
            columns.Add("EWCST");
            columns.Add("EWCCD");
            columns.Add("EFSTAT");
            columns.Add("EEICST");
            columns.Add("EPEX");
            columns.Add("EPAY");
            columns.Add("EPEN");
            columns.Add("EHIRE");
            Hashtable parameters = new Hashtable();
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // The whole employee table is read with no filter, no ordering and no lock.
            singlequeryresult = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE", "", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.None, "");

            ds.Tables.Add(singlequeryresult);
            
            if (singlequeryresult != null)
            {
                ds.Tables[0].DefaultView.Sort = "";
                // The count is the number of employee rows in the returned table.
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            return ds;
        }
        /// <summary>
        /// The method inserts one row into PRM_MASTER_EMPLOYEE from twenty typed arguments. EHIRE
        /// is taken as object rather than DateTime so that a caller can pass null or DBNull.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployees_INSERT [!String:EMPID:Default:@EMPID], [!String:ENAME:Default:@ENAME], [!UInt32:ESSN:Default:@ESSN], [!String:EGID:Default:@EGID], [!String:ESIN:Default:@ESIN], [!String:EPGID:Default:@EPGID], [!Int16:EGEND:Default:@EGEND], [!String:ERES2:Default:@ERES2], [!String:EWORK2:Default:@EWORK2], [!String:ERES3:Default:@ERES3], [!String:EWORK3:Default:@EWORK3], [!Boolean:EUSEEMP:Default:@EUSEEMP], [!String:EWCST:Default:@EWCST], [!String:EWCCD:Default:@EWCCD], [!String:EFSTAT:Default:@EFSTAT], [!String:EEICST:Default:@EEICST], [!Byte:EPEX:Default:@EPEX], [!String:EPAY:Default:@EPAY], [!Boolean:EPEN:Default:@EPEN], [!DateTime:EHIRE:Default:@EHIRE]"),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployees_INSERT    (@EMPID System.String, @ENAME System.String, @ESSN System.UInt32, @EGID System.String, @ESIN System.String, @EPGID System.String, @EGEND System.Int16, @ERES2 System.String, @EWORK2 System.String, @ERES3 System.String, @EWORK3 System.String, @EUSEEMP System.Boolean, @EWCST System.String, @EWCCD System.String, @EFSTAT System.String, @EEICST System.String, @EPEX System.Byte, @EPAY System.String, @EPEN System.Boolean, @EHIRE System.DateTime) AS INSERT INTO PRM_MASTER_EMPLOYEE    (EMPID, ENAME, ESSN, EGID, ESIN, EPGID, EGEND, ERES2, EWORK2, ERES3, EWORK3, EUSEEMP, EWCST, EWCCD, EFSTAT, EEICST, EPEX, EPAY, EPEN, EHIRE) VALUES                             (@EMPID, @ENAME, @ESSN, @EGID, @ESIN, @EPGID, @EGEND, @ERES2, @EWORK2, @ERES3, @EWORK3, @EUSEEMP, @EWCST, @EWCCD, @EFSTAT, @EEICST, @EPEX, @EPAY, @EPEN, @EHIRE)"),
        StoredProcedureTableName("PRM_MASTER_EMPLOYEE"),
        StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})
        ]
        public static DataTable spEmployees_INSERT(string __paramEMPID, string __paramENAME, uint __paramESSN, string __paramEGID, string __paramESIN, string __paramEPGID, short __paramEGEND, string __paramERES2, string __paramEWORK2, string __paramERES3, string __paramEWORK3, bool __paramEUSEEMP, string __paramEWCST, string __paramEWCCD, string __paramEFSTAT, string __paramEEICST, byte __paramEPEX, string __paramEPAY, bool __paramEPEN, object __paramEHIRE, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws here, before any hashtable is built, so no partial insert is
            // attempted.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // ExecuteNonQuery writes its own count into recordsaffected through its out argument,
            // so the zero only holds until that call returns.
            recordsaffected = 0;
            // The keys are bare column names and the values are the arguments boxed as their
            // declared types, such as uint for ESSN and byte for EPEX. Each key is added once,
            // because Hashtable.Add throws on a repeated key.
            Hashtable columnValues = new Hashtable();
            columnValues.Add("EMPID", __paramEMPID);
            columnValues.Add("ENAME", __paramENAME);
            columnValues.Add("ESSN", __paramESSN);
            columnValues.Add("EGID", __paramEGID);
            columnValues.Add("ESIN", __paramESIN);
            columnValues.Add("EPGID", __paramEPGID);
            columnValues.Add("EGEND", __paramEGEND);
            columnValues.Add("ERES2", __paramERES2);
            columnValues.Add("EWORK2", __paramEWORK2);
            columnValues.Add("ERES3", __paramERES3);
            columnValues.Add("EWORK3", __paramEWORK3);
            columnValues.Add("EUSEEMP", __paramEUSEEMP);
            columnValues.Add("EWCST", __paramEWCST);
            columnValues.Add("EWCCD", __paramEWCCD);
            columnValues.Add("EFSTAT", __paramEFSTAT);
            columnValues.Add("EEICST", __paramEEICST);
            columnValues.Add("EPEX", __paramEPEX);
            columnValues.Add("EPAY", __paramEPAY);
            columnValues.Add("EPEN", __paramEPEN);
            // Null and DBNull are stored unchanged. Any other value goes through
            // Convert.ToDateTime, so a DateTime is kept as it is and a string is parsed using the
            // current culture. The test comes first because Convert.ToDateTime throws on DBNull
            // and turns null into DateTime.MinValue.
            columnValues.Add("EHIRE", __paramEHIRE == null || __paramEHIRE is DBNull ? __paramEHIRE : Convert.ToDateTime(__paramEHIRE));

            // This second table holds the same arguments keyed by their __param names, as the
            // bridge expects for named parameters.
            Hashtable parameters = new Hashtable();
            parameters.Add("__paramEMPID", __paramEMPID);
            parameters.Add("__paramENAME", __paramENAME);
            parameters.Add("__paramESSN", __paramESSN);
            parameters.Add("__paramEGID", __paramEGID);
            parameters.Add("__paramESIN", __paramESIN);
            parameters.Add("__paramEPGID", __paramEPGID);
            parameters.Add("__paramEGEND", __paramEGEND);
            parameters.Add("__paramERES2", __paramERES2);
            parameters.Add("__paramEWORK2", __paramEWORK2);
            parameters.Add("__paramERES3", __paramERES3);
            parameters.Add("__paramEWORK3", __paramEWORK3);
            parameters.Add("__paramEUSEEMP", __paramEUSEEMP);
            parameters.Add("__paramEWCST", __paramEWCST);
            parameters.Add("__paramEWCCD", __paramEWCCD);
            parameters.Add("__paramEFSTAT", __paramEFSTAT);
            parameters.Add("__paramEEICST", __paramEEICST);
            parameters.Add("__paramEPEX", __paramEPEX);
            parameters.Add("__paramEPAY", __paramEPAY);
            parameters.Add("__paramEPEN", __paramEPEN);
            // Unlike the column value above, this entry keeps the raw EHIRE argument with no
            // conversion, so a string stays a string here.
            parameters.Add("__paramEHIRE", __paramEHIRE);
            // An empty table is passed in so that ExecuteNonQuery can fill it with any data it
            // returns.
            DataTable returnData = new DataTable();
            // The filter is empty because an insert targets no existing row, and QueryType.Insert
            // selects the operation.
            dbconnection.ExecuteNonQuery("PRM_MASTER_EMPLOYEE", "", parameters, columnValues, QueryType.Insert, returnData, out recordsaffected);

            // The caller gets the table only if ExecuteNonQuery gave it at least one column. A
            // table that still has zero columns is returned as null, so callers must handle null
            // even when the insert succeeded.
            if (returnData.Columns.Count > 0)
            {
                return returnData;
            }

            return null;
        }
        /// <summary>
        /// The method updates PRM_MASTER_EMPLOYEE with new values for all twenty columns, but only
        /// where every column still holds its Original_ value. Each column therefore has two
        /// arguments, the new one first and then the Original_ one.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployees_UPDATE [!String:EMPID:Default:@EMPID], [!String:EMPID:Original:@Original_EMPID], [!String:ENAME:Default:@ENAME], [!String:ENAME:Original:@Original_ENAME], [!UInt32:ESSN:Default:@ESSN], [!UInt32:ESSN:Original:@Original_ESSN], [!String:EGID:Default:@EGID], [!String:EGID:Original:@Original_EGID], [!String:ESIN:Default:@ESIN], [!String:ESIN:Original:@Original_ESIN], [!String:EPGID:Default:@EPGID], [!String:EPGID:Original:@Original_EPGID], [!Int16:EGEND:Default:@EGEND], [!Int16:EGEND:Original:@Original_EGEND], [!String:ERES2:Default:@ERES2], [!String:ERES2:Original:@Original_ERES2], [!String:EWORK2:Default:@EWORK2], [!String:EWORK2:Original:@Original_EWORK2], [!String:ERES3:Default:@ERES3], [!String:ERES3:Original:@Original_ERES3], [!String:EWORK3:Default:@EWORK3], [!String:EWORK3:Original:@Original_EWORK3], [!Boolean:EUSEEMP:Default:@EUSEEMP], [!Boolean:EUSEEMP:Original:@Original_EUSEEMP], [!String:EWCST:Default:@EWCST], [!String:EWCST:Original:@Original_EWCST], [!String:EWCCD:Default:@EWCCD], [!String:EWCCD:Original:@Original_EWCCD], [!String:EFSTAT:Default:@EFSTAT], [!String:EFSTAT:Original:@Original_EFSTAT], [!String:EEICST:Default:@EEICST], [!String:EEICST:Original:@Original_EEICST], [!Byte:EPEX:Default:@EPEX], [!Byte:EPEX:Original:@Original_EPEX], [!String:EPAY:Default:@EPAY], [!String:EPAY:Original:@Original_EPAY], [!Boolean:EPEN:Default:@EPEN], [!Boolean:EPEN:Original:@Original_EPEN], [!DateTime:EHIRE:Default:@EHIRE], [!DateTime:EHIRE:Original:@Original_EHIRE]"),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployees_UPDATE    (@EMPID System.String, @Original_EMPID System.String, @ENAME System.String, @Original_ENAME System.String, @ESSN System.UInt32, @Original_ESSN System.UInt32, @EGID System.String, @Original_EGID System.String, @ESIN System.String, @Original_ESIN System.String, @EPGID System.String, @Original_EPGID System.String, @EGEND System.Int16, @Original_EGEND System.Int16, @ERES2 System.String, @Original_ERES2 System.String, @EWORK2 System.String, @Original_EWORK2 System.String, @ERES3 System.String, @Original_ERES3 System.String, @EWORK3 System.String, @Original_EWORK3 System.String, @EUSEEMP System.Boolean, @Original_EUSEEMP System.Boolean, @EWCST System.String, @Original_EWCST System.String, @EWCCD System.String, @Original_EWCCD System.String, @EFSTAT System.String, @Original_EFSTAT System.String, @EEICST System.String, @Original_EEICST System.String, @EPEX System.Byte, @Original_EPEX System.Byte, @EPAY System.String, @Original_EPAY System.String, @EPEN System.Boolean, @Original_EPEN System.Boolean, @EHIRE System.DateTime, @Original_EHIRE System.DateTime) AS UPDATE PRM_MASTER_EMPLOYEE SET                                 EMPID=@EMPID, ENAME=@ENAME, ESSN=@ESSN, EGID=@EGID, ESIN=@ESIN, EPGID=@EPGID, EGEND=@EGEND, ERES2=@ERES2, EWORK2=@EWORK2, ERES3=@ERES3, EWORK3=@EWORK3, EUSEEMP=@EUSEEMP, EWCST=@EWCST, EWCCD=@EWCCD, EFSTAT=@EFSTAT, EEICST=@EEICST, EPEX=@EPEX, EPAY=@EPAY, EPEN=@EPEN, EHIRE=@EHIRE WHERE                               EMPID=@Original_EMPID and ENAME=@Original_ENAME and ESSN=@Original_ESSN and EGID=@Original_EGID and ESIN=@Original_ESIN and EPGID=@Original_EPGID and EGEND=@Original_EGEND and ERES2=@Original_ERES2 and EWORK2=@Original_EWORK2 and ERES3=@Original_ERES3 and EWORK3=@Original_EWORK3 and EUSEEMP=@Original_EUSEEMP and EWCST=@Original_EWCST and EWCCD=@Original_EWCCD and EFSTAT=@Original_EFSTAT and EEICST=@Original_EEICST and EPEX=@Original_EPEX and EPAY=@Original_EPAY and EPEN=@Original_EPEN and EHIRE=@Original_EHIRE"),
        StoredProcedureTableName("PRM_MASTER_EMPLOYEE"),
        StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})
        ]
        public static DataTable spEmployees_UPDATE(string __paramEMPID, string __paramOriginal_EMPID, string __paramENAME, string __paramOriginal_ENAME, uint __paramESSN, uint __paramOriginal_ESSN, string __paramEGID, string __paramOriginal_EGID, string __paramESIN, string __paramOriginal_ESIN, string __paramEPGID, string __paramOriginal_EPGID, short __paramEGEND, short __paramOriginal_EGEND, string __paramERES2, string __paramOriginal_ERES2, string __paramEWORK2, string __paramOriginal_EWORK2, string __paramERES3, string __paramOriginal_ERES3, string __paramEWORK3, string __paramOriginal_EWORK3, bool __paramEUSEEMP, bool __paramOriginal_EUSEEMP, string __paramEWCST, string __paramOriginal_EWCST, string __paramEWCCD, string __paramOriginal_EWCCD, string __paramEFSTAT, string __paramOriginal_EFSTAT, string __paramEEICST, string __paramOriginal_EEICST, byte __paramEPEX, byte __paramOriginal_EPEX, string __paramEPAY, string __paramOriginal_EPAY, bool __paramEPEN, bool __paramOriginal_EPEN, object __paramEHIRE, object __paramOriginal_EHIRE, IDataBridge dbconnection, out int recordsaffected)
        {
            // A null bridge throws before any value is gathered.
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // The out argument of ExecuteNonQuery replaces this zero with its own count.
            recordsaffected = 0;
            // Only the new values go into the column table, which gives the SET list. The
            // Original_ values appear only in the parameter table, where the filter uses them.
            Hashtable columnValues = new Hashtable();
            columnValues.Add("EMPID", __paramEMPID);
            columnValues.Add("ENAME", __paramENAME);
            columnValues.Add("ESSN", __paramESSN);
            columnValues.Add("EGID", __paramEGID);
            columnValues.Add("ESIN", __paramESIN);
            columnValues.Add("EPGID", __paramEPGID);
            columnValues.Add("EGEND", __paramEGEND);
            columnValues.Add("ERES2", __paramERES2);
            columnValues.Add("EWORK2", __paramEWORK2);
            columnValues.Add("ERES3", __paramERES3);
            columnValues.Add("EWORK3", __paramEWORK3);
            columnValues.Add("EUSEEMP", __paramEUSEEMP);
            columnValues.Add("EWCST", __paramEWCST);
            columnValues.Add("EWCCD", __paramEWCCD);
            columnValues.Add("EFSTAT", __paramEFSTAT);
            columnValues.Add("EEICST", __paramEEICST);
            columnValues.Add("EPEX", __paramEPEX);
            columnValues.Add("EPAY", __paramEPAY);
            columnValues.Add("EPEN", __paramEPEN);
            // The new EHIRE is converted as in the insert, with null and DBNull left unchanged.
            // Original_EHIRE is never converted and reaches the filter only as the raw argument
            // below.
            columnValues.Add("EHIRE", __paramEHIRE == null || __paramEHIRE is DBNull ? __paramEHIRE : Convert.ToDateTime(__paramEHIRE));

            // Each new value and its Original_ partner are added as a pair, giving forty entries
            // with distinct keys.
            Hashtable parameters = new Hashtable();
            parameters.Add("__paramEMPID", __paramEMPID);
            parameters.Add("__paramOriginal_EMPID", __paramOriginal_EMPID);
            parameters.Add("__paramENAME", __paramENAME);
            parameters.Add("__paramOriginal_ENAME", __paramOriginal_ENAME);
            parameters.Add("__paramESSN", __paramESSN);
            parameters.Add("__paramOriginal_ESSN", __paramOriginal_ESSN);
            parameters.Add("__paramEGID", __paramEGID);
            parameters.Add("__paramOriginal_EGID", __paramOriginal_EGID);
            parameters.Add("__paramESIN", __paramESIN);
            parameters.Add("__paramOriginal_ESIN", __paramOriginal_ESIN);
            parameters.Add("__paramEPGID", __paramEPGID);
            parameters.Add("__paramOriginal_EPGID", __paramOriginal_EPGID);
            parameters.Add("__paramEGEND", __paramEGEND);
            parameters.Add("__paramOriginal_EGEND", __paramOriginal_EGEND);
            parameters.Add("__paramERES2", __paramERES2);
            parameters.Add("__paramOriginal_ERES2", __paramOriginal_ERES2);
            parameters.Add("__paramEWORK2", __paramEWORK2);
            parameters.Add("__paramOriginal_EWORK2", __paramOriginal_EWORK2);
            parameters.Add("__paramERES3", __paramERES3);
            parameters.Add("__paramOriginal_ERES3", __paramOriginal_ERES3);
            parameters.Add("__paramEWORK3", __paramEWORK3);
            parameters.Add("__paramOriginal_EWORK3", __paramOriginal_EWORK3);
            parameters.Add("__paramEUSEEMP", __paramEUSEEMP);
            parameters.Add("__paramOriginal_EUSEEMP", __paramOriginal_EUSEEMP);
            parameters.Add("__paramEWCST", __paramEWCST);
            parameters.Add("__paramOriginal_EWCST", __paramOriginal_EWCST);
            parameters.Add("__paramEWCCD", __paramEWCCD);
            parameters.Add("__paramOriginal_EWCCD", __paramOriginal_EWCCD);
            parameters.Add("__paramEFSTAT", __paramEFSTAT);
            parameters.Add("__paramOriginal_EFSTAT", __paramOriginal_EFSTAT);
            parameters.Add("__paramEEICST", __paramEEICST);
            parameters.Add("__paramOriginal_EEICST", __paramOriginal_EEICST);
            parameters.Add("__paramEPEX", __paramEPEX);
            parameters.Add("__paramOriginal_EPEX", __paramOriginal_EPEX);
            parameters.Add("__paramEPAY", __paramEPAY);
            parameters.Add("__paramOriginal_EPAY", __paramOriginal_EPAY);
            parameters.Add("__paramEPEN", __paramEPEN);
            parameters.Add("__paramOriginal_EPEN", __paramOriginal_EPEN);
            parameters.Add("__paramEHIRE", __paramEHIRE);
            // Both hire values are stored as passed, so a string Original_EHIRE reaches the filter
            // as a string.
            parameters.Add("__paramOriginal_EHIRE", __paramOriginal_EHIRE);
            DataTable returnData = new DataTable();
            // The filter joins twenty equalities with AND, one for each column, so a row matches
            // only when all of its current values equal the Original_ arguments. For example, if
            // another process changed only ENAME after the caller read the row, the ENAME test
            // fails and that row is not updated. Each name in the filter is a key of the parameter
            // table, so renaming either one means renaming the other.
            dbconnection.ExecuteNonQuery("PRM_MASTER_EMPLOYEE", " EMPID = __paramOriginal_EMPID "  +"  AND  " + " ENAME = __paramOriginal_ENAME "  +"  AND  " + " ESSN = __paramOriginal_ESSN "  +"  AND  " + " EGID = __paramOriginal_EGID "  +"  AND  " + " ESIN = __paramOriginal_ESIN "  +"  AND  " + " EPGID = __paramOriginal_EPGID "  +"  AND  " + " EGEND = __paramOriginal_EGEND "  +"  AND  " + " ERES2 = __paramOriginal_ERES2 "  +"  AND  " + " EWORK2 = __paramOriginal_EWORK2 "  +"  AND  " + " ERES3 = __paramOriginal_ERES3 "  +"  AND  " + " EWORK3 = __paramOriginal_EWORK3 "  +"  AND  " + " EUSEEMP = __paramOriginal_EUSEEMP "  +"  AND  " + " EWCST = __paramOriginal_EWCST "  +"  AND  " + " EWCCD = __paramOriginal_EWCCD "  +"  AND  " + " EFSTAT = __paramOriginal_EFSTAT "  +"  AND  " + " EEICST = __paramOriginal_EEICST "  +"  AND  " + " EPEX = __paramOriginal_EPEX "  +"  AND  " + " EPAY = __paramOriginal_EPAY "  +"  AND  " + " EPEN = __paramOriginal_EPEN "  +"  AND  " + " EHIRE = __paramOriginal_EHIRE ", parameters, columnValues, QueryType.Update, returnData, out recordsaffected);

            // As with the insert, a result table with no columns comes back as null.
            if (returnData.Columns.Count > 0)
            {
                return returnData;
            }

            return null;
        }
        /// <summary>
        /// The procedure asks the bridge to release the lock on PRM_MASTER_EMPLOYEE by running a
        /// scan with LockAction.Unlock. It takes no arguments and returns a dataset like the read
        /// procedures do.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployees_UNLOCK "),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployees_UNLOCK() AS UNLOCK PRM_MASTER_EMPLOYEE"),
        StoredProcedureTableName("PRM_MASTER_EMPLOYEE"),
        StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})
        ]
        public static DataSet spEmployees_UNLOCK(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            // The column list is left empty because this call selects no columns.
            StringCollection columns = new StringCollection();
            Hashtable parameters = new Hashtable();
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // This is the only call in this class that passes a lock action other than None. The
            // filter and sort stay empty.
            singlequeryresult = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE", "", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.Unlock, "");

            ds.Tables.Add(singlequeryresult);
            
            if (singlequeryresult != null)
            {
                ds.Tables[0].DefaultView.Sort = "";
                // The count records whatever rows the unlock scan returns, and stays zero when it
                // returns null.
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            return ds;
        }
        /// <summary>
        /// The method reads EMPID for the employees whose EMPID equals the argument and then
        /// applies the COUNT aggregate to the dataset, following the SELECT COUNT text in the
        /// attribute.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeesCountForId [!String:EMPID:Default:@EMPID]"),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeesCountForId (@EMPID System.String) AS SELECT COUNT(EMPID) FROM PRM_MASTER_EMPLOYEE WHERE EMPID=@EMPID"),
        StoredProcedureTableName("PRM_MASTER_EMPLOYEE"),
        StoredProcedureColumns(new string[] {"EMPID"}),
        StoredProcedureAliasInformation(new string[] {"EMPID"}, new string[] {"EMPID"}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})
        ]
        public static DataSet spEmployeesCountForId(string __paramEMPID, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            StringCollection columns = new StringCollection();
            // Only EMPID is requested, the one column the aggregate counts.
            columns.Add("EMPID");
            Hashtable parameters = new Hashtable();
            // The key __paramEMPID is the name used in the filter string passed to ExecuteScan
            // below, so the two must match.
            parameters.Add("__paramEMPID", __paramEMPID);
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // Unlike the other scans in this class, this one passes a filter string, which limits
            // the rows to those with a matching EMPID.
            singlequeryresult = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE", " EMPID = __paramEMPID ", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.None, "");

            ds.Tables.Add(singlequeryresult);
            
            if (singlequeryresult != null)
            {
                ds.Tables[0].DefaultView.Sort = "";
                // recordsaffected is set from the scanned rows before the aggregate step runs, so
                // it counts the matching employee rows. For example, one match gives 1 and no
                // match gives 0.
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            // Sage.LiveCode.CodeSpace.Aggregates.COUNT is applied to the dataset after the row
            // count has been read, and the same dataset object is what the method returns.
            Sage.LiveCode.CodeSpace.Aggregates.COUNT(ds);

            return ds;
        }
        /// <summary>
        /// The method returns every row of PRS_SYSTEM_PAY with five columns, ordered by PPAYID to
        /// match the ORDER BY in the attribute.
        /// </summary>
        [
        StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetPayIDList "),
        StoredProcedureOriginalQuery("CREATE PROCEDURE spGetPayIDList() AS SELECT PPAYID, PTYPE, PSAL, PDESC, PCAT FROM PRS_SYSTEM_PAY ORDER BY PPAYID"),
        StoredProcedureTableName("PRS_SYSTEM_PAY"),
        StoredProcedureColumns(new string[] {"PPAYID", "PTYPE", "PSAL", "PDESC", "PCAT"}),
        StoredProcedureAliasInformation(new string[] {"PPAYID", "PTYPE", "PSAL", "PDESC", "PCAT"}, new string[] {"PPAYID", "PTYPE", "PSAL", "PDESC", "PCAT"}, new string[] {"PRS_SYSTEM_PAY"}, new string[] {"PRS_SYSTEM_PAY"})
        ]
        public static DataSet spGetPayIDList(IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }

            // Create a dataset with one datatable.
            DataSet ds = new DataSet();
            // The columns are added in the order of the SELECT list, and PPAYID is included
            // because both the sort argument and the view sort name it.
            StringCollection columns = new StringCollection();
            columns.Add("PPAYID");
            columns.Add("PTYPE");
            columns.Add("PSAL");
            columns.Add("PDESC");
            columns.Add("PCAT");
            Hashtable parameters = new Hashtable();
            Hashtable columnExclustions = new Hashtable();
            Hashtable sortExclustions = new Hashtable();
            recordsaffected = 0;
            DataTable singlequeryresult = null;

            // The last argument names PPAYID as the sort column. The other scans in this class
            // pass an empty string there.
            singlequeryresult = dbconnection.ExecuteScan("PRS_SYSTEM_PAY", "", parameters, columnExclustions, columns, sortExclustions, Sage.LiveCode.CodeSpace.LockAction.None, "PPAYID");

            ds.Tables.Add(singlequeryresult);
            
            if (singlequeryresult != null)
            {
                // The default view is sorted ascending on PPAYID, so a caller reading through
                // DefaultView sees pay ids in order. The row count below does not depend on this
                // sort.
                ds.Tables[0].DefaultView.Sort = "PPAYID";
                recordsaffected = ds.Tables[0].Rows.Count;
            }
            
            // The sorted view belongs to the table inside the returned dataset, so callers must
            // read through DefaultView to get the PPAYID order.
            return ds;
        }
    }
}

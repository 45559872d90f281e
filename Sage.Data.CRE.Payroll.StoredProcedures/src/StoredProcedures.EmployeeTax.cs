/*
 * Reads the PRM_MASTER_EMPLOYEE_TAX table through IDataBridge.ExecuteScan with no filter, in two
 * procedures that differ only in the lock they request. Both check the connection, list the same
 * columns in the same order, pass an empty filter and empty parameter tables, and return the
 * scanned table as the dataset's only table. Each reports that table's row count in
 * recordsaffected. spEmployeeTax scans with LockAction.None. spEmployeeTax_LOCK scans with
 * LockAction.LockRecord, which matches the SELECT AND LOCK form in its original query attribute.
 */
using System.Collections;
using System.Collections.Specialized;
using Sage.LiveCode;
using System.Data;
namespace Sage.Data.CRE.Payroll
{
	/// <summary>
	/// Desktop stored procedures.
	/// </summary>
	public partial class StoredProcedures
	{
		/// <summary>
		/// The attributes describe a SELECT of the listed columns with no WHERE clause and no
		/// parameters, and the method body reproduces that with an empty filter.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeTax ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeTax () AS SELECT ETEMPID, ETLEV, ETTXID, ETAMETH, ETAAMT, ETFID, ETRECIP, ETPYTAX, ETYTAX, ETPYTXB, ETYTXBL, ETPYSUB, ETYSUBJ, ETPQTAX, ETQTAX, ETPQTXB, ETQTXBL, ETPQSUB, ETQSUBJ, ETPMTAX, ETMTAX, ETPMTXB, ETMTXBL, ETPMSUB, ETMSUBJ, ETTTAX, ETTTXBL, ETTSUBJ, ETPQSUH, ETQSUIH, ETPQSUW, ETQSUIW FROM PRM_MASTER_EMPLOYEE_TAX")]
		[StoredProcedureColumns("ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW")]
		[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_TAX")]
		[StoredProcedureAliasInformation(new string [] {"ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW"}, new string [] {"ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW"}, new string [] {"PRM_MASTER_EMPLOYEE_TAX"}, new string [] {"PRM_MASTER_EMPLOYEE_TAX"})]
		public static System.Data.DataSet spEmployeeTax(Sage.Data.CRE.Interfaces.IDataBridge dbconnection, out int recordsaffected ) 
		{
			// A null bridge stops the call with StoredProcedureException before anything is
			// allocated.
			if(dbconnection == null)
			{
				throw new StoredProcedureException(@"Bad Connection");
			}

			System.Data.DataSet dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameterInformation = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterAssignments = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterMappings = new System.Collections.Hashtable();
			// Set before the scan because out parameters must be assigned on every path. It keeps
			// 0 unless a table comes back.
			recordsaffected = 0;
			System.Data.DataTable resultTable = null;
			// The order here matches the StoredProcedureColumns attribute and both alias arrays.
			// Keeping the four in step keeps the procedure's description consistent with what it
			// actually scans.
			columns.Add("ETEMPID");
			columns.Add("ETLEV");
			columns.Add("ETTXID");
			columns.Add("ETAMETH");
			columns.Add("ETAAMT");
			columns.Add("ETFID");
			columns.Add("ETRECIP");
			columns.Add("ETPYTAX");
			columns.Add("ETYTAX");
			columns.Add("ETPYTXB");
			columns.Add("ETYTXBL");
			columns.Add("ETPYSUB");
			columns.Add("ETYSUBJ");
			columns.Add("ETPQTAX");
			columns.Add("ETQTAX");
			columns.Add("ETPQTXB");
			columns.Add("ETQTXBL");
			columns.Add("ETPQSUB");
			columns.Add("ETQSUBJ");
			columns.Add("ETPMTAX");
			columns.Add("ETMTAX");
			columns.Add("ETPMTXB");
			columns.Add("ETMTXBL");
			columns.Add("ETPMSUB");
			columns.Add("ETMSUBJ");
			columns.Add("ETTTAX");
			columns.Add("ETTTXBL");
			columns.Add("ETTSUBJ");
			columns.Add("ETPQSUH");
			columns.Add("ETQSUIH");
			columns.Add("ETPQSUW");
			columns.Add("ETQSUIW");

			// An empty filter string stands for the missing WHERE clause, so the scan covers the
			// whole table. LockAction.None requests no locking.
			resultTable = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_TAX", "", parameterInformation, parameterAssignments, columns, parameterMappings,  LockAction.None, "");
			dataset.Tables.Add(resultTable);
			if (resultTable != null)
			{
			
				// An empty Sort leaves the view unsorted. The row count becomes recordsaffected,
				// so 12 scanned rows give 12.
				dataset.Tables[0].DefaultView.Sort = @"";
				recordsaffected=dataset.Tables[0].Rows.Count;
			}
			return dataset;
		}
 
		/// <summary>
		/// Gets the PRM_MASTER_EMPLOYEE_TAX with lock.
		/// </summary>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeTax_LOCK () AS SELECT AND LOCK ETEMPID, ETLEV, ETTXID, ETAMETH, ETAAMT, ETFID, ETRECIP, ETPYTAX, ETYTAX, ETPYTXB, ETYTXBL, ETPYSUB, ETYSUBJ, ETPQTAX, ETQTAX, ETPQTXB, ETQTXBL, ETPQSUB, ETQSUBJ, ETPMTAX, ETMTAX, ETPMTXB, ETMTXBL, ETPMSUB, ETMSUBJ, ETTTAX, ETTTXBL, ETTSUBJ, ETPQSUH, ETQSUIH, ETPQSUW, ETQSUIW FROM PRM_MASTER_EMPLOYEE_TAX")]
		[StoredProcedureAliasInformation(new string [] {"ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW"}, new string [] {"ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW"}, new string [] {"PRM_MASTER_EMPLOYEE_TAX"}, new string [] {"PRM_MASTER_EMPLOYEE_TAX"})]
		[StoredProcedureColumns("ETEMPID","ETLEV","ETTXID","ETAMETH","ETAAMT","ETFID","ETRECIP","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ","ETPQTAX","ETQTAX","ETPQTXB","ETQTXBL","ETPQSUB","ETQSUBJ","ETPMTAX","ETMTAX","ETPMTXB","ETMTXBL","ETPMSUB","ETMSUBJ","ETTTAX","ETTTXBL","ETTSUBJ","ETPQSUH","ETQSUIH","ETPQSUW","ETQSUIW")]
		[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_TAX")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeTax_LOCK ")]
		public static System.Data.DataSet spEmployeeTax_LOCK(Sage.Data.CRE.Interfaces.IDataBridge dbconnection, out int recordsaffected ) 
		{
			// Same null guard as spEmployeeTax, raised before the lock scan is attempted.
			if(dbconnection == null)
			{
				throw new StoredProcedureException(@"Bad Connection");
			}

			System.Data.DataSet dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			System.Collections.Hashtable parameterInformation = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterAssignments = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterMappings = new System.Collections.Hashtable();
			recordsaffected = 0;
			System.Data.DataTable resultTable = null;
			// These are the same columns in the same order as spEmployeeTax, so both procedures
			// return tables of the same shape. A column change in one needs the matching change in
			// the other and in each procedure's attributes.
			columns.Add("ETEMPID");
			columns.Add("ETLEV");
			columns.Add("ETTXID");
			columns.Add("ETAMETH");
			columns.Add("ETAAMT");
			columns.Add("ETFID");
			columns.Add("ETRECIP");
			columns.Add("ETPYTAX");
			columns.Add("ETYTAX");
			columns.Add("ETPYTXB");
			columns.Add("ETYTXBL");
			columns.Add("ETPYSUB");
			columns.Add("ETYSUBJ");
			columns.Add("ETPQTAX");
			columns.Add("ETQTAX");
			columns.Add("ETPQTXB");
			columns.Add("ETQTXBL");
			columns.Add("ETPQSUB");
			columns.Add("ETQSUBJ");
			columns.Add("ETPMTAX");
			columns.Add("ETMTAX");
			columns.Add("ETPMTXB");
			columns.Add("ETMTXBL");
			columns.Add("ETPMSUB");
			columns.Add("ETMSUBJ");
			columns.Add("ETTTAX");
			columns.Add("ETTTXBL");
			columns.Add("ETTSUBJ");
			columns.Add("ETPQSUH");
			columns.Add("ETQSUIH");
			columns.Add("ETPQSUW");
			columns.Add("ETQSUIW");

			// LockAction.LockRecord is the only argument that differs from the plain spEmployeeTax
			// scan. The locking itself happens inside ExecuteScan, and nothing in this method
			// releases it.
			resultTable = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_TAX", "", parameterInformation, parameterAssignments, columns, parameterMappings,  LockAction.LockRecord, "");
			dataset.Tables.Add(resultTable);
			if (resultTable != null)
			{
				dataset.Tables[0].DefaultView.Sort = @"";
				// Counts the rows returned by the locking scan, the same way the plain read does.
				recordsaffected=dataset.Tables[0].Rows.Count;
			}

			return dataset;
		}
	}
}

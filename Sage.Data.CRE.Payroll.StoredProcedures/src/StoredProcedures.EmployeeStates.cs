/*
 * Exposes three static procedures over the PRM_MASTER_EMPLOYEE_STATE table, and each one wraps a
 * single IDataBridge.ExecuteScan call in a DataSet. Each procedure checks the connection, builds
 * empty parameter tables and a column list, and calls ExecuteScan with a filter string and a
 * LockAction. It then adds the returned table as the dataset's only table and reports that table's
 * row count through recordsaffected. The structure procedure asks for every listed column under a
 * fixed filter. The unlock procedure passes no columns, no filter and LockAction.Unlock. The count
 * procedure filters on employee and state, then runs a COUNT aggregate on the dataset it built.
 */
using System;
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
		/// Gets the table structure from the PRM_MASTER_EMPLOYEE_STATE mapped table.  This method can be called instead of a get and will generate and expose the columns and table self describing and executable structures.
		/// </summary>
		[StoredProcedureColumns("EMPID2","E2WORK2","E2FSTAT","E2PEX","E2TAXCD","E2TXCDA","E2TXCD3","E2TXDED","E2PERCR","E2PTCDT","E2PRCR","E2PYREG","E2YREG","E2PYOT","E2YOT","E2PYOP","E2YOP","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2PQREG","E2QREG","E2PQOT","E2QOT","E2PQOP","E2QOP","E2PQGRS","E2QGRS","E2PQRGH","E2QREGH","E2PQOTH","E2QOTH","E2PQDAY","E2QDAYS","E2PQWKS","E2QWKS","E2PMREG","E2MREG","E2PMOT","E2MOT","E2PMOP","E2MOP","E2PMGRS","E2MGRS","E2PMRGH","E2MREGH","E2PMOTH","E2MOTH","E2PMDAY","E2MDAYS","E2PMWKS","E2MWKS","E2USEFD","E2CPTAX","E2CYTAX","E2CPTXB","E2CYTXB","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPTXB","E2EYTXB","E2EPSUB","E2EYSUB","E2SPSSN")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeStatesTableStructure () AS SELECT EMPID2, E2WORK2, E2FSTAT, E2PEX, E2TAXCD, E2TXCDA, E2TXCD3, E2TXDED, E2PERCR, E2PTCDT, E2PRCR, E2PYREG, E2YREG, E2PYOT, E2YOT, E2PYOP, E2YOP, E2PYGRS, E2YGRS, E2PYRGH, E2YREGH, E2PYOTH, E2YOTH, E2PYDAY, E2YDAYS, E2PYWKS, E2YWKS, E2PQREG, E2QREG, E2PQOT, E2QOT, E2PQOP, E2QOP, E2PQGRS, E2QGRS, E2PQRGH, E2QREGH, E2PQOTH, E2QOTH, E2PQDAY, E2QDAYS, E2PQWKS, E2QWKS, E2PMREG, E2MREG, E2PMOT, E2MOT, E2PMOP, E2MOP, E2PMGRS, E2MGRS, E2PMRGH, E2MREGH, E2PMOTH, E2MOTH, E2PMDAY, E2MDAYS, E2PMWKS, E2MWKS, E2USEFD, E2CPTAX, E2CYTAX, E2CPTXB, E2CYTXB, E2CPSUB, E2CYSUB, E2EPTAX, E2EYTAX, E2EPTXB, E2EYTXB, E2EPSUB, E2EYSUB, E2SPSSN FROM PRM_MASTER_EMPLOYEE_STATE WHERE _RNF_=-1,-1")]
		[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_STATE")]
		[StoredProcedureAliasInformation(new string [] {"EMPID2","E2WORK2","E2FSTAT","E2PEX","E2TAXCD","E2TXCDA","E2TXCD3","E2TXDED","E2PERCR","E2PTCDT","E2PRCR","E2PYREG","E2YREG","E2PYOT","E2YOT","E2PYOP","E2YOP","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2PQREG","E2QREG","E2PQOT","E2QOT","E2PQOP","E2QOP","E2PQGRS","E2QGRS","E2PQRGH","E2QREGH","E2PQOTH","E2QOTH","E2PQDAY","E2QDAYS","E2PQWKS","E2QWKS","E2PMREG","E2MREG","E2PMOT","E2MOT","E2PMOP","E2MOP","E2PMGRS","E2MGRS","E2PMRGH","E2MREGH","E2PMOTH","E2MOTH","E2PMDAY","E2MDAYS","E2PMWKS","E2MWKS","E2USEFD","E2CPTAX","E2CYTAX","E2CPTXB","E2CYTXB","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPTXB","E2EYTXB","E2EPSUB","E2EYSUB","E2SPSSN"}, new string [] {"EMPID2","E2WORK2","E2FSTAT","E2PEX","E2TAXCD","E2TXCDA","E2TXCD3","E2TXDED","E2PERCR","E2PTCDT","E2PRCR","E2PYREG","E2YREG","E2PYOT","E2YOT","E2PYOP","E2YOP","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2PQREG","E2QREG","E2PQOT","E2QOT","E2PQOP","E2QOP","E2PQGRS","E2QGRS","E2PQRGH","E2QREGH","E2PQOTH","E2QOTH","E2PQDAY","E2QDAYS","E2PQWKS","E2QWKS","E2PMREG","E2MREG","E2PMOT","E2MOT","E2PMOP","E2MOP","E2PMGRS","E2MGRS","E2PMRGH","E2MREGH","E2PMOTH","E2MOTH","E2PMDAY","E2MDAYS","E2PMWKS","E2MWKS","E2USEFD","E2CPTAX","E2CYTAX","E2CPTXB","E2CYTXB","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPTXB","E2EYTXB","E2EPSUB","E2EYSUB","E2SPSSN"}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeStatesTableStructure ")]
		public static System.Data.DataSet spEmployeeStatesTableStructure(Sage.Data.CRE.Interfaces.IDataBridge dbconnection, out int recordsaffected ) 
		{
			// A null bridge is rejected with StoredProcedureException before any collection is
			// built. Callers therefore get that exception instead of a NullReferenceException from
			// the scan call.
			if(dbconnection == null)
			{
				throw new StoredProcedureException(@"Bad Connection");
			}

			System.Data.DataSet dataset = new System.Data.DataSet();
			System.Collections.Specialized.StringCollection columns = new System.Collections.Specialized.StringCollection();
			// All three tables stay empty because this procedure takes no parameters, but
			// ExecuteScan still receives each of them.
			System.Collections.Hashtable parameterInformation = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterAssignments = new System.Collections.Hashtable();
			System.Collections.Hashtable parameterMappings = new System.Collections.Hashtable();
			// An out parameter must be assigned on every return path, so it is set to 0 up front.
			// It stays 0 unless the scan returns a table whose rows are counted below.
			recordsaffected = 0;
			System.Data.DataTable resultTable = null;
			// This list matches the StoredProcedureColumns and alias attributes above name for
			// name and in the same order. A column added or removed here needs the same change in
			// those attributes so that the description and the executed scan agree.
			columns.Add("EMPID2");
			columns.Add("E2WORK2");
			columns.Add("E2FSTAT");
			columns.Add("E2PEX");
			columns.Add("E2TAXCD");
			columns.Add("E2TXCDA");
			columns.Add("E2TXCD3");
			columns.Add("E2TXDED");
			columns.Add("E2PERCR");
			columns.Add("E2PTCDT");
			columns.Add("E2PRCR");
			columns.Add("E2PYREG");
			columns.Add("E2YREG");
			columns.Add("E2PYOT");
			columns.Add("E2YOT");
			columns.Add("E2PYOP");
			columns.Add("E2YOP");
			columns.Add("E2PYGRS");
			columns.Add("E2YGRS");
			columns.Add("E2PYRGH");
			columns.Add("E2YREGH");
			columns.Add("E2PYOTH");
			columns.Add("E2YOTH");
			columns.Add("E2PYDAY");
			columns.Add("E2YDAYS");
			columns.Add("E2PYWKS");
			columns.Add("E2YWKS");
			columns.Add("E2PQREG");
			columns.Add("E2QREG");
			columns.Add("E2PQOT");
			columns.Add("E2QOT");
			columns.Add("E2PQOP");
			columns.Add("E2QOP");
			columns.Add("E2PQGRS");
			columns.Add("E2QGRS");
			columns.Add("E2PQRGH");
			columns.Add("E2QREGH");
			columns.Add("E2PQOTH");
			columns.Add("E2QOTH");
			columns.Add("E2PQDAY");
			columns.Add("E2QDAYS");
			columns.Add("E2PQWKS");
			columns.Add("E2QWKS");
			columns.Add("E2PMREG");
			columns.Add("E2MREG");
			columns.Add("E2PMOT");
			columns.Add("E2MOT");
			columns.Add("E2PMOP");
			columns.Add("E2MOP");
			columns.Add("E2PMGRS");
			columns.Add("E2MGRS");
			columns.Add("E2PMRGH");
			columns.Add("E2MREGH");
			columns.Add("E2PMOTH");
			columns.Add("E2MOTH");
			columns.Add("E2PMDAY");
			columns.Add("E2MDAYS");
			columns.Add("E2PMWKS");
			columns.Add("E2MWKS");
			columns.Add("E2USEFD");
			columns.Add("E2CPTAX");
			columns.Add("E2CYTAX");
			columns.Add("E2CPTXB");
			columns.Add("E2CYTXB");
			columns.Add("E2CPSUB");
			columns.Add("E2CYSUB");
			columns.Add("E2EPTAX");
			columns.Add("E2EYTAX");
			columns.Add("E2EPTXB");
			columns.Add("E2EYTXB");
			columns.Add("E2EPSUB");
			columns.Add("E2EYSUB");
			columns.Add("E2SPSSN");

			// The filter text is the WHERE clause of the StoredProcedureOriginalQuery attribute,
			// passed as is with no parameter substitution. LockAction.None asks the scan for no
			// lock.
			resultTable = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_STATE", " _RNF_ = -1,-1 ", parameterInformation, parameterAssignments, columns, parameterMappings,  LockAction.None, "");
			dataset.Tables.Add(resultTable);
			if (resultTable != null)
			{
			
				// An empty Sort string leaves the default view in the table's own row order.
				// recordsaffected then becomes the number of rows the scan returned; a table with
				// 3 rows gives 3.
				dataset.Tables[0].DefaultView.Sort = @"";
				recordsaffected=dataset.Tables[0].Rows.Count;
			}
			return dataset;
		}
 
		/// <summary>
		/// Unlocks the PRM_MASTER_EMPLOYEE_STATE Mapped table.
		/// </summary>
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeStates_UNLOCK ")]
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeStates_UNLOCK() AS UNLOCK PRM_MASTER_EMPLOYEE_STATE")]
		[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_STATE")]
		[StoredProcedureAliasInformation(new string [] {}, new string [] {}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"})]
		public static System.Data.DataSet spEmployeeStates_UNLOCK(Sage.Data.CRE.Interfaces.IDataBridge dbconnection, out int recordsaffected ) 
		{
			// Same connection guard as the structure procedure, and it runs before any collection
			// is allocated.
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
 
			// The column list and filter are both empty and the lock action is Unlock, so this
			// scan names no columns and no condition, only the table and the lock action. Any
			// table it returns is still added and counted like the others.
			resultTable = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_STATE", "", parameterInformation, parameterAssignments, columns, parameterMappings,  LockAction.Unlock, "");
			dataset.Tables.Add(resultTable);
			if (resultTable != null)
			{
				dataset.Tables[0].DefaultView.Sort = @"";
				recordsaffected=dataset.Tables[0].Rows.Count;
			}

			return dataset;
		}
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeStateCountForEmployeeAndState (@employeeID System.String, @state System.String) AS SELECT COUNT(E2WORK2) FROM PRM_MASTER_EMPLOYEE_STATE WHERE EMPID2=@employeeID and E2WORK2=@state")]
		[StoredProcedureColumns("E2WORK2")]
		[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_STATE")]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeStateCountForEmployeeAndState [!String:employeeID:Default:@employeeID], [!String:state:Default:@state]")]
		[StoredProcedureAliasInformation(new string [] {"E2WORK2"}, new string [] {"E2WORK2"}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"}, new string [] {"PRM_MASTER_EMPLOYEE_STATE"})]
		public static System.Data.DataSet spEmployeeStateCountForEmployeeAndState(System.String __paramemployeeID, System.String __paramstate, Sage.Data.CRE.Interfaces.IDataBridge dbconnection, out int recordsaffected ) 
		{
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
			// Only E2WORK2 is requested because the original query counts that one column.
			columns.Add("E2WORK2");
			// These keys must match the __param tokens in the filter string below letter for
			// letter, because that is how the C# arguments reach the filter. Renaming one means
			// renaming the other. Hashtable.Add accepts null values, so a null argument is passed
			// on unchecked.
			parameterInformation.Add("__paramemployeeID", __paramemployeeID);
			parameterInformation.Add("__paramstate", __paramstate);

			// For employeeID "1001" and state "CA", the filter selects rows where EMPID2 is "1001"
			// and E2WORK2 is "CA".
			resultTable = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_STATE", " EMPID2 = __paramemployeeID   AND   E2WORK2 = __paramstate ", parameterInformation, parameterAssignments, columns, parameterMappings,  LockAction.None, "");
			dataset.Tables.Add(resultTable);
			if (resultTable != null)
			{
			
				dataset.Tables[0].DefaultView.Sort = @"";
				recordsaffected=dataset.Tables[0].Rows.Count;
			}
						// The COUNT call runs after recordsaffected is set, so recordsaffected
						// holds the number of matching rows the scan returned and owes nothing to
						// this call. The call's return value is not kept.
						Sage.LiveCode.CodeSpace.Aggregates.COUNT(dataset);

			return dataset;
		}
	}


}

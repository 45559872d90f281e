using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;
using Sage.Data.CRE.Payroll;


namespace Sage.Data.CRE.Payroll
{	
	/// <summary>
	/// Payroll stored procedure maintenance class
	/// </summary>
	public partial class StoredProcedures
	{
		#region spGetTaxByTaxID
		/// <summary>
		/// Stored procedure [spGetTaxByTaxID]
		/// CREATE PROCEDURE spGetTaxByTaxID
		/// (
		///       @taxID AS System.String
		/// )
		/// AS
		/// SELECT
		/// TXID, TXDESC, TXLEV, TXTYPE, TXLTYPE, TXTBL, TXEMPLR, TXCOMP, TXDGL, TXDJC, TXDEQ, TXDBL, TXCRACT, TXDRACT, TXPHASE, TXCAT, TXCOST, TXSUPP, TXSUPF, TXPDESC, TXPCT, TXLIM, TXFID, TXEFF, TXCALC 
		///	FROM
		///		PRX_TAX_TAX 
		///	WHERE
		///		TXID=@taxID
		///
		/// </summary>
		/// <param name="__paramtaxID"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetTaxByTaxID (@taxID System.String) AS SELECT TXID, TXDESC, TXLEV, TXTYPE, TXLTYPE, TXTBL, TXEMPLR, TXCOMP, TXDGL, TXDJC, TXDEQ, TXDBL, TXCRACT, TXDRACT, TXPHASE, TXCAT, TXCOST, TXSUPP, TXSUPF, TXPDESC, TXPCT, TXLIM, TXFID, TXEFF, TXCALC FROM PRX_TAX_TAX WHERE TXID=@taxID")]
        [StoredProcedureTableName("PRX_TAX_TAX")]
        [StoredProcedureAliasInformation(new string[] {"TXID","TXDESC","TXLEV","TXTYPE","TXLTYPE","TXTBL","TXEMPLR","TXCOMP","TXDGL","TXDJC","TXDEQ","TXDBL","TXCRACT","TXDRACT","TXPHASE","TXCAT","TXCOST","TXSUPP","TXSUPF","TXPDESC","TXPCT","TXLIM","TXFID","TXEFF","TXCALC",}, new string[] {"TXID","TXDESC","TXLEV","TXTYPE","TXLTYPE","TXTBL","TXEMPLR","TXCOMP","TXDGL","TXDJC","TXDEQ","TXDBL","TXCRACT","TXDRACT","TXPHASE","TXCAT","TXCOST","TXSUPP","TXSUPF","TXPDESC","TXPCT","TXLIM","TXFID","TXEFF","TXCALC",}, new string[] {"PRX_TAX_TAX"}, new string[] {"PRX_TAX_TAX"})]
		[StoredProcedureColumns(new string[] {"TXID","TXDESC","TXLEV","TXTYPE","TXLTYPE","TXTBL","TXEMPLR","TXCOMP","TXDGL","TXDJC","TXDEQ","TXDBL","TXCRACT","TXDRACT","TXPHASE","TXCAT","TXCOST","TXSUPP","TXSUPF","TXPDESC","TXPCT","TXLIM","TXFID","TXEFF","TXCALC",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetTaxByTaxID [!String:taxID:Default:@taxID]")]
		public static DataSet spGetTaxByTaxID (string __paramtaxID, IDataBridge dbconnection, out int recordsaffected)
		{
			// Every procedure checks for a missing connection first and throws
			// StoredProcedureException before building any query objects.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			// The result is always a DataSet whose first table holds the scan result, so callers
			// read Tables[0].
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// The column order follows the SELECT list in the StoredProcedureOriginalQuery
			// attribute. Keep both in step when adding or removing a column.
			__columns.Add("TXID");
			__columns.Add("TXDESC");
			__columns.Add("TXLEV");
			__columns.Add("TXTYPE");
			__columns.Add("TXLTYPE");
			__columns.Add("TXTBL");
			__columns.Add("TXEMPLR");
			__columns.Add("TXCOMP");
			__columns.Add("TXDGL");
			__columns.Add("TXDJC");
			__columns.Add("TXDEQ");
			__columns.Add("TXDBL");
			__columns.Add("TXCRACT");
			__columns.Add("TXDRACT");
			__columns.Add("TXPHASE");
			__columns.Add("TXCAT");
			__columns.Add("TXCOST");
			__columns.Add("TXSUPP");
			__columns.Add("TXSUPF");
			__columns.Add("TXPDESC");
			__columns.Add("TXPCT");
			__columns.Add("TXLIM");
			__columns.Add("TXFID");
			__columns.Add("TXEFF");
			__columns.Add("TXCALC");
			

			// input columns here is: ["__paramtaxID"]
			Hashtable __inputColumns = new Hashtable();
			// This key must match the name used in the ExecuteScan filter below, because the
			// filter refers to the parameter by this name.
			__inputColumns.Add("__paramtaxID", __paramtaxID);

			

			// No columns are merged or aliased here, so the merge and alias tables stay empty.
			// They are still passed because ExecuteScan takes them as arguments.
			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			// recordsaffected is set to zero before the scan, so it still holds a value if no
			// table is produced. It is overwritten with the row count only when a table exists.
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The second argument is the filter text. It names __paramtaxID, the key added to
			// __inputColumns above, rather than a literal value, so that key and this filter text
			// must stay spelled the same. The scan only returns rows whose TXID equals the
			// supplied tax ID.
			__table1 = dbconnection.ExecuteScan(@"PRX_TAX_TAX", @" TXID = __paramtaxID ", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				// An empty sort keeps the rows in the order the scan returned them. The default
				// view is set up so callers can sort or filter later without touching the rows.
				__dataset.Tables[0].DefaultView.Sort = "";
				// For a select, recordsaffected is the number of rows returned. It is zero when no
				// tax record matches the ID.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spLastPRBatch
		/// <summary>
		/// Stored procedure [spLastPRBatch]
		/// CREATE PROCEDURE spLastPRBatch()
		/// AS
		/// SELECT LASTBAT
		///	FROM
		///		PRM_MASTER_PAYROLL_CONTROLS
		///
		/// </summary>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastPRBatch() AS SELECT LASTBAT FROM PRM_MASTER_PAYROLL_CONTROLS")]
        [StoredProcedureTableName("PRM_MASTER_PAYROLL_CONTROLS")]
        [StoredProcedureAliasInformation(new string[] {"LASTBAT",}, new string[] {"LASTBAT",}, new string[] {"PRM_MASTER_PAYROLL_CONTROLS"}, new string[] {"PRM_MASTER_PAYROLL_CONTROLS"})]
		[StoredProcedureColumns(new string[] {"LASTBAT",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spLastPRBatch ")]
		public static DataSet spLastPRBatch (IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// LASTBAT is the only column read, matching the single-column SELECT in the attribute.
			__columns.Add("LASTBAT");
			

			// input columns here is: []
			Hashtable __inputColumns = new Hashtable();
			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// With an empty filter and no input columns, this reads LASTBAT from every row of
			// PRM_MASTER_PAYROLL_CONTROLS. A caller wanting a single value has to pick a row from
			// the result.
			__table1 = dbconnection.ExecuteScan(@"PRM_MASTER_PAYROLL_CONTROLS", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// recordsaffected is the number of control rows read, not a batch number.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spLastPRBatch_UPDATE
		/// <summary>
		/// Stored procedure [spLastPRBatch_UPDATE]
		/// CREATE PROCEDURE spLastPRBatch_UPDATE
		///(
		///      @LASTBAT AS String 
		///)
		/// AS
		///       UPDATE PRM_MASTER_PAYROLL_CONTROLS SET    LASTBAT=@LASTBAT
		///
		/// </summary>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spLastPRBatch_UPDATE(@LASTBAT String) AS UPDATE PRM_MASTER_PAYROLL_CONTROLS SET    LASTBAT=@LASTBAT")]
        [StoredProcedureTableName("PRM_MASTER_PAYROLL_CONTROLS")]
        [StoredProcedureAliasInformation(new string[] {}, new string[] {}, new string[] {"PRM_MASTER_PAYROLL_CONTROLS"}, new string[] {"PRM_MASTER_PAYROLL_CONTROLS"})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spLastPRBatch_UPDATE [!String:LASTBAT:Default:@LASTBAT]")]
		public static DataTable spLastPRBatch_UPDATE (string __paramLASTBAT, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
			
			// An out parameter must be assigned on every path, so it is set here before the update
			// runs.
			recordsaffected = 0;

			// output columns here is: ["LASTBAT"]
			Hashtable __outputparams = new Hashtable();
			// Entries in __outputparams map each target column to its new value. Here LASTBAT
			// takes the caller's string.
			__outputparams.Add("LASTBAT", __paramLASTBAT);
			

			// input columns here is: ["__paramLASTBAT"]
			Hashtable __inputparams = new Hashtable();
			// This entry carries the same value under the parameter name that the update statement
			// uses.
			__inputparams.Add("__paramLASTBAT", __paramLASTBAT);
			DataTable __table = new DataTable();
			// The filter is empty, so the new LASTBAT value is written to every row of
			// PRM_MASTER_PAYROLL_CONTROLS, as in the UPDATE with no WHERE. The out parameter
			// recordsaffected is set by this call and replaces the zero set above.
			dbconnection.ExecuteNonQuery(@"PRM_MASTER_PAYROLL_CONTROLS", @"", __inputparams, __outputparams, QueryType.Update, __table, out recordsaffected);

			// Callers get a table only when the update produced columns in it. Otherwise they get
			// null, so they must check for null before reading the result.
			if (__table.Columns.Count > 0)
			{
				return __table;
			}

			return null;
		}

		#endregion

		#region spEmployeeStateInfo
		/// <summary>
		/// Stored procedure [spEmployeeStateInfo]
		/// CREATE PROCEDURE spEmployeeStateInfo
		///(
		///      @EmpStateTableName AS String 
		///)
		/// AS
		/// SELECT
		/// EMPID2, E2WORK2, E2TAXCD, E2TXCDA, E2TXDED, E2PYGRS, E2YGRS, E2PYRGH, E2YREGH, E2PYOTH, E2YOTH, E2PYDAY, E2YDAYS, E2PYWKS, E2YWKS, E2CPTAX, E2CYTAX, E2CPSUB, E2CYSUB, E2EPTAX, E2EYTAX, E2EPSUB, E2EYSUB 
		///	FROM
		///		@EmpStateTableName<PRM_MASTER_EMPLOYEE_STATE>
		///
		/// </summary>
		/// <param name="__paramEmpStateTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeStateInfo(@EmpStateTableName String) AS SELECT EMPID2, E2WORK2, E2TAXCD, E2TXCDA, E2TXDED, E2PYGRS, E2YGRS, E2PYRGH, E2YREGH, E2PYOTH, E2YOTH, E2PYDAY, E2YDAYS, E2PYWKS, E2YWKS, E2CPTAX, E2CYTAX, E2CPSUB, E2CYSUB, E2EPTAX, E2EYTAX, E2EPSUB, E2EYSUB FROM @EmpStateTableName<PRM_MASTER_EMPLOYEE_STATE>")]
        [StoredProcedureTableName("__paramEmpStateTableName<PRM_MASTER_EMPLOYEE_STATE>")]
        [StoredProcedureAliasInformation(new string[] {"EMPID2","E2WORK2","E2TAXCD","E2TXCDA","E2TXDED","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2CPTAX","E2CYTAX","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPSUB","E2EYSUB",}, new string[] {"EMPID2","E2WORK2","E2TAXCD","E2TXCDA","E2TXDED","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2CPTAX","E2CYTAX","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPSUB","E2EYSUB",}, new string[] {"__paramEmpStateTableName<PRM_MASTER_EMPLOYEE_STATE>"}, new string[] {"__paramEmpStateTableName<PRM_MASTER_EMPLOYEE_STATE>"})]
		[StoredProcedureColumns(new string[] {"EMPID2","E2WORK2","E2TAXCD","E2TXCDA","E2TXDED","E2PYGRS","E2YGRS","E2PYRGH","E2YREGH","E2PYOTH","E2YOTH","E2PYDAY","E2YDAYS","E2PYWKS","E2YWKS","E2CPTAX","E2CYTAX","E2CPSUB","E2CYSUB","E2EPTAX","E2EYTAX","E2EPSUB","E2EYSUB",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeStateInfo [!String:EmpStateTableName:Default:@EmpStateTableName]")]
		public static DataSet spEmployeeStateInfo (string __paramEmpStateTableName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// The column order follows the SELECT list in the attribute. EMPID2 comes first as the
			// employee key for each state row.
			__columns.Add("EMPID2");
			__columns.Add("E2WORK2");
			__columns.Add("E2TAXCD");
			__columns.Add("E2TXCDA");
			__columns.Add("E2TXDED");
			__columns.Add("E2PYGRS");
			__columns.Add("E2YGRS");
			__columns.Add("E2PYRGH");
			__columns.Add("E2YREGH");
			__columns.Add("E2PYOTH");
			__columns.Add("E2YOTH");
			__columns.Add("E2PYDAY");
			__columns.Add("E2YDAYS");
			__columns.Add("E2PYWKS");
			__columns.Add("E2YWKS");
			__columns.Add("E2CPTAX");
			__columns.Add("E2CYTAX");
			__columns.Add("E2CPSUB");
			__columns.Add("E2CYSUB");
			__columns.Add("E2EPTAX");
			__columns.Add("E2EYTAX");
			__columns.Add("E2EPSUB");
			__columns.Add("E2EYSUB");
			

			// input columns here is: ["__paramEmpStateTableName"]
			Hashtable __inputColumns = new Hashtable();
			// The caller passes a table name here, not a filter value. The empty filter in the
			// scan below means every row of that table is returned.
			__inputColumns.Add("__paramEmpStateTableName", __paramEmpStateTableName);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the key of the __inputColumns entry, not a table name. The
			// caller's string picks the table, which the attributes show as
			// PRM_MASTER_EMPLOYEE_STATE by default. Renaming either the key or this argument
			// breaks the lookup.
			__table1 = dbconnection.ExecuteScan(@"__paramEmpStateTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spEmployeeTaxInfo
		/// <summary>
		/// Stored procedure [spEmployeeTaxInfo]
		/// CREATE PROCEDURE spEmployeeTaxInfo
		///(
		///      @EmpTaxTableName AS String 
		///)
		/// AS
		/// SELECT
		/// ETEMPID, ETLEV, ETTXID, ETPYTAX, ETYTAX, ETPYTXB, ETYTXBL, ETPYSUB, ETYSUBJ 
		///	FROM
		///		@EmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>
		///
		/// </summary>
		/// <param name="__paramEmpTaxTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeTaxInfo(@EmpTaxTableName String) AS SELECT ETEMPID, ETLEV, ETTXID, ETPYTAX, ETYTAX, ETPYTXB, ETYTXBL, ETPYSUB, ETYSUBJ FROM @EmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>")]
		[StoredProcedureTableName("__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>")]
        [StoredProcedureAliasInformation(new string[] {"ETEMPID","ETLEV","ETTXID","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ",}, new string[] {"ETEMPID","ETLEV","ETTXID","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ",}, new string[] {"__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>"}, new string[] {"__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>"})]
		[StoredProcedureColumns(new string[] {"ETEMPID","ETLEV","ETTXID","ETPYTAX","ETYTAX","ETPYTXB","ETYTXBL","ETPYSUB","ETYSUBJ",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeTaxInfo [!String:EmpTaxTableName:Default:@EmpTaxTableName]")]
        public static DataSet spEmployeeTaxInfo(string __paramEmpTaxTableName, IDataBridge dbconnection, out int recordsaffected)
        {
            if (dbconnection == null)
            {
                throw new StoredProcedureException("Bad Connection");
            }


            DataSet __dataset = new DataSet();

            #region output columns
            // output columns
            StringCollection __columns = new StringCollection();
            // ETTXID is the same column that spGetDistinctEmployeeTaxIds de-duplicates.
            __columns.Add("ETEMPID");
            __columns.Add("ETLEV");
            __columns.Add("ETTXID");
            __columns.Add("ETPYTAX");
            __columns.Add("ETYTAX");
            __columns.Add("ETPYTXB");
            __columns.Add("ETYTXBL");
            __columns.Add("ETPYSUB");
            __columns.Add("ETYSUBJ");
            #endregion

            #region input columns
            // input columns here is: ["__paramEmpTaxTableName"]
            Hashtable __inputColumns = new Hashtable();
            // This key must stay spelled as in the ExecuteScan call below, which looks the table
            // name up by it.
            __inputColumns.Add("__paramEmpTaxTableName", __paramEmpTaxTableName);
            #endregion

            Hashtable __mergecolumns = new Hashtable();

            // aliased with columns here is: [].
            Hashtable __aliasedwithColumns = new Hashtable();

            recordsaffected = 0;
            // this procedure contains tables, build the query...
            DataTable __table1 = null;

            
            // The first argument is the __inputColumns key, so the caller's table name decides
            // which employee tax table is read. The filter is empty, so all rows are returned.
            __table1 = dbconnection.ExecuteScan(@"__paramEmpTaxTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
            
            __dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spEmployeePayInfo
		/// <summary>
		/// Stored procedure [spEmployeePayInfo]
		/// CREATE PROCEDURE spEmployeePayInfo
		///(
		///      @EmpPayTableName AS String 
		///)
		/// AS
		/// SELECT EPEMPID, EPPAYID, EPPYPAY, EPYPAY 
		///	FROM
		///		@EmpPayTableName<PRM_MASTER_EMPLOYEE_PAY>
		///
		/// </summary>
		/// <param name="__paramEmpPayTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeePayInfo(@EmpPayTableName String) AS SELECT EPEMPID, EPPAYID, EPPYPAY, EPYPAY FROM  @EmpPayTableName<PRM_MASTER_EMPLOYEE_PAY>")]
        [StoredProcedureTableName("__paramEmpPayTableName<PRM_MASTER_EMPLOYEE_PAY>")]
        [StoredProcedureAliasInformation(new string[] {"EPEMPID","EPPAYID","EPPYPAY","EPYPAY",}, new string[] {"EPEMPID","EPPAYID","EPPYPAY","EPYPAY",}, new string[] {"__paramEmpPayTableName<PRM_MASTER_EMPLOYEE_PAY>"}, new string[] {"__paramEmpPayTableName<PRM_MASTER_EMPLOYEE_PAY>"})]
		[StoredProcedureColumns(new string[] {"EPEMPID","EPPAYID","EPPYPAY","EPYPAY",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeePayInfo [!String:EmpPayTableName:Default:@EmpPayTableName]")]
		public static DataSet spEmployeePayInfo (string __paramEmpPayTableName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// The four columns match the SELECT list in the attribute. Keep both in step when
			// changing either.
			__columns.Add("EPEMPID");
			__columns.Add("EPPAYID");
			__columns.Add("EPPYPAY");
			__columns.Add("EPYPAY");
			

			// input columns here is: ["__paramEmpPayTableName"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramEmpPayTableName", __paramEmpPayTableName);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which pay table is read. The filter is empty, so all rows are returned.
			__table1 = dbconnection.ExecuteScan(@"__paramEmpPayTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spEmployeeFringeInfo
		/// <summary>
		/// Stored procedure [spEmployeeFringeInfo]
		/// CREATE PROCEDURE spEmployeeFringeInfo
		///(
		///      @EmpFringeTableName AS String 
		///)
		/// AS
		/// SELECT
		/// EFEMPID, EFFRGID, EFAMT, EFPYFRG, EFYFRG 
		///	FROM
		///		@EmpFringeTableName<PRM_MASTER_EMPLOYEE_FRINGE>
		///
		/// </summary>
		/// <param name="__paramEmpFringeTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeFringeInfo(@EmpFringeTableName String) AS SELECT EFEMPID, EFFRGID, EFAMT, EFPYFRG, EFYFRG FROM @EmpFringeTableName<PRM_MASTER_EMPLOYEE_FRINGE>")]
		[StoredProcedureTableName("__paramEmpFringeTableName<PRM_MASTER_EMPLOYEE_FRINGE>")]
        [StoredProcedureAliasInformation(new string[] {"EFEMPID","EFFRGID","EFAMT","EFPYFRG","EFYFRG",}, new string[] {"EFEMPID","EFFRGID","EFAMT","EFPYFRG","EFYFRG",}, new string[] {"__paramEmpFringeTableName<PRM_MASTER_EMPLOYEE_FRINGE>"}, new string[] {"__paramEmpFringeTableName<PRM_MASTER_EMPLOYEE_FRINGE>"})]
		[StoredProcedureColumns(new string[] {"EFEMPID","EFFRGID","EFAMT","EFPYFRG","EFYFRG",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeFringeInfo [!String:EmpFringeTableName:Default:@EmpFringeTableName]")]
		public static DataSet spEmployeeFringeInfo (string __paramEmpFringeTableName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// The five columns match the SELECT list in the attribute. Keep both in step when
			// changing either.
			__columns.Add("EFEMPID");
			__columns.Add("EFFRGID");
			__columns.Add("EFAMT");
			__columns.Add("EFPYFRG");
			__columns.Add("EFYFRG");
			

			// input columns here is: ["__paramEmpFringeTableName"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramEmpFringeTableName", __paramEmpFringeTableName);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which fringe table is read. The filter is empty, so all rows are returned.
			__table1 = dbconnection.ExecuteScan(@"__paramEmpFringeTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spEmployeeDeductInfo
		/// <summary>
		/// Stored procedure [spEmployeeDeductInfo]
		/// CREATE PROCEDURE spEmployeeDeductInfo
		///(
		///      @EmpDeductTableName AS String 
		///)
		/// AS
		/// SELECT
		/// EDEMPID, EDDEDID, EDPYDED, EDYDED
		///	FROM
		///		@EmpDeductTableName<PRM_MASTER_EMPLOYEE_DEDUCT>
		///
		/// </summary>
		/// <param name="__paramEmpDeductTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeeDeductInfo(@EmpDeductTableName String) AS SELECT EDEMPID, EDDEDID, EDPYDED, EDYDED FROM @EmpDeductTableName<PRM_MASTER_EMPLOYEE_DEDUCT>")]
		[StoredProcedureTableName("__paramEmpDeductTableName<PRM_MASTER_EMPLOYEE_DEDUCT>")]
        [StoredProcedureAliasInformation(new string[] {"EDEMPID","EDDEDID","EDPYDED","EDYDED",}, new string[] {"EDEMPID","EDDEDID","EDPYDED","EDYDED",}, new string[] {"__paramEmpDeductTableName<PRM_MASTER_EMPLOYEE_DEDUCT>"}, new string[] {"__paramEmpDeductTableName<PRM_MASTER_EMPLOYEE_DEDUCT>"})]
		[StoredProcedureColumns(new string[] {"EDEMPID","EDDEDID","EDPYDED","EDYDED",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeeDeductInfo [!String:EmpDeductTableName:Default:@EmpDeductTableName]")]
		public static DataSet spEmployeeDeductInfo (string __paramEmpDeductTableName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// The four columns match the SELECT list in the attribute. Keep both in step when
			// changing either.
			__columns.Add("EDEMPID");
			__columns.Add("EDDEDID");
			__columns.Add("EDPYDED");
			__columns.Add("EDYDED");
			

			// input columns here is: ["__paramEmpDeductTableName"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramEmpDeductTableName", __paramEmpDeductTableName);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which deduction table is read. The filter is empty, so all rows are returned.
			__table1 = dbconnection.ExecuteScan(@"__paramEmpDeductTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spGetDistinctEmployeeTaxIds
		/// <summary>
		/// Stored procedure [spGetDistinctEmployeeTaxIds]
		/// CREATE PROCEDURE spGetDistinctEmployeeTaxIds
		///(
		///      @EmpTaxTableName AS String 
		///)
		/// AS
		/// SELECT DISTINCT ETTXID
		///	FROM
		///		@EmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>
		///
		/// </summary>
		/// <param name="__paramEmpTaxTableName"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetDistinctEmployeeTaxIds(@EmpTaxTableName String) AS SELECT DISTINCT ETTXID FROM @EmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>")]
        [StoredProcedureTableName("__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>")]
        [StoredProcedureAliasInformation(new string[] {"ETTXID",}, new string[] {"ETTXID",}, new string[] {"__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>"}, new string[] {"__paramEmpTaxTableName<PRM_MASTER_EMPLOYEE_TAX>"})]
		[StoredProcedureColumns(new string[] {"ETTXID",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetDistinctEmployeeTaxIds [!String:EmpTaxTableName:Default:@EmpTaxTableName]")]
		public static DataSet spGetDistinctEmployeeTaxIds (string __paramEmpTaxTableName, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// Only ETTXID is read, so the distinct step compares rows on this single column.
			__columns.Add("ETTXID");
			

			// input columns here is: ["__paramEmpTaxTableName"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramEmpTaxTableName", __paramEmpTaxTableName);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The scan returns ETTXID for every row, including repeats. Duplicates are removed
			// only afterwards, by ApplyDistinct.
			__table1 = dbconnection.ExecuteScan(@"__paramEmpTaxTableName", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				// distinct rows...
				__dataset = Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(__dataset);
				// ApplyDistinct has replaced __dataset, so the sort and the row count below apply
				// to the de-duplicated result. For example, if three rows carry ETTXID values A, A
				// and B, recordsaffected is 2, not 3.
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spGetFederalEIN
		/// <summary>
		/// Stored procedure [spGetFederalEIN]
		/// CREATE PROCEDURE spGetFederalEIN
		///(
		///      @PRM_FedEmployerId AS String 
		///)
		/// AS
		/// SELECT TGFEID1
		///	FROM
		///		@PRM_FedEmployerId<PRM_MASTER_FEDERAL_EMPLOYER_ID>
		///
		/// </summary>
		/// <param name="__paramPRM_FedEmployerId"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetFederalEIN(@PRM_FedEmployerId String) AS SELECT TGFEID1 FROM @PRM_FedEmployerId<PRM_MASTER_FEDERAL_EMPLOYER_ID>")]
		[StoredProcedureTableName("__paramPRM_FedEmployerId<PRM_MASTER_FEDERAL_EMPLOYER_ID>")]
        [StoredProcedureAliasInformation(new string[] {"TGFEID1",}, new string[] {"TGFEID1",}, new string[] {"__paramPRM_FedEmployerId<PRM_MASTER_FEDERAL_EMPLOYER_ID>"}, new string[] {"__paramPRM_FedEmployerId<PRM_MASTER_FEDERAL_EMPLOYER_ID>"})]
		[StoredProcedureColumns(new string[] {"TGFEID1",	})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetFederalEIN [!String:PRM_FedEmployerId:Default:@PRM_FedEmployerId]")]
		public static DataSet spGetFederalEIN (string __paramPRM_FedEmployerId, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// TGFEID1 is the only column read, matching the SELECT list in the attribute.
			__columns.Add("TGFEID1");
			

			// input columns here is: ["__paramPRM_FedEmployerId"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramPRM_FedEmployerId", __paramPRM_FedEmployerId);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which federal employer table is read.
			__table1 = dbconnection.ExecuteScan(@"__paramPRM_FedEmployerId", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spGetCurrentYear
		/// <summary>
		/// Stored procedure [spGetCurrentYear]
		/// CREATE PROCEDURE spGetCurrentYear
		///(
		///      @PRM_PayrollControls AS String 
		///)
		/// AS
		/// SELECT CURYR
		///	FROM
		///		@PRM_PayrollControls<PRM_MASTER_PAYROLL_CONTROLS>
		///
		/// </summary>
		/// <param name="__paramPRM_PayrollControls"></param>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCurrentYear(@PRM_PayrollControls String) AS SELECT CURYR FROM @PRM_PayrollControls<PRM_MASTER_PAYROLL_CONTROLS>")]
        [StoredProcedureTableName("__paramPRM_PayrollControls<PRM_MASTER_PAYROLL_CONTROLS>")]
        [StoredProcedureAliasInformation(new string[] {"CURYR",}, new string[] {"CURYR",}, new string[] {"__paramPRM_PayrollControls<PRM_MASTER_PAYROLL_CONTROLS>"}, new string[] {"__paramPRM_PayrollControls<PRM_MASTER_PAYROLL_CONTROLS>"})]
		[StoredProcedureColumns(new string[] {"CURYR",	})]
		[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetCurrentYear [!String:PRM_PayrollControls:Default:@PRM_PayrollControls]")]
		public static DataSet spGetCurrentYear (string __paramPRM_PayrollControls, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			// CURYR is the only column read. If the table has several rows, the caller receives
			// one value per row.
			__columns.Add("CURYR");
			

			// input columns here is: ["__paramPRM_PayrollControls"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramPRM_PayrollControls", __paramPRM_PayrollControls);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which payroll controls table is read for CURYR.
			__table1 = dbconnection.ExecuteScan(@"__paramPRM_PayrollControls", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion

		#region spGetCompanyInformation
		/// <summary>
		/// Stored procedure [spGetCompanyInformation]
		/// CREATE PROCEDURE spGetCompanyInformation
		///(
		///      @CTL_COMP_INFO AS String 
		///)
		/// AS
		/// SELECT *
		///	FROM
		///		@CTL_COMP_INFO<CTL_TS_COMPANY_INFORMATION>
		///
		/// </summary>
		/// <param name="dbconnection">The valid connection to the database which the stored procedure will be executed against</param>
		/// <param name="recordsaffected">The number of records affected by the stored procedure</param>
		/// <returns>DataSet</returns>
		[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetCompanyInformation(@CTL_COMP_INFO String) AS SELECT * FROM @CTL_COMP_INFO<CTL_TS_COMPANY_INFORMATION>")]
        [StoredProcedureTableName("__paramCTL_COMP_INFO<CTL_TS_COMPANY_INFORMATION>")]
        [StoredProcedureAliasInformation(new string[] {"*",}, new string[] {"*",}, new string[] {"__paramCTL_COMP_INFO<CTL_TS_COMPANY_INFORMATION>"}, new string[] {"__paramCTL_COMP_INFO<CTL_TS_COMPANY_INFORMATION>"})]
		[StoredProcedureColumns(new string[] {"*",	})]
        [StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetCompanyInformation [!String:CTL_COMP_INFO:Default:@CTL_COMP_INFO]")]
		public static DataSet spGetCompanyInformation (string __paramCTL_COMP_INFO, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");			
			}
							
			
			// No output columns are added to __columns, unlike the other procedures. This matches
			// the SELECT * query and the "*" column entry in the attributes.
			DataSet __dataset = new DataSet();

			// output columns
			StringCollection __columns = new StringCollection();
			

			// input columns here is: ["__paramCTL_COMP_INFO"]
			Hashtable __inputColumns = new Hashtable();
			__inputColumns.Add("__paramCTL_COMP_INFO", __paramCTL_COMP_INFO);

			

			Hashtable __mergecolumns = new Hashtable();

			// aliased with columns here is: [].
			Hashtable __aliasedwithColumns=new Hashtable();
			
			recordsaffected = 0;
			// this procedure contains tables, build the query...
			DataTable __table1 = null;
					
			// The first argument is the __inputColumns key, so the caller's table name decides
			// which company table is read.
			__table1 = dbconnection.ExecuteScan(@"__paramCTL_COMP_INFO", @"", __inputColumns, __mergecolumns, __columns, __aliasedwithColumns, LockAction.NoLock, "");
							
			__dataset.Tables.Add(__table1);

			// add a default view in case the user must process the result...
			if (__table1 != null)
			{
				__dataset.Tables[0].DefaultView.Sort = "";
				// recordsaffected counts the rows read, whatever columns they carry.
				recordsaffected = __dataset.Tables[0].Rows.Count;
			}

			return __dataset;
		}

		#endregion
	}
}

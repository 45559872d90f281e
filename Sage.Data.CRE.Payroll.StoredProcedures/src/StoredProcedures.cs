/*
 * Exposes payroll table reads, settings updates and file creation as static methods, each taking
 * an IDataBridge and reporting a count through recordsaffected. The read methods build a column
 * list and empty parameter, alias and order lookups, call ExecuteScan under LockAction.ReadLock,
 * wrap the returned table in a new DataSet and count its rows. The update methods load the same
 * values into two hashtables, one keyed by column name and one by "__param" plus that name, call
 * ExecuteNonQuery with QueryType.Update, and return the DataTable they supplied only if it gained
 * columns. The two create methods call CreateFile once and report one record. Every method throws
 * StoredProcedureException on a null connection before touching the bridge, and its attributes
 * record its table, query text and call string.
 */
using System;
using System.Data;
using System.Collections.Specialized;
using System.Collections;
using Sage.LiveCode.CodeSpace;
using Sage.Data.CRE;
using Sage.Data.CRE.Interfaces;
using Sage.Data.CRE.Payroll;

namespace Sage.Data.CRE.Payroll
{
   /// <summary>
   /// Provides the definition for the stored procedures
   /// </summary>
	public partial class StoredProcedures
	{

   [StoredProcedureTableNameAttribute("PRS_SYSTEM_GL_ENTRY_SETTINGS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRIntercompanyAccounts_UPDATE(@HDUETO String, @HDFROM String) AS UPDATE PRS_SYSTEM_GL_ENTRY_SETTINGS SET    HDUETO=@HDUETO, HDFROM=@HDFROM")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRIntercompanyAccounts_UPDATE [!String:HDUETO:Default:@HDUETO], [!String:HDFROM:Default:@HDFROM]")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PRS_SYSTEM_GL_ENTRY_SETTINGS"}, new string[] {"PRS_SYSTEM_GL_ENTRY_SETTINGS"})]

		public static DataTable spPRIntercompanyAccounts_UPDATE(string __paramHDUETO, string __paramHDFROM, IDataBridge dbconnection, out int recordsaffected)
		{
			// Checked first so a missing bridge surfaces as a StoredProcedureException instead of
			// a null reference at the ExecuteNonQuery call.
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// An out parameter must be assigned on every path; ExecuteNonQuery takes it as out as
			// well, so it must assign its own count there.
			recordsaffected = 0;

			// alias maps each column in the recorded SET list to its new value, with keys spelled
			// exactly as in that query.
			Hashtable alias = new Hashtable();
			alias.Add("HDUETO", __paramHDUETO);
			alias.Add("HDFROM", __paramHDFROM);


			// parameters carries the same two values again, keyed by the C# argument names, so the
			// bridge receives each value under two keys. The keys are distinct, so Hashtable.Add
			// cannot throw for a duplicate here.
			Hashtable parameters = new Hashtable();
			parameters.Add("__paramHDUETO", __paramHDUETO);
			parameters.Add("__paramHDFROM", __paramHDFROM);

			// An empty table goes into ExecuteNonQuery, and whether it comes back with columns
			// decides the return value below.
			DataTable result = new DataTable();

			// The second argument is an empty string, and the affected count comes back through
			// recordsaffected.
			dbconnection.ExecuteNonQuery("PRS_SYSTEM_GL_ENTRY_SETTINGS", "", parameters, alias, QueryType.Update, result, out recordsaffected);


			// A table that gained no columns yields null even when rows were updated. For example,
			// an update touching 1 row that adds no columns returns null with recordsaffected
			// equal to 1.
			if (result.Columns.Count > 0)
			{
				return result;
			}
			
			return null;
		}

   /// <summary>
   /// Reads every column of PRS_SYSTEM_CM_SETTINGS. Where the attributes list "*", the code adds no
   /// names to columns, so ExecuteScan receives an empty column collection.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_CM_SETTINGS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRCMSettings () AS SELECT * FROM PRS_SYSTEM_CM_SETTINGS")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRCMSettings ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PRS_SYSTEM_CM_SETTINGS"}, new string[] {"PRS_SYSTEM_CM_SETTINGS"})]
   [StoredProcedureColumnsAttribute(new string[] {"*"})]
		public static DataSet spPRCMSettings(IDataBridge dbconnection, out int recordsaffected)
		{

			// All five containers are created before the connection check. parameters, alias and
			// orderBy stay empty because the recorded query has no arguments, aliases or ORDER BY.
			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Gives the out value 0 for the case where the scan yields no table, because the row
			// count below is only assigned inside the null check.
			recordsaffected = 0;

			DataTable result = null;

			// ExecuteScan receives the table name, an empty second argument, the empty lookups and
			// a read lock, and its table becomes the only table in packet.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_CM_SETTINGS", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// Only a returned table has its view reset and its rows counted. With 3 rows in the
			// table, recordsaffected becomes 3.
			if (result != null)
			{
				// An empty Sort leaves DefaultView in the table's own row order, which matches the
				// empty orderBy passed to the scan.
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Sets both boolean flags of PRS_SYSTEM_CM_SETTINGS in one update with no WHERE clause. The
   /// System.Boolean parameters of the recorded query appear as Boolean in the call string.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_CM_SETTINGS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRCMSettings_UPDATE (@HVOIDED System.Boolean,@HMANUAL System.Boolean) AS UPDATE PRS_SYSTEM_CM_SETTINGS SET  HVOIDED=@HVOIDED, HMANUAL=@HMANUAL")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRCMSettings_UPDATE [!Boolean:HVOIDED:Default:@HVOIDED], [!Boolean:HMANUAL:Default:@HMANUAL]")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PRS_SYSTEM_CM_SETTINGS"}, new string[] {"PRS_SYSTEM_CM_SETTINGS"})]

		public static DataTable spPRCMSettings_UPDATE(bool __paramHVOIDED, bool __paramHMANUAL, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			// The bool arguments are boxed into alias under the column names HVOIDED and HMANUAL.
			Hashtable alias = new Hashtable();
			alias.Add("HVOIDED", __paramHVOIDED);
			alias.Add("HMANUAL", __paramHMANUAL);


			// The same two values again, under the "__param"-prefixed argument names.
			Hashtable parameters = new Hashtable();
			parameters.Add("__paramHVOIDED", __paramHVOIDED);
			parameters.Add("__paramHMANUAL", __paramHMANUAL);

			DataTable result = new DataTable();

			// The affected count is whatever ExecuteNonQuery reports through its out argument; the
			// 0 set above only holds until this call assigns it.
			dbconnection.ExecuteNonQuery("PRS_SYSTEM_CM_SETTINGS", "", parameters, alias, QueryType.Update, result, out recordsaffected);


			// Returns null unless ExecuteNonQuery added at least one column to result.
			if (result.Columns.Count > 0)
			{
				return result;
			}
			
			return null;
		}

   /// <summary>
   /// Full-row read of PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS. It uses the same scan, wrap and count
   /// steps as spPRCMSettings, with "*" again meaning an empty columns collection.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRBLDistributionControls () AS SELECT * FROM PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRBLDistributionControls ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS"}, new string[] {"PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS"})]
   [StoredProcedureColumnsAttribute(new string[] {"*"})]
		public static DataSet spPRBLDistributionControls(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Returned table is added to packet as its first and only table, which is where the
			// count below reads from.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// The count is the row total of that single table, so an empty table gives 0.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Updates the three boolean distribution flags BLEMP, BLTAX and BLFRG with no WHERE clause. The
   /// argument order matches the parameter order in the call string.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRBLDistributionControls_UPDATE (@BLEMP System.Boolean,@BLTAX System.Boolean,@BLFRG System.Boolean) AS UPDATE PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS SET  BLEMP=@BLEMP, BLTAX=@BLTAX, BLFRG=@BLFRG")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRBLDistributionControls_UPDATE [!Boolean:BLEMP:Default:@BLEMP], [!Boolean:BLTAX:Default:@BLTAX], [!Boolean:BLFRG:Default:@BLFRG]")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS"}, new string[] {"PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS"})]

		public static DataTable spPRBLDistributionControls_UPDATE(bool __paramBLEMP, bool __paramBLTAX, bool __paramBLFRG, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			// One alias per SET column. The same three names appear in the signature, in both
			// hashtables and in each attribute string.
			Hashtable alias = new Hashtable();
			alias.Add("BLEMP", __paramBLEMP);
			alias.Add("BLTAX", __paramBLTAX);
			alias.Add("BLFRG", __paramBLFRG);


			// Parameter keys are the C# argument names, one for each alias above.
			Hashtable parameters = new Hashtable();
			parameters.Add("__paramBLEMP", __paramBLEMP);
			parameters.Add("__paramBLTAX", __paramBLTAX);
			parameters.Add("__paramBLFRG", __paramBLFRG);

			DataTable result = new DataTable();

			// QueryType.Update against PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS; recordsaffected takes
			// the bridge's count.
			dbconnection.ExecuteNonQuery("PRS_SYSTEM_BL_DISTRIBUTION_CONTROLS", "", parameters, alias, QueryType.Update, result, out recordsaffected);


			// Result is returned only when the bridge gave it columns; otherwise the caller
			// receives null.
			if (result.Columns.Count > 0)
			{
				return result;
			}
			
			return null;
		}

   /// <summary>
   /// Full-row read of PRS_SYSTEM_JC_ENTRY_SETTINGS, built the same way as the other "*" reads in
   /// this class.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_JC_ENTRY_SETTINGS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRJCEntrySettings () AS SELECT * FROM PRS_SYSTEM_JC_ENTRY_SETTINGS")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRJCEntrySettings ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"*"}, new string[] {"*"}, new string[] {"PRS_SYSTEM_JC_ENTRY_SETTINGS"}, new string[] {"PRS_SYSTEM_JC_ENTRY_SETTINGS"})]
   [StoredProcedureColumnsAttribute(new string[] {"*"})]
		public static DataSet spPRJCEntrySettings(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// The scan runs under a read lock with no column names, parameters or ordering.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_JC_ENTRY_SETTINGS", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// When the scan returns a table, its view sort is cleared and recordsaffected becomes
			// its row count.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Updates four boolean job cost flags, HJCEMP, HJCFRG, HJCPAY and HJCIMP, with no WHERE clause.
   /// Arguments follow the order of the recorded SET list.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_JC_ENTRY_SETTINGS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRJCEntrySettings_UPDATE (@HJCEMP System.Boolean,@HJCFRG System.Boolean,@HJCPAY System.Boolean,@HJCIMP System.Boolean) AS UPDATE PRS_SYSTEM_JC_ENTRY_SETTINGS SET  HJCEMP=@HJCEMP, HJCFRG=@HJCFRG, HJCPAY=@HJCPAY, HJCIMP=@HJCIMP")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRJCEntrySettings_UPDATE [!Boolean:HJCEMP:Default:@HJCEMP], [!Boolean:HJCFRG:Default:@HJCFRG], [!Boolean:HJCPAY:Default:@HJCPAY], [!Boolean:HJCIMP:Default:@HJCIMP]")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {"PRS_SYSTEM_JC_ENTRY_SETTINGS"}, new string[] {"PRS_SYSTEM_JC_ENTRY_SETTINGS"})]

		public static DataTable spPRJCEntrySettings_UPDATE(bool __paramHJCEMP, bool __paramHJCFRG, bool __paramHJCPAY, bool __paramHJCIMP, IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			// Four column-named aliases, one per flag, in SET-list order.
			Hashtable alias = new Hashtable();
			alias.Add("HJCEMP", __paramHJCEMP);
			alias.Add("HJCFRG", __paramHJCFRG);
			alias.Add("HJCPAY", __paramHJCPAY);
			alias.Add("HJCIMP", __paramHJCIMP);


			// The matching four values keyed by "__param" plus the column name.
			Hashtable parameters = new Hashtable();
			parameters.Add("__paramHJCEMP", __paramHJCEMP);
			parameters.Add("__paramHJCFRG", __paramHJCFRG);
			parameters.Add("__paramHJCPAY", __paramHJCPAY);
			parameters.Add("__paramHJCIMP", __paramHJCIMP);

			DataTable result = new DataTable();

			// Update call against PRS_SYSTEM_JC_ENTRY_SETTINGS; the count comes back through
			// recordsaffected.
			dbconnection.ExecuteNonQuery("PRS_SYSTEM_JC_ENTRY_SETTINGS", "", parameters, alias, QueryType.Update, result, out recordsaffected);


			// Null when result gained no columns, even for a successful update.
			if (result.Columns.Count > 0)
			{
				return result;
			}
			
			return null;
		}

   /// <summary>
   /// Reads only TGST and TGSDESC from PRX_TAX_STATE_TAX_GROUP. The names added to columns follow
   /// the order of the StoredProcedureColumnsAttribute array.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRX_TAX_STATE_TAX_GROUP")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRStateTaxGroup() AS SELECT TGST,TGSDESC FROM PRX_TAX_STATE_TAX_GROUP")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRStateTaxGroup ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"TGST","TGSDESC"}, new string[] {"TGST","TGSDESC"}, new string[] {"PRX_TAX_STATE_TAX_GROUP"}, new string[] {"PRX_TAX_STATE_TAX_GROUP"})]
   [StoredProcedureColumnsAttribute(new string[] {"TGST","TGSDESC"})]
		public static DataSet spPRStateTaxGroup(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// These two names are the fields the recorded SELECT lists, passed to ExecuteScan in
			// that order.
			columns.Add("TGST");
			columns.Add("TGSDESC");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Scan of PRX_TAX_STATE_TAX_GROUP under a read lock with the two-column list.
			result = dbconnection.ExecuteScan("PRX_TAX_STATE_TAX_GROUP", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// Row count is set only for a returned table; otherwise it stays 0.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Reads TGCITY and TGCDESC from PRX_TAX_LOCAL_TAX_GROUP, following the same steps as
   /// spPRStateTaxGroup.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRX_TAX_LOCAL_TAX_GROUP")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRLocalTaxGroup() AS SELECT TGCITY,TGCDESC FROM PRX_TAX_LOCAL_TAX_GROUP")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRLocalTaxGroup ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"TGCITY","TGCDESC"}, new string[] {"TGCITY","TGCDESC"}, new string[] {"PRX_TAX_LOCAL_TAX_GROUP"}, new string[] {"PRX_TAX_LOCAL_TAX_GROUP"})]
   [StoredProcedureColumnsAttribute(new string[] {"TGCITY","TGCDESC"})]
		public static DataSet spPRLocalTaxGroup(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// Column names in the same order as the attribute array and the recorded SELECT.
			columns.Add("TGCITY");
			columns.Add("TGCDESC");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Scan of PRX_TAX_LOCAL_TAX_GROUP under a read lock.
			result = dbconnection.ExecuteScan("PRX_TAX_LOCAL_TAX_GROUP", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// The count is the number of rows in the returned local tax group table.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   [StoredProcedureTableNameAttribute("__paramtableName<PRS_SYSTEM_COST_CODE_WORKERS_COMP>")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPRCostCodeWorkersCompGroup(@tableName String) AS SELECT  DISTINCT PWGRP FROM    @tableName<PRS_SYSTEM_COST_CODE_WORKERS_COMP>")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPRCostCodeWorkersCompGroup [!String:tableName:Default:@tableName]")]
   [StoredProcedureAliasInformationAttribute(new string[] {"PWGRP"}, new string[] {"PWGRP"}, new string[] {"__paramtableName<PRS_SYSTEM_COST_CODE_WORKERS_COMP>"}, new string[] {"__paramtableName<PRS_SYSTEM_COST_CODE_WORKERS_COMP>"})]
   [StoredProcedureColumnsAttribute(new string[] {"PWGRP"})]
		public static DataSet spPRCostCodeWorkersCompGroup(string __paramtableName, IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			columns.Add("PWGRP");
			Hashtable parameters = new Hashtable();
			// The caller's table name is stored under "__paramtableName", the same string passed
			// as the table argument of ExecuteScan below.
			parameters.Add("__paramtableName", __paramtableName);
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// The table argument is the literal key "__paramtableName", not the caller's value;
			// the value reaches the bridge only through parameters under that key.
			result = dbconnection.ExecuteScan("__paramtableName", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			if (result != null)
			{
				// The recorded DISTINCT is applied after the scan by replacing packet with the
				// DataSet that ApplyDistinct returns. The sort reset and row count below therefore
				// read Tables[0] of that returned set, not of the raw scan.
				packet = Sage.LiveCode.CodeSpace.Distinct.ApplyDistinct(packet);

				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Creates MASTER.PRM. There is no table-name attribute, and all four alias arrays are empty
   /// because nothing is selected or updated.
   /// </summary>
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreatePRM() AS CREATE FILE \"MASTER.PRM\" WITH \"PRM,0\"")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spCreatePRM ")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {}, new string[] {})]
		public static void spCreatePRM(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			// Holds 0 until CreateFile returns, and an exception from CreateFile propagates with
			// no count delivered.
			recordsaffected = 0;

			// File name, type string and 0 taken from the recorded WITH "PRM,0" clause.
			dbconnection.CreateFile("MASTER.PRM", "PRM", 0);

			// Reports one record once CreateFile returns; no value from CreateFile is read.
			recordsaffected = 1;
		}

   /// <summary>
   /// Creates SYSTEM.PRS in the same way spCreatePRM creates MASTER.PRM, with WITH "PRS,0" mapped
   /// onto the last two CreateFile arguments.
   /// </summary>
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCreatePRS() AS CREATE FILE \"SYSTEM.PRS\" WITH \"PRS,0\"")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spCreatePRS ")]
   [StoredProcedureAliasInformationAttribute(new string[] {}, new string[] {}, new string[] {}, new string[] {})]
		public static void spCreatePRS(IDataBridge dbconnection, out int recordsaffected)
		{
			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			// File name, type string and 0 from the recorded CREATE FILE clause.
			dbconnection.CreateFile("SYSTEM.PRS", "PRS", 0);

			// One record is reported once CreateFile returns without throwing.
			recordsaffected = 1;
		}

   /// <summary>
   /// Reads fourteen summary columns from PRM_MASTER_EMPLOYEE. The order of the attributes differs
   /// from the other methods, but the column arrays and the columns collection list the same names
   /// in the same order.
   /// </summary>
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeesSummary ")]
   [StoredProcedureTableNameAttribute("PRM_MASTER_EMPLOYEE")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spEmployeesSummary () AS SELECT EMPID, ENAME, ETITLE, EOCCUP, EPHONE, EEMAIL, EPGID, EDEPT, EREHIRE, ETERM, ECCLASS, EUNION, ELOCAL, ECLASS FROM PRM_MASTER_EMPLOYEE")]
   [StoredProcedureAliasInformationAttribute(new string[] {"EMPID","ENAME","ETITLE","EOCCUP","EPHONE","EEMAIL","EPGID","EDEPT","EREHIRE","ETERM","ECCLASS","EUNION","ELOCAL","ECLASS"}, new string[] {"EMPID","ENAME","ETITLE","EOCCUP","EPHONE","EEMAIL","EPGID","EDEPT","EREHIRE","ETERM","ECCLASS","EUNION","ELOCAL","ECLASS"}, new string[] {"PRM_MASTER_EMPLOYEE"}, new string[] {"PRM_MASTER_EMPLOYEE"})]
   [StoredProcedureColumnsAttribute(new string[] {"EMPID","ENAME","ETITLE","EOCCUP","EPHONE","EEMAIL","EPGID","EDEPT","EREHIRE","ETERM","ECCLASS","EUNION","ELOCAL","ECLASS"})]
		public static DataSet spEmployeesSummary(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// Fourteen names in the recorded SELECT order; ECCLASS and ECLASS are two separate
			// columns.
			columns.Add("EMPID");
			columns.Add("ENAME");
			columns.Add("ETITLE");
			columns.Add("EOCCUP");
			columns.Add("EPHONE");
			columns.Add("EEMAIL");
			columns.Add("EPGID");
			columns.Add("EDEPT");
			columns.Add("EREHIRE");
			columns.Add("ETERM");
			columns.Add("ECCLASS");
			columns.Add("EUNION");
			columns.Add("ELOCAL");
			columns.Add("ECLASS");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Scan of PRM_MASTER_EMPLOYEE with the fourteen-column list and no filter or ordering.
			result = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// recordsaffected becomes the employee row count when a table is returned.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Reads DEPT and DNAME from PRS_SYSTEM_DEPARTMENT through the named-column scan pattern.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_DEPARTMENT")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spDepartments() AS SELECT DEPT, DNAME FROM PRS_SYSTEM_DEPARTMENT")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spDepartments ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"DEPT","DNAME"}, new string[] {"DEPT","DNAME"}, new string[] {"PRS_SYSTEM_DEPARTMENT"}, new string[] {"PRS_SYSTEM_DEPARTMENT"})]
   [StoredProcedureColumnsAttribute(new string[] {"DEPT","DNAME"})]
		public static DataSet spDepartments(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// The two column names, in the order of the recorded SELECT.
			columns.Add("DEPT");
			columns.Add("DNAME");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Read-locked scan of the department table.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_DEPARTMENT", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// Sort cleared and rows counted only for a returned table.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Reads GROUP and GNAME from PRS_SYSTEM_PAY_GROUP. Its attributes appear in a different order,
   /// with the same content shape as the other reads.
   /// </summary>
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spPayGroups() AS SELECT GROUP, GNAME FROM PRS_SYSTEM_PAY_GROUP")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spPayGroups ")]
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_PAY_GROUP")]
   [StoredProcedureColumnsAttribute(new string[] {"GROUP","GNAME"})]
   [StoredProcedureAliasInformationAttribute(new string[] {"GROUP","GNAME"}, new string[] {"GROUP","GNAME"}, new string[] {"PRS_SYSTEM_PAY_GROUP"}, new string[] {"PRS_SYSTEM_PAY_GROUP"})]
		public static DataSet spPayGroups(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// "GROUP" is passed as a plain column name string, just as it is written in the
			// recorded query.
			columns.Add("GROUP");
			columns.Add("GNAME");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Read-locked scan of the pay group table with the two-column list.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_PAY_GROUP", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// The count is the number of pay group rows returned.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Reads CCID and CCDESC from PRS_SYSTEM_CERTIFIED_CLASS using the named-column scan pattern.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_CERTIFIED_CLASS")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spCertifiedClass () AS SELECT CCID, CCDESC FROM PRS_SYSTEM_CERTIFIED_CLASS")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spCertifiedClass ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"CCID","CCDESC"}, new string[] {"CCID","CCDESC"}, new string[] {"PRS_SYSTEM_CERTIFIED_CLASS"}, new string[] {"PRS_SYSTEM_CERTIFIED_CLASS"})]
   [StoredProcedureColumnsAttribute(new string[] {"CCID","CCDESC"})]
		public static DataSet spCertifiedClass(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// Column names match the attribute array order.
			columns.Add("CCID");
			columns.Add("CCDESC");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Read-locked scan of the certified class table.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_CERTIFIED_CLASS", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// The count is set from the returned table's rows, and stays 0 without one.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			return packet;
		}

   /// <summary>
   /// Reads UNID and UNDESC from PRS_SYSTEM_UNION, the last of the named-column reads.
   /// </summary>
   [StoredProcedureTableNameAttribute("PRS_SYSTEM_UNION")]
   [StoredProcedureOriginalQueryAttribute("CREATE PROCEDURE spUnion () AS SELECT UNID, UNDESC FROM PRS_SYSTEM_UNION")]
   [StoredProcedureCallAttribute("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spUnion ")]
   [StoredProcedureAliasInformationAttribute(new string[] {"UNID","UNDESC"}, new string[] {"UNID","UNDESC"}, new string[] {"PRS_SYSTEM_UNION"}, new string[] {"PRS_SYSTEM_UNION"})]
   [StoredProcedureColumnsAttribute(new string[] {"UNID","UNDESC"})]
		public static DataSet spUnion(IDataBridge dbconnection, out int recordsaffected)
		{

			DataSet packet = new DataSet();
			StringCollection columns = new StringCollection();
			// The two union fields, in the order of the recorded SELECT.
			columns.Add("UNID");
			columns.Add("UNDESC");
			Hashtable parameters = new Hashtable();
			Hashtable alias = new Hashtable();
			Hashtable orderBy = new Hashtable();

			if (dbconnection == null)
			{
				throw new StoredProcedureException("Bad Connection");
			}

			recordsaffected = 0;

			DataTable result = null;

			// Read-locked scan of PRS_SYSTEM_UNION with an empty second argument and no ordering.
			result = dbconnection.ExecuteScan("PRS_SYSTEM_UNION", "", parameters, alias, columns, orderBy, LockAction.ReadLock, "");

			packet.Tables.Add(result);

			// Only a returned table has its view sort cleared and its rows counted.
			if (result != null)
			{
				packet.Tables[0].DefaultView.Sort = "";
				recordsaffected = packet.Tables[0].Rows.Count;
			}

			// The DataSet returned to the caller holds the scanned table as Tables[0].
			return packet;
		}




	}
}

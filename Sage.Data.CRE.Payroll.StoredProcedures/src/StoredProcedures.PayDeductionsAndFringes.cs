/*
 * Each method here runs one fixed read on a payroll table through the IDataBridge passed in, and
 * hands the rows back as a DataSet. The methods all follow the same order of steps. They reject a
 * null bridge, then name the columns to fetch, put any arguments in a Hashtable keyed by the names
 * used in a filter string, and call ExecuteScan once. They place the returned DataTable as
 * Tables[0] of a new DataSet, set its default view's sort, and report the row count through
 * recordsaffected. The two count methods then pass the DataSet to Aggregates.COUNT. No state is
 * kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Collections;
using Sage.Data.CRE;
using System.Collections.Specialized;

namespace Sage.Data.CRE.Payroll
{
/// <summary>
/// A class representing the database stored procedures for assembly Sage.Data.CRE.Payroll.StoredProcedures
/// </summary>
public partial class StoredProcedures
{
	/// <summary>
	/// Fetches one pay definition from PRS_SYSTEM_PAY whose PPAYID equals the given id. The column
	/// names in the attributes above repeat, in the same order, the 42 names added to columnList
	/// below, so a column added or dropped here has to change in every one of those lists.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetPayByPayID [!String:payID:Default:@payID]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetPayByPayID (@payID System.String) AS SELECT PPAYID, PDESC, PTYPE, PIO, PSAL, PUNITS, PWAOT, PEIHRS, PORD, PSUP, PYTD, PPDESC, PDGL, PDJC, PDEQ, PDBL, PDRACCT, PCRACCT, PCAT, PCALC, PFACTOR, PREGID, PAMT, PFID, PEX11, PEX12, PEX13, PEX21, PEX22, PEX23, PEX31, PEX32, PEX33, PEX11E, PEX12E, PEX13E, PEX21E, PEX22E, PEX23E, PEX31E, PEX32E, PEX33E FROM PRS_SYSTEM_PAY WHERE PPAYID=@payID")]
	[StoredProcedureAliasInformation(new string[]{"PPAYID", "PDESC", "PTYPE", "PIO", "PSAL", "PUNITS", "PWAOT", "PEIHRS", "PORD", "PSUP", "PYTD", "PPDESC", "PDGL", "PDJC", "PDEQ", "PDBL", "PDRACCT", "PCRACCT", "PCAT", "PCALC", "PFACTOR", "PREGID", "PAMT", "PFID", "PEX11", "PEX12", "PEX13", "PEX21", "PEX22", "PEX23", "PEX31", "PEX32", "PEX33", "PEX11E", "PEX12E", "PEX13E", "PEX21E", "PEX22E", "PEX23E", "PEX31E", "PEX32E", "PEX33E" }, new string[]{"PPAYID", "PDESC", "PTYPE", "PIO", "PSAL", "PUNITS", "PWAOT", "PEIHRS", "PORD", "PSUP", "PYTD", "PPDESC", "PDGL", "PDJC", "PDEQ", "PDBL", "PDRACCT", "PCRACCT", "PCAT", "PCALC", "PFACTOR", "PREGID", "PAMT", "PFID", "PEX11", "PEX12", "PEX13", "PEX21", "PEX22", "PEX23", "PEX31", "PEX32", "PEX33", "PEX11E", "PEX12E", "PEX13E", "PEX21E", "PEX22E", "PEX23E", "PEX31E", "PEX32E", "PEX33E" }, new string[]{"PRS_SYSTEM_PAY"}, new string[]{"PRS_SYSTEM_PAY"})]
	[StoredProcedureColumns(new string[]{"PPAYID", "PDESC", "PTYPE", "PIO", "PSAL", "PUNITS", "PWAOT", "PEIHRS", "PORD", "PSUP", "PYTD", "PPDESC", "PDGL", "PDJC", "PDEQ", "PDBL", "PDRACCT", "PCRACCT", "PCAT", "PCALC", "PFACTOR", "PREGID", "PAMT", "PFID", "PEX11", "PEX12", "PEX13", "PEX21", "PEX22", "PEX23", "PEX31", "PEX32", "PEX33", "PEX11E", "PEX12E", "PEX13E", "PEX21E", "PEX22E", "PEX23E", "PEX31E", "PEX32E", "PEX33E" })]
	[StoredProcedureTableName("PRS_SYSTEM_PAY")]
	public static DataSet spGetPayByPayID(String __parampayID, IDataBridge dbconnection, out int recordsaffected)
	{
		// This check comes before any other work, so a missing connection fails with a
		// StoredProcedureException and nothing is scanned or allocated.
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		// A new DataSet per call, so callers never share result tables between two calls.
		DataSet tempResultSet = new DataSet();
		// The order of these names follows the SELECT list in the SQL attribute, and that list is
		// what this call asks the bridge to return.
		StringCollection columnList = new StringCollection();
		columnList.Add("PPAYID");
		columnList.Add("PDESC");
		columnList.Add("PTYPE");
		columnList.Add("PIO");
		columnList.Add("PSAL");
		columnList.Add("PUNITS");
		columnList.Add("PWAOT");
		columnList.Add("PEIHRS");
		columnList.Add("PORD");
		columnList.Add("PSUP");
		columnList.Add("PYTD");
		columnList.Add("PPDESC");
		columnList.Add("PDGL");
		columnList.Add("PDJC");
		columnList.Add("PDEQ");
		columnList.Add("PDBL");
		columnList.Add("PDRACCT");
		columnList.Add("PCRACCT");
		columnList.Add("PCAT");
		columnList.Add("PCALC");
		columnList.Add("PFACTOR");
		columnList.Add("PREGID");
		columnList.Add("PAMT");
		columnList.Add("PFID");
		columnList.Add("PEX11");
		columnList.Add("PEX12");
		columnList.Add("PEX13");
		columnList.Add("PEX21");
		columnList.Add("PEX22");
		columnList.Add("PEX23");
		columnList.Add("PEX31");
		columnList.Add("PEX32");
		columnList.Add("PEX33");
		columnList.Add("PEX11E");
		columnList.Add("PEX12E");
		columnList.Add("PEX13E");
		columnList.Add("PEX21E");
		columnList.Add("PEX22E");
		columnList.Add("PEX23E");
		columnList.Add("PEX31E");
		columnList.Add("PEX32E");
		columnList.Add("PEX33E");
		Hashtable parameterList = new Hashtable();
		// The key must be spelled exactly as in the filter text passed to ExecuteScan below ("
		// PPAYID = __parampayID "). The filter names the value by that word, so renaming one
		// without the other breaks the link between them.
		parameterList.Add("__parampayID", __parampayID);
		// Both tables stay empty here, as they do in every method in this file; any ordering this
		// call has comes from the last ExecuteScan argument and the view sort.
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        // An out parameter must be assigned on every path before return, so it starts at 0 and is
        // overwritten only when a table comes back.
        recordsaffected = 0;
		DataTable temp = null;
		// The arguments are: the table to scan, a filter that compares the key column with the
		// named parameter, the parameter values, the empty sort tables, the columns to fetch, the
		// default lock mode, and an empty final sort string, since a lookup by id needs no
		// ordering.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_PAY", " PPAYID = __parampayID ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		// The scanned table becomes Tables[0] of the fresh DataSet, which is the index the lines
		// below rely on.
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			// An empty sort string leaves the default view in the row order the bridge returned.
			tempResultSet.Tables[0].DefaultView.Sort = "";
            // The count is the number of rows that matched, for example 1 when the pay id exists
            // and 0 when it does not.
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Lists every deduction's id, description and type from PRS_SYSTEM_DEDUCTION, with no filter
	/// and ordered by MDDEDID as in the SQL attribute's ORDER BY.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetDeductionIDList ")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetDeductionIDList() AS SELECT MDDEDID, MDDESC, MDTYPE FROM PRS_SYSTEM_DEDUCTION ORDER BY MDDEDID")]
	[StoredProcedureAliasInformation(new string[]{ "MDDEDID", "MDDESC", "MDTYPE"}, new string[]{ "MDDEDID", "MDDESC", "MDTYPE"}, new string[]{"PRS_SYSTEM_DEDUCTION"}, new string[]{"PRS_SYSTEM_DEDUCTION"})]
	[StoredProcedureColumns(new string[]{"MDDEDID", "MDDESC", "MDTYPE"})]
	[StoredProcedureTableName("PRS_SYSTEM_DEDUCTION")]
	public static DataSet spGetDeductionIDList(IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("MDDEDID");
		columnList.Add("MDDESC");
		columnList.Add("MDTYPE");
		Hashtable parameterList = new Hashtable();
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
        DataTable temp = null;
		// An empty filter string matches the SQL attribute, which has no WHERE clause, and the
		// last argument carries the same MDDEDID ordering as its ORDER BY.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_DEDUCTION", "", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "MDDEDID");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			// DataView.Sort orders only DefaultView, not the Rows collection. Code that walks
			// DefaultView is guaranteed MDDEDID order, while code that walks Rows sees the rows as
			// the bridge returned them.
			tempResultSet.Tables[0].DefaultView.Sort = "MDDEDID";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Fetches one deduction from PRS_SYSTEM_DEDUCTION by MDDEDID, returning the 29 columns listed
	/// in the attributes and in columnList below.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetDeductionByDeductionID [!String:deductionID:Default:@deductionID]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetDeductionByDeductionID (@deductionID System.String) AS SELECT MDDEDID, MDDESC, MDINOUT, MDTYPE, MDYTD, MDPDESC, MDCRACT, MDCALC, MDAMT, MDFID, MDEX11, MDEX12, MDEX13, MDEX21, MDEX22, MDEX23, MDEX31, MDEX32, MDEX33, MDEX11E, MDEX12E, MDEX13E, MDEX21E, MDEX22E, MDEX23E, MDEX31E, MDEX32E, MDEX33E, MDEXWC FROM PRS_SYSTEM_DEDUCTION WHERE MDDEDID=@deductionID")]
	[StoredProcedureAliasInformation(new string[]{ "MDDEDID", "MDDESC", "MDINOUT", "MDTYPE", "MDYTD", "MDPDESC", "MDCRACT", "MDCALC", "MDAMT", "MDFID", "MDEX11", "MDEX12", "MDEX13", "MDEX21", "MDEX22", "MDEX23", "MDEX31", "MDEX32", "MDEX33", "MDEX11E", "MDEX12E", "MDEX13E", "MDEX21E", "MDEX22E", "MDEX23E", "MDEX31E", "MDEX32E", "MDEX33E", "MDEXWC"}, new string[]{ "MDDEDID", "MDDESC", "MDINOUT", "MDTYPE", "MDYTD", "MDPDESC", "MDCRACT", "MDCALC", "MDAMT", "MDFID", "MDEX11", "MDEX12", "MDEX13", "MDEX21", "MDEX22", "MDEX23", "MDEX31", "MDEX32", "MDEX33", "MDEX11E", "MDEX12E", "MDEX13E", "MDEX21E", "MDEX22E", "MDEX23E", "MDEX31E", "MDEX32E", "MDEX33E", "MDEXWC"}, new string[]{"PRS_SYSTEM_DEDUCTION"}, new string[]{"PRS_SYSTEM_DEDUCTION"})]
	[StoredProcedureColumns(new string[]{"MDDEDID", "MDDESC", "MDINOUT", "MDTYPE", "MDYTD", "MDPDESC", "MDCRACT", "MDCALC", "MDAMT", "MDFID", "MDEX11", "MDEX12", "MDEX13", "MDEX21", "MDEX22", "MDEX23", "MDEX31", "MDEX32", "MDEX33", "MDEX11E", "MDEX12E", "MDEX13E", "MDEX21E", "MDEX22E", "MDEX23E", "MDEX31E", "MDEX32E", "MDEX33E", "MDEXWC"})]
	[StoredProcedureTableName("PRS_SYSTEM_DEDUCTION")]
	public static DataSet spGetDeductionByDeductionID(String __paramdeductionID, IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("MDDEDID");
		columnList.Add("MDDESC");
		columnList.Add("MDINOUT");
		columnList.Add("MDTYPE");
		columnList.Add("MDYTD");
		columnList.Add("MDPDESC");
		columnList.Add("MDCRACT");
		columnList.Add("MDCALC");
		columnList.Add("MDAMT");
		columnList.Add("MDFID");
		columnList.Add("MDEX11");
		columnList.Add("MDEX12");
		columnList.Add("MDEX13");
		columnList.Add("MDEX21");
		columnList.Add("MDEX22");
		columnList.Add("MDEX23");
		columnList.Add("MDEX31");
		columnList.Add("MDEX32");
		columnList.Add("MDEX33");
		columnList.Add("MDEX11E");
		columnList.Add("MDEX12E");
		columnList.Add("MDEX13E");
		columnList.Add("MDEX21E");
		columnList.Add("MDEX22E");
		columnList.Add("MDEX23E");
		columnList.Add("MDEX31E");
		columnList.Add("MDEX32E");
		columnList.Add("MDEX33E");
		columnList.Add("MDEXWC");
		Hashtable parameterList = new Hashtable();
		// Keyed by the same word that appears in the filter on the ExecuteScan line; the two must
		// stay in step.
		parameterList.Add("__paramdeductionID", __paramdeductionID);
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// Same lookup pattern as spGetPayByPayID: a filter on the key column, no sort, and the
		// default lock mode.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_DEDUCTION", " MDDEDID = __paramdeductionID ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			tempResultSet.Tables[0].DefaultView.Sort = "";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Lists every fringe id and description from PRS_SYSTEM_FRINGE, ordered by FFRGID; it is the
	/// fringe counterpart of spGetDeductionIDList.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetFringeIDList ")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetFringeIDList () AS SELECT FFRGID, FDESC FROM PRS_SYSTEM_FRINGE ORDER BY FFRGID")]
	[StoredProcedureAliasInformation(new string[]{ "FFRGID", "FDESC"}, new string[]{ "FFRGID", "FDESC"}, new string[]{"PRS_SYSTEM_FRINGE"}, new string[]{"PRS_SYSTEM_FRINGE"})]
	[StoredProcedureColumns(new string[]{"FFRGID", "FDESC"})]
	[StoredProcedureTableName("PRS_SYSTEM_FRINGE")]
	public static DataSet spGetFringeIDList(IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("FFRGID");
		columnList.Add("FDESC");
		Hashtable parameterList = new Hashtable();
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// No filter, so every fringe row is returned; FFRGID in the last argument matches the
		// ORDER BY in the SQL attribute.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_FRINGE", "", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "FFRGID");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			// Repeats the ordering on the view, so callers reading DefaultView get rows by FFRGID.
			tempResultSet.Tables[0].DefaultView.Sort = "FFRGID";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Fetches one fringe from PRS_SYSTEM_FRINGE by FFRGID, returning the 21 columns named in the
	/// attributes and added to columnList below.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetFringeByFringeID [!String:fringeID:Default:@fringeID]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetFringeByFringeID (@fringeID System.String) AS SELECT FFRGID, FDESC, FPDESC, FDGL, FDJC, FDEQ, FDBL, FYTD, FAUTO, FCERT, FRATES, FTFB, FCRACCT, FDRACCT, FPHASE, FCAT, FCOST, FCALC, FAMT, FFID, FLIMIT FROM PRS_SYSTEM_FRINGE WHERE FFRGID=@fringeID")]
	[StoredProcedureAliasInformation(new string[]{ "FFRGID", "FDESC", "FPDESC", "FDGL", "FDJC", "FDEQ", "FDBL", "FYTD", "FAUTO", "FCERT", "FRATES", "FTFB", "FCRACCT", "FDRACCT", "FPHASE", "FCAT", "FCOST", "FCALC", "FAMT", "FFID", "FLIMIT"}, new string[]{ "FFRGID", "FDESC", "FPDESC", "FDGL", "FDJC", "FDEQ", "FDBL", "FYTD", "FAUTO", "FCERT", "FRATES", "FTFB", "FCRACCT", "FDRACCT", "FPHASE", "FCAT", "FCOST", "FCALC", "FAMT", "FFID", "FLIMIT"}, new string[]{"PRS_SYSTEM_FRINGE"}, new string[]{"PRS_SYSTEM_FRINGE"})]
	[StoredProcedureColumns(new string[]{"FFRGID", "FDESC", "FPDESC", "FDGL", "FDJC", "FDEQ", "FDBL", "FYTD", "FAUTO", "FCERT", "FRATES", "FTFB", "FCRACCT", "FDRACCT", "FPHASE", "FCAT", "FCOST", "FCALC", "FAMT", "FFID", "FLIMIT"})]
	[StoredProcedureTableName("PRS_SYSTEM_FRINGE")]
	public static DataSet spGetFringeByFringeID(String __paramfringeID, IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("FFRGID");
		columnList.Add("FDESC");
		columnList.Add("FPDESC");
		columnList.Add("FDGL");
		columnList.Add("FDJC");
		columnList.Add("FDEQ");
		columnList.Add("FDBL");
		columnList.Add("FYTD");
		columnList.Add("FAUTO");
		columnList.Add("FCERT");
		columnList.Add("FRATES");
		columnList.Add("FTFB");
		columnList.Add("FCRACCT");
		columnList.Add("FDRACCT");
		columnList.Add("FPHASE");
		columnList.Add("FCAT");
		columnList.Add("FCOST");
		columnList.Add("FCALC");
		columnList.Add("FAMT");
		columnList.Add("FFID");
		columnList.Add("FLIMIT");
		Hashtable parameterList = new Hashtable();
		parameterList.Add("__paramfringeID", __paramfringeID);
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// The filter names __paramfringeID, the key added to parameterList just above, and no sort
		// is requested.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_FRINGE", " FFRGID = __paramfringeID ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			tempResultSet.Tables[0].DefaultView.Sort = "";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Lists every pay group's GROUP and GNAME from PRS_SYSTEM_PAY_GROUP, ordered by GROUP.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetPayGroupList ")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetPayGroupList() AS SELECT GROUP, GNAME FROM PRS_SYSTEM_PAY_GROUP ORDER BY GROUP")]
	[StoredProcedureAliasInformation(new string[]{ "GROUP", "GNAME"}, new string[]{ "GROUP", "GNAME"}, new string[]{"PRS_SYSTEM_PAY_GROUP"}, new string[]{"PRS_SYSTEM_PAY_GROUP"})]
	[StoredProcedureColumns(new string[]{"GROUP", "GNAME"})]
	[StoredProcedureTableName("PRS_SYSTEM_PAY_GROUP")]
	public static DataSet spGetPayGroupList(IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("GROUP");
		columnList.Add("GNAME");
		Hashtable parameterList = new Hashtable();
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// GROUP serves both as a fetched column and as the sort column passed in the last
		// argument, matching the SQL attribute.
		temp = dbconnection.ExecuteScan("PRS_SYSTEM_PAY_GROUP", "", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "GROUP");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			// Orders the default view by GROUP as well; the Rows collection keeps the order the
			// bridge returned.
			tempResultSet.Tables[0].DefaultView.Sort = "GROUP";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}

	/// <summary>
	/// Returns the TSSTAT and TSDESC pairs from PRX_TAX_STATUS for one TSID. More than one row may
	/// match, so recordsaffected can be any count from 0 upward.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetTaxStatusList [!String:TSID:Default:@TSID]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetTaxStatusList(@TSID System.String) AS SELECT TSSTAT, TSDESC FROM PRX_TAX_STATUS WHERE TSID=@TSID")]
	[StoredProcedureAliasInformation(new string[]{ "TSSTAT", "TSDESC"}, new string[]{ "TSSTAT", "TSDESC"}, new string[]{"PRX_TAX_STATUS"}, new string[]{"PRX_TAX_STATUS"})]
	[StoredProcedureColumns(new string[]{"TSSTAT", "TSDESC"})]
	[StoredProcedureTableName("PRX_TAX_STATUS")]
	public static DataSet spGetTaxStatusList(String __paramTSID, IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("TSSTAT");
		columnList.Add("TSDESC");
		Hashtable parameterList = new Hashtable();
		parameterList.Add("__paramTSID", __paramTSID);
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// The filter tests TSID, but TSID is not among the requested columns; only TSSTAT and
		// TSDESC are asked for.
		temp = dbconnection.ExecuteScan("PRX_TAX_STATUS", " TSID = __paramTSID ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			tempResultSet.Tables[0].DefaultView.Sort = "";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;

	}

	/// <summary>
	/// Uses the same scan and filter as spGetTaxStatusList but requests only TSSTAT, then passes
	/// the DataSet to Aggregates.COUNT. The SQL attribute expresses this as COUNT(TSSTAT).
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetTaxStatusCount [!String:TSID:Default:@TSID]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetTaxStatusCount(@TSID System.String) AS SELECT COUNT(TSSTAT) FROM PRX_TAX_STATUS WHERE TSID=@TSID")]
	[StoredProcedureAliasInformation(new string[]{ "TSSTAT"}, new string[]{ "TSSTAT"}, new string[]{"PRX_TAX_STATUS"}, new string[]{"PRX_TAX_STATUS"})]
	[StoredProcedureColumns(new string[]{"TSSTAT"})]
	[StoredProcedureTableName("PRX_TAX_STATUS")]
	public static DataSet spGetTaxStatusCount(String __paramTSID, IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("TSSTAT");
		Hashtable parameterList = new Hashtable();
		parameterList.Add("__paramTSID", __paramTSID);
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        // Still assigned before the scan, so the out parameter has a value on every path.
        recordsaffected = 0;
		DataTable temp = null;
		temp = dbconnection.ExecuteScan("PRX_TAX_STATUS", " TSID = __paramTSID ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			tempResultSet.Tables[0].DefaultView.Sort = "";
            // The row count is read from the scanned rows before the aggregate step, so it gives
            // the number of matching tax-status rows. For example, three rows for a TSID give
            // recordsaffected 3.
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		// Runs after recordsaffected is set. Moving it above that line would make the count depend
		// on whatever this call leaves in the DataSet's tables instead of on the scanned rows.
		Sage.LiveCode.CodeSpace.Aggregates.COUNT(tempResultSet);
		return tempResultSet;
	}

	/// <summary>
	/// Counts the PRX_TAX_STATUS rows that match both a TSID and a TSSTAT; the call string and the
	/// SQL attribute list the two parameters in that order.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spGetTaxStatusCountByIdAndStatus [!String:TSID:Default:@TSID], [!String:TSSTAT:Default:@TSSTAT]")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spGetTaxStatusCountByIdAndStatus(@TSID System.String, @TSSTAT System.String) AS SELECT COUNT(TSSTAT) FROM PRX_TAX_STATUS WHERE TSID=@TSID AND TSSTAT=@TSSTAT")]
	[StoredProcedureAliasInformation(new string[]{ "TSSTAT"}, new string[]{ "TSSTAT"}, new string[]{"PRX_TAX_STATUS"}, new string[]{"PRX_TAX_STATUS"})]
	[StoredProcedureColumns(new string[]{"TSSTAT"})]
	[StoredProcedureTableName("PRX_TAX_STATUS")]
	public static DataSet spGetTaxStatusCountByIdAndStatus(String __paramTSID, String __paramTSSTAT,IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("TSSTAT");
		Hashtable parameterList = new Hashtable();
		parameterList.Add("__paramTSID", __paramTSID);
		// Both keys must be present, because the filter below refers to each of them by name.
		parameterList.Add("__paramTSSTAT", __paramTSSTAT);
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// The two comparisons are joined with AND, so a row counts only when both values match;
		// for example, TSID "X" with a TSSTAT that is absent for "X" scans 0 rows.
		temp = dbconnection.ExecuteScan("PRX_TAX_STATUS", " TSID = __paramTSID   AND   TSSTAT = __paramTSSTAT ", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			tempResultSet.Tables[0].DefaultView.Sort = "";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		// As in spGetTaxStatusCount, recordsaffected has already captured the matching row count
		// before this aggregate call.
		Sage.LiveCode.CodeSpace.Aggregates.COUNT(tempResultSet);
		return tempResultSet;
	}

	/// <summary>
	/// Returns every row of PRM_MASTER_EMPLOYEE_PAY with the 23 listed columns; it takes no
	/// argument and applies no filter.
	/// </summary>
	[StoredProcedureCall("call tspath://shared/Sage.Data.CRE.Payroll.StoredProcedures.dll;Sage.Data.CRE.Payroll.StoredProcedures;spEmployeePays ")]
	[StoredProcedureOriginalQuery("CREATE PROCEDURE spEmployeePays () AS SELECT EPEMPID, EPPTYPE, EPPAYID, EPCALC, EPAMT, EPFID, EPAUTO, EPFREQ, EPLIMIT, EPPER, EPSEQ, EPPYUN, EPYUN, EPPYPAY, EPYPAY, EPPQUN, EPQUN, EPPQPAY, EPQPAY, EPPMUN, EPMUN, EPPMPAY, EPMPAY FROM PRM_MASTER_EMPLOYEE_PAY")]
	[StoredProcedureAliasInformation(new string[]{ "EPEMPID", "EPPTYPE", "EPPAYID", "EPCALC", "EPAMT", "EPFID", "EPAUTO", "EPFREQ", "EPLIMIT", "EPPER", "EPSEQ", "EPPYUN", "EPYUN", "EPPYPAY", "EPYPAY", "EPPQUN", "EPQUN", "EPPQPAY", "EPQPAY", "EPPMUN", "EPMUN", "EPPMPAY", "EPMPAY"}, new string[]{ "EPEMPID", "EPPTYPE", "EPPAYID", "EPCALC", "EPAMT", "EPFID", "EPAUTO", "EPFREQ", "EPLIMIT", "EPPER", "EPSEQ", "EPPYUN", "EPYUN", "EPPYPAY", "EPYPAY", "EPPQUN", "EPQUN", "EPPQPAY", "EPQPAY", "EPPMUN", "EPMUN", "EPPMPAY", "EPMPAY"}, new string[]{"PRM_MASTER_EMPLOYEE_PAY"}, new string[]{"PRM_MASTER_EMPLOYEE_PAY"})]
	[StoredProcedureColumns(new string[]{"EPEMPID", "EPPTYPE", "EPPAYID", "EPCALC", "EPAMT", "EPFID", "EPAUTO", "EPFREQ", "EPLIMIT", "EPPER", "EPSEQ", "EPPYUN", "EPYUN", "EPPYPAY", "EPYPAY", "EPPQUN", "EPQUN", "EPPQPAY", "EPQPAY", "EPPMUN", "EPMUN", "EPPMPAY", "EPMPAY"})]
	[StoredProcedureTableName("PRM_MASTER_EMPLOYEE_PAY")]
	public static DataSet spEmployeePays(IDataBridge dbconnection, out int recordsaffected)
	{
		if (dbconnection == null)
			throw new StoredProcedureException("Bad Connection");
		DataSet tempResultSet = new DataSet();
		StringCollection columnList = new StringCollection();
		columnList.Add("EPEMPID");
		columnList.Add("EPPTYPE");
		columnList.Add("EPPAYID");
		columnList.Add("EPCALC");
		columnList.Add("EPAMT");
		columnList.Add("EPFID");
		columnList.Add("EPAUTO");
		columnList.Add("EPFREQ");
		columnList.Add("EPLIMIT");
		columnList.Add("EPPER");
		columnList.Add("EPSEQ");
		columnList.Add("EPPYUN");
		columnList.Add("EPYUN");
		columnList.Add("EPPYPAY");
		columnList.Add("EPYPAY");
		columnList.Add("EPPQUN");
		columnList.Add("EPQUN");
		columnList.Add("EPPQPAY");
		columnList.Add("EPQPAY");
		columnList.Add("EPPMUN");
		columnList.Add("EPMUN");
		columnList.Add("EPPMPAY");
		columnList.Add("EPMPAY");
		Hashtable parameterList = new Hashtable();
		Hashtable sortOrderList = new Hashtable();
		Hashtable sortTypes = new Hashtable();
        recordsaffected = 0;
		DataTable temp = null;
		// An empty filter and an empty sort string, so the whole table comes back in the order the
		// bridge gives. The row count, and with it recordsaffected, grows with the table.
		temp = dbconnection.ExecuteScan("PRM_MASTER_EMPLOYEE_PAY", "", parameterList, sortOrderList, columnList, sortTypes, LockAction.DEFAULT, "");
		tempResultSet.Tables.Add(temp);
		if (temp != null)
		{
			// An empty sort leaves the view unordered; callers that need rows grouped by EPEMPID
			// or ordered by EPSEQ have to sort the view themselves.
			tempResultSet.Tables[0].DefaultView.Sort = "";
            recordsaffected = tempResultSet.Tables[0].Rows.Count;
		}
		return tempResultSet;
	}
}
}

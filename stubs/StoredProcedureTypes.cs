// Stand-in for the host data engine's stored procedure types: the bridge interfaces, lock
// actions, query types, the procedure exception and the attributes that describe a procedure.
// Written from their callers in the payroll stored procedures; DataBridge.cs holds the bridge
// that does the work.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data;

namespace Sage.Data.CRE.Interfaces
{
    /// <summary>
    /// The data engine's connection that a stored procedure is handed.
    /// </summary>
    public interface IDataBridge
    {
        DataTable ExecuteScan(string tableName, string filter, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable sort);
        DataTable ExecuteScan(string tableName, string filter, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable sort, Sage.LiveCode.CodeSpace.LockAction lockAction, string orderByColumn);
        void ExecuteNonQuery(string tableName, string filter, Hashtable parameters, Hashtable values, QueryType queryType, DataTable result, out int recordsAffected);
        void CreateFile(string fileName, string fileType, int option);
    }
}

namespace Sage.Data.CRE.Payroll
{
    /// <summary>
    /// The same bridge under the name the payroll procedures use.
    /// </summary>
    public interface IDataBridge : Sage.Data.CRE.Interfaces.IDataBridge
    {
    }

    /// <summary>
    /// The lock actions under the name the payroll procedures use.
    /// </summary>
    public static class LockAction
    {
        public const Sage.LiveCode.CodeSpace.LockAction None = Sage.LiveCode.CodeSpace.LockAction.None;
        public const Sage.LiveCode.CodeSpace.LockAction NoLock = Sage.LiveCode.CodeSpace.LockAction.NoLock;
        public const Sage.LiveCode.CodeSpace.LockAction NoLocks = Sage.LiveCode.CodeSpace.LockAction.NoLocks;
        public const Sage.LiveCode.CodeSpace.LockAction ReadLock = Sage.LiveCode.CodeSpace.LockAction.ReadLock;
        public const Sage.LiveCode.CodeSpace.LockAction LockRecord = Sage.LiveCode.CodeSpace.LockAction.LockRecord;
        public const Sage.LiveCode.CodeSpace.LockAction Unlock = Sage.LiveCode.CodeSpace.LockAction.Unlock;
        public const Sage.LiveCode.CodeSpace.LockAction DEFAULT = Sage.LiveCode.CodeSpace.LockAction.DEFAULT;
    }
}

namespace Sage.Data.CRE
{
    public enum QueryType
    {
        Insert,
        Update
    }

    public class StoredProcedureException : Exception
    {
        public StoredProcedureException(string message)
            : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class StoredProcedureTableNameAttribute : Attribute
    {
        public StoredProcedureTableNameAttribute(string tableName) { TableName = tableName; }
        public string TableName { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class StoredProcedureOriginalQueryAttribute : Attribute
    {
        public StoredProcedureOriginalQueryAttribute(string query) { Query = query; }
        public string Query { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class StoredProcedureCallAttribute : Attribute
    {
        public StoredProcedureCallAttribute(string call) { Call = call; }
        public string Call { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class StoredProcedureAliasInformationAttribute : Attribute
    {
        public StoredProcedureAliasInformationAttribute(string[] columns, string[] aliases, string[] tables, string[] tableAliases)
        {
            Columns = columns;
            Aliases = aliases;
            Tables = tables;
            TableAliases = tableAliases;
        }
        public string[] Columns { get; }
        public string[] Aliases { get; }
        public string[] Tables { get; }
        public string[] TableAliases { get; }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public class StoredProcedureColumnsAttribute : Attribute
    {
        public StoredProcedureColumnsAttribute(params string[] columns) { Columns = columns; }
        public string[] Columns { get; }
    }
}

// Stand-in for the host data engine's bridge: runs the payroll stored procedures' scans, updates,
// inserts and file creation on the XML tables of a data folder. Filters are terms
// "COLUMN op VALUE" joined by AND; a VALUE is a __param name, looked up in the parameters, or a
// literal, and every comparison is made in code on the typed values.
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Sage.LiveCode.CodeSpace;

namespace Sage.Data.CRE
{
    public class DataBridge : Sage.Data.CRE.Payroll.IDataBridge
    {
        private const string ParameterPrefix = "__param";
        private readonly TableFiles _files;

        public DataBridge(string dataFolder)
        {
            _files = new TableFiles(dataFolder);
        }

        public DataTable ExecuteScan(string tableName, string filter, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable sort)
        {
            return ExecuteScan(tableName, filter, parameters, joins, columns, sort, LockAction.DEFAULT, "");
        }

        /// <summary>
        /// Returns the named columns (all for none or "*") of the rows the filter keeps, in the
        /// order-by column's order when one is named. The stand-in is single-user, so locks are
        /// not kept.
        /// </summary>
        public DataTable ExecuteScan(string tableName, string filter, Hashtable parameters, Hashtable joins, StringCollection columns, Hashtable sort, LockAction lockAction, string orderByColumn)
        {
            DataTable table = _files.Read(TableName(tableName, parameters));
            IEnumerable<DataRow> rows = Select(table, filter, parameters);
            if (!string.IsNullOrEmpty(orderByColumn))
            {
                DataColumn order = TableFiles.Column(table, orderByColumn);
                rows = rows.OrderBy(r => r[order], Comparer<object>.Create(TableFiles.CompareValues));
            }

            List<string> names = columns.Cast<string>().ToList();
            if (names.Count == 0 || names.Contains("*"))
                names = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList();
            DataTable result = new DataTable(table.TableName);
            foreach (string name in names)
            {
                DataColumn source = TableFiles.Column(table, name);
                result.Columns.Add(name, source.DataType).MaxLength = source.MaxLength;
            }
            foreach (DataRow row in rows)
                result.Rows.Add(names.Select(n => row[n]).ToArray());
            return result;
        }

        /// <summary>
        /// Update sets the values' columns on every row the filter keeps; Insert adds one row.
        /// </summary>
        public void ExecuteNonQuery(string tableName, string filter, Hashtable parameters, Hashtable values, QueryType queryType, DataTable result, out int recordsAffected)
        {
            DataTable table = _files.Read(TableName(tableName, parameters));
            List<DataRow> rows = queryType == QueryType.Insert ? new List<DataRow> { table.NewRow() } : Select(table, filter, parameters);
            foreach (DataRow row in rows)
                foreach (DictionaryEntry value in values)
                    row[(string)value.Key] = TableFiles.ToColumnType(value.Value, TableFiles.Column(table, (string)value.Key));
            if (queryType == QueryType.Insert)
                table.Rows.Add(rows[0]);
            _files.Write(table);
            recordsAffected = rows.Count;
        }

        public void CreateFile(string fileName, string fileType, int option)
        {
            using (new FileStream(Path.Combine(_files.Folder, fileName), FileMode.CreateNew))
            {
            }
        }

        private static string TableName(string tableName, Hashtable parameters)
        {
            return tableName.StartsWith(ParameterPrefix) ? (string)parameters[tableName] : tableName;
        }

        private static List<DataRow> Select(DataTable table, string filter, Hashtable parameters)
        {
            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            if (string.IsNullOrWhiteSpace(filter))
                return rows;
            foreach (string term in Regex.Split(filter.Trim(), @"\s+AND\s+", RegexOptions.IgnoreCase))
            {
                Match match = Regex.Match(term, @"^\s*(\w+)\s*(<>|<=|>=|=|<|>)\s*(.*?)\s*$");
                if (!match.Success)
                    throw new StoredProcedureException("Bad filter term: " + term);
                // _RNF_ = -1,-1 asks for no record, only the table's structure.
                if (match.Groups[1].Value == "_RNF_")
                    return new List<DataRow>();
                DataColumn column = TableFiles.Column(table, match.Groups[1].Value);
                string op = match.Groups[2].Value;
                string operand = match.Groups[3].Value;
                object value = TableFiles.ToColumnType(operand.StartsWith(ParameterPrefix) ? parameters[operand] : operand, column);
                rows = rows.Where(r => Holds(op, TableFiles.CompareValues(r[column], value))).ToList();
            }
            return rows;
        }

        private static bool Holds(string op, int comparison)
        {
            switch (op)
            {
                case "=": return comparison == 0;
                case "<>": return comparison != 0;
                case "<": return comparison < 0;
                case "<=": return comparison <= 0;
                case ">": return comparison > 0;
                default: return comparison >= 0;
            }
        }
    }
}

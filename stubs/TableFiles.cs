// Stand-in for the host data engine's storage: each table is a DataTable kept as an XML file,
// schema included, named after the table in a data folder. While an XioTransaction is open on a
// folder, the tables changed through it are held here until the transaction ends.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;

namespace Sage.Data.CRE
{
    internal sealed class TableFiles
    {
        private static readonly Dictionary<string, Dictionary<string, DataTable>> _pending = new Dictionary<string, Dictionary<string, DataTable>>();
        private readonly string _folder;

        internal TableFiles(string folder)
        {
            _folder = Path.GetFullPath(folder);
        }

        internal string Folder
        {
            get { return _folder; }
        }

        /// <summary>
        /// The table as the open transaction holds it, or else as its file holds it.
        /// </summary>
        internal DataTable Read(string tableName)
        {
            Dictionary<string, DataTable> pending;
            DataTable held;
            if (_pending.TryGetValue(_folder, out pending) && pending.TryGetValue(tableName, out held))
                return held;
            string path = Path.Combine(_folder, tableName + ".xml");
            if (!File.Exists(path))
                throw new FileNotFoundException("The data folder " + _folder + " has no table " + tableName + ".", path);
            DataTable table = new DataTable();
            table.ReadXml(path);
            return table;
        }

        /// <summary>
        /// Writes the table at once, or keeps it for the commit of the open transaction.
        /// </summary>
        internal void Write(DataTable table)
        {
            Dictionary<string, DataTable> pending;
            if (_pending.TryGetValue(_folder, out pending))
                pending[table.TableName] = table;
            else
                Save(table);
        }

        internal void BeginTransaction()
        {
            _pending[_folder] = new Dictionary<string, DataTable>();
        }

        internal void EndTransaction(bool commit)
        {
            Dictionary<string, DataTable> pending = _pending[_folder];
            _pending.Remove(_folder);
            if (commit)
                foreach (DataTable table in pending.Values)
                    Save(table);
        }

        private void Save(DataTable table)
        {
            // Dates are stored without the writer's UTC offset, so a file reads the same date in every time zone.
            foreach (DataColumn column in table.Columns)
                if (column.DataType == typeof(DateTime))
                    column.DateTimeMode = DataSetDateTime.Unspecified;
            table.WriteXml(Path.Combine(_folder, table.TableName + ".xml"), XmlWriteMode.WriteSchema);
        }

        internal static DataColumn Column(DataTable table, string name)
        {
            DataColumn column = table.Columns[name];
            if (column == null)
                throw new ArgumentException("The table " + table.TableName + " has no field " + name + ".");
            return column;
        }

        /// <summary>
        /// The value as the column stores it; null becomes DBNull.
        /// </summary>
        internal static object ToColumnType(object value, DataColumn column)
        {
            if (value == null || value is DBNull)
                return DBNull.Value;
            if (column.DataType.IsInstanceOfType(value))
                return value;
            return Convert.ChangeType(value, column.DataType, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Orders two stored values; DBNull comes first, strings compare by their characters.
        /// </summary>
        internal static int CompareValues(object left, object right)
        {
            if (left is DBNull || right is DBNull)
                return (left is DBNull ? 0 : 1) - (right is DBNull ? 0 : 1);
            if (left is string && right is string)
                return string.CompareOrdinal((string)left, (string)right);
            return Comparer.DefaultInvariant.Compare(left, right);
        }
    }
}

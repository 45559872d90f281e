using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using Sage.Data.CRE;
using Sage.Data.CRE.Payroll;

namespace Tests
{
    /// <summary>
    /// A data folder of XML tables that a test builds for itself.
    /// </summary>
    internal sealed class TestFolder : IDisposable
    {
        public TestFolder()
        {
            Path = Directory.CreateTempSubdirectory("cre-test").FullName;
        }

        public string Path { get; }

        /// <summary>
        /// Writes a table; columns are "NAME" (text), "NAME:Type" or "NAME:Type:Width", rows give the
        /// values in order.
        /// </summary>
        public DataTable Table(string name, string columns, params object[][] rows)
        {
            DataTable table = new DataTable(name);
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Trim().Split(':');
                DataColumn added = table.Columns.Add(parts[0], parts.Length > 1 ? Type.GetType("System." + parts[1]) : typeof(string));
                if (parts.Length > 2)
                    added.MaxLength = int.Parse(parts[2]);
            }
            foreach (object[] row in rows)
                table.Rows.Add(row.Select(v => v ?? DBNull.Value).ToArray());
            Write(table);
            return table;
        }

        /// <summary>
        /// Writes a table as the data engine stores it.
        /// </summary>
        public void Write(DataTable table)
        {
            new TableFiles(Path).Write(table);
        }

        public DataTable Read(string name)
        {
            DataTable table = new DataTable();
            table.ReadXml(System.IO.Path.Combine(Path, name + ".xml"));
            return table;
        }

        /// <summary>
        /// Calls a stored procedure as the data engine does: its arguments, then a bridge over this
        /// folder and the out count.
        /// </summary>
        public object Run(string procedure, out int recordsaffected, params object[] arguments)
        {
            return Call(procedure, new DataBridge(Path), out recordsaffected, arguments);
        }

        public static object Call(string procedure, object bridge, out int recordsaffected, params object[] arguments)
        {
            MethodInfo method = typeof(StoredProcedures).GetMethod(procedure);
            object[] values = arguments.Concat(new[] { bridge, null }).ToArray();
            try
            {
                object result = method.Invoke(null, values);
                recordsaffected = (int)values[values.Length - 1];
                return result;
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public void Dispose()
        {
            Directory.Delete(Path, true);
        }
    }
}

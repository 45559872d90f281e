// Stand-in for the host data engine's code space: the lock actions a scan takes and the COUNT
// and DISTINCT steps that stored procedures apply to a scanned set.
using System.Data;
using System.Linq;

namespace Sage.LiveCode.CodeSpace
{
    public enum LockAction
    {
        DEFAULT,
        None,
        NoLock,
        NoLocks,
        ReadLock,
        LockRecord,
        Unlock
    }

    public static class Aggregates
    {
        /// <summary>
        /// Turns every table of the set into one row holding the number of rows it had.
        /// </summary>
        public static void COUNT(DataSet dataSet)
        {
            foreach (DataTable table in dataSet.Tables)
            {
                int count = table.Rows.Count;
                table.Rows.Clear();
                table.Columns.Clear();
                table.Columns.Add("COUNT", typeof(int));
                table.Rows.Add(count);
            }
        }
    }

    public static class Distinct
    {
        /// <summary>
        /// Returns a new set holding each table with its duplicate rows removed.
        /// </summary>
        public static DataSet ApplyDistinct(DataSet dataSet)
        {
            DataSet distinct = new DataSet(dataSet.DataSetName);
            foreach (DataTable table in dataSet.Tables)
            {
                string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToArray();
                distinct.Tables.Add(new DataView(table).ToTable(table.TableName, true, columns));
            }
            return distinct;
        }
    }
}

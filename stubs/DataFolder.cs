// Stand-in for the host data engine's record access: the data mapper interfaces, a data folder
// that loads and stores records through a mapper on the XML tables of a folder, and the
// transaction that holds the changes made through any data folder on the same path until it
// commits.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Sage.Data.CRE.Provider;

namespace Sage.Data.CRE
{
    /// <summary>
    /// Told before and after the engine fills an object with stored values.
    /// </summary>
    public interface INotifyLoadData
    {
        void BeginLoadData();
        void EndLoadData();
    }

    /// <summary>
    /// Moves the fields of one kind of record between the engine and an object.
    /// </summary>
    public interface IDataMapper
    {
        void BeginLoadData(object dataObject);
        void EndLoadData(object dataObject);
        IEnumerable<string> GetFields();
        IEnumerable<string> GetKeyFields(int keyNum);
        void SetField(object dataObject, string fieldName, object value);
        object GetField(object dataObject, string fieldName);
    }

    /// <summary>
    /// A mapper whose records also carry notes and attachment links.
    /// </summary>
    public interface IDataMapperNotesAndAttachments
    {
        ArrayList GetLinks(object dataObject);
        string GetNotes(object dataObject);
        void SetLinks(object dataObject, ArrayList value);
        void SetNotes(object dataObject, string value);
    }
}

namespace Sage.Data.CRE.Provider
{
    public class DataFolder
    {
        private const string NotesField = "_NOTES_";
        private const string LinksField = "_LINKS_";

        public DataFolder(string dataFolder)
        {
            Files = new TableFiles(dataFolder);
        }

        internal TableFiles Files { get; }

        /// <summary>
        /// Every record of the table, each filled through the mapper; a DBNull in a text field
        /// arrives as null.
        /// </summary>
        public List<T> Read<T>(string tableName, IDataMapper mapper) where T : new()
        {
            DataTable table = Files.Read(tableName);
            IDataMapperNotesAndAttachments notes = mapper as IDataMapperNotesAndAttachments;
            List<T> records = new List<T>();
            foreach (DataRow row in table.Rows)
            {
                T record = new T();
                mapper.BeginLoadData(record);
                foreach (DataColumn column in table.Columns)
                {
                    object value = row[column];
                    mapper.SetField(record, column.ColumnName, value is DBNull && column.DataType == typeof(string) ? null : value);
                }
                if (notes != null && table.Columns.Contains(NotesField))
                {
                    notes.SetNotes(record, row[NotesField] as string);
                    string links = row[LinksField] as string;
                    notes.SetLinks(record, links == null ? null : new ArrayList(links.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries)));
                }
                mapper.EndLoadData(record);
                records.Add(record);
            }
            return records;
        }

        /// <summary>
        /// Adds the record; its key 0 must not be stored yet.
        /// </summary>
        public void Insert(string tableName, IDataMapper mapper, object dataObject)
        {
            DataTable table = Files.Read(tableName);
            if (Find(table, mapper, dataObject).Count > 0)
                throw new InvalidOperationException("The table " + tableName + " already holds this key.");
            DataRow row = table.NewRow();
            Fill(row, mapper, dataObject);
            table.Rows.Add(row);
            Files.Write(table);
        }

        /// <summary>
        /// Writes the record over the stored ones with its key 0; returns how many there were.
        /// </summary>
        public int Update(string tableName, IDataMapper mapper, object dataObject)
        {
            DataTable table = Files.Read(tableName);
            List<DataRow> rows = Find(table, mapper, dataObject);
            foreach (DataRow row in rows)
                Fill(row, mapper, dataObject);
            Files.Write(table);
            return rows.Count;
        }

        /// <summary>
        /// Deletes the stored records with the record's key 0; returns how many there were.
        /// </summary>
        public int Delete(string tableName, IDataMapper mapper, object dataObject)
        {
            DataTable table = Files.Read(tableName);
            List<DataRow> rows = Find(table, mapper, dataObject);
            foreach (DataRow row in rows)
                table.Rows.Remove(row);
            Files.Write(table);
            return rows.Count;
        }

        /// <summary>
        /// The stored width of a text field.
        /// </summary>
        public int GetFieldLength(string tableName, string fieldName)
        {
            return TableFiles.Column(Files.Read(tableName), fieldName).MaxLength;
        }

        private static List<DataRow> Find(DataTable table, IDataMapper mapper, object dataObject)
        {
            List<DataRow> rows = table.Rows.Cast<DataRow>().ToList();
            foreach (string key in mapper.GetKeyFields(0))
            {
                DataColumn column = TableFiles.Column(table, key);
                object value = TableFiles.ToColumnType(mapper.GetField(dataObject, key), column);
                rows = rows.Where(r => TableFiles.CompareValues(r[column], value) == 0).ToList();
            }
            return rows;
        }

        private static void Fill(DataRow row, IDataMapper mapper, object dataObject)
        {
            DataTable table = row.Table;
            foreach (string field in mapper.GetFields().Where(f => table.Columns.Contains(f)))
                row[field] = TableFiles.ToColumnType(mapper.GetField(dataObject, field), table.Columns[field]);
            IDataMapperNotesAndAttachments notes = mapper as IDataMapperNotesAndAttachments;
            if (notes == null)
                return;
            if (!table.Columns.Contains(NotesField))
            {
                table.Columns.Add(NotesField, typeof(string));
                table.Columns.Add(LinksField, typeof(string));
            }
            ArrayList links = notes.GetLinks(dataObject);
            row[NotesField] = (object)notes.GetNotes(dataObject) ?? DBNull.Value;
            row[LinksField] = links == null ? (object)DBNull.Value : string.Join("\n", links.Cast<object>());
        }
    }
}

namespace Sage.Data.CRE.Transactional
{
    /// <summary>
    /// Holds every change made through a data folder on the same path from now on, until Commit
    /// writes them or Rollback drops them.
    /// </summary>
    public class XioTransaction
    {
        private readonly DataFolder _dataFolder;
        private bool _open = true;

        public XioTransaction(int mode, DataFolder dataFolder)
        {
            _dataFolder = dataFolder;
            _dataFolder.Files.BeginTransaction();
        }

        public void Commit()
        {
            End(true);
        }

        public void Rollback()
        {
            End(false);
        }

        private void End(bool commit)
        {
            if (_open)
                _dataFolder.Files.EndTransaction(commit);
            _open = false;
        }
    }
}

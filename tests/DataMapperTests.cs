/*
 * Checks five data mappers against DataFolder. Every field must survive a read from an XML table
 * and a delete and insert back, and key 0 must name the record keys. Split date and time stamps
 * must merge on load, and payment notes and links must round-trip through the extra columns the
 * folder adds. Tables come either from the mapper's own field list, with values derived from
 * column type and position, or from a column spec given to TestFolder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AcctgInfrastructure.DataMappers;
using Sage.Data.CRE;
using Sage.Data.CRE.Provider;
using Xunit;

namespace Tests
{
    public class DataMapperTests
    {
        private static readonly DateTime Stamp = new DateTime(2026, 3, 5, 10, 30, 15);
        /// <summary>
        /// These fields get DateTime columns whatever a new entity returns for them, since a null
        /// value would otherwise give a string column.
        /// </summary>
        private static readonly string[] NullableDates = { "PCUSDAT", "EPDATE", "EPTIME" };

        public static IEnumerable<object[]> Mappers()
        {
            yield return new object[] { typeof(ARDepositDataMapper), typeof(ARDeposit), "PCASH" };
            yield return new object[] { typeof(ARDepositItemDataMapper), typeof(ARDepositItem), "PITEM" };
            yield return new object[] { typeof(ARElectronicPaymentDataMapper), typeof(ReceivableElectronicPayment), "PEPAY" };
            yield return new object[] { typeof(ARCustomerFieldsForSPSDataMapper), typeof(ARCustomerFieldsForSPS), "PARSPS" };
            yield return new object[] { typeof(BLInvoiceFormatDataMapper), typeof(BLInvoiceFormat), "PFORMT" };
        }

        /// <summary>
        /// A table with a column for each of the mapper's fields, typed as the entity stores it,
        /// and one row of values.
        /// </summary>
        private static DataTable TableFor(IDataMapper mapper, object entity, string name)
        {
            DataTable table = new DataTable(name);
            DataRow row = table.NewRow();
            foreach (string field in mapper.GetFields())
            {
                object empty = mapper.GetField(entity, field);
                // The column type is the runtime type of the field's value in a fresh entity, so
                // the stored values have the types the mapper hands back.
                Type type = NullableDates.Contains(field) ? typeof(DateTime) : empty?.GetType() ?? typeof(string);
                table.Columns.Add(field, type);
            }
            // Values depend on type and ordinal so fields differ. A string column at ordinal 2
            // gets "v2", a date column gets Stamp and a bool column true, and an Int16 column at
            // ordinal 4 holds 4.
            foreach (DataColumn column in table.Columns)
                row[column] = column.DataType == typeof(string) ? "v" + column.Ordinal
                    : column.DataType == typeof(DateTime) ? Stamp
                    : column.DataType == typeof(bool) ? true
                    : Convert.ChangeType(column.Ordinal, column.DataType);
            table.Rows.Add(row);
            return table;
        }

        private static List<object> Read(DataFolder folder, string table, IDataMapper mapper, Type entity)
        {
            // Read<T> needs the entity type at compile time, so the generic method is closed over
            // the runtime type and invoked.
            MethodInfo read = typeof(DataFolder).GetMethod("Read").MakeGenericMethod(entity);
            return ((IEnumerable)read.Invoke(folder, new object[] { table, mapper })).Cast<object>().ToList();
        }

        [Theory]
        [MemberData(nameof(Mappers))]
        public void EveryFieldRoundTripsThroughTheDataFolder(Type mapperType, Type entityType, string tableName)
        {
            IDataMapper mapper = (IDataMapper)Activator.CreateInstance(mapperType);
            using (TestFolder folder = new TestFolder())
            {
                DataTable table = TableFor(mapper, Activator.CreateInstance(entityType), tableName);
                // DataFolder.Read hands every column to SetField, so this extra column checks that
                // the mapper accepts a field name it does not map.
                table.Columns.Add("UNKNOWN", typeof(string));
                table.Rows[0]["UNKNOWN"] = "ignored";
                folder.Write(table);
                DataFolder dataFolder = new DataFolder(folder.Path);

                object entity = Read(dataFolder, tableName, mapper, entityType).Single();
                foreach (string field in mapper.GetFields())
                    Assert.Equal(table.Rows[0][field], mapper.GetField(entity, field));
                string first = mapper.GetFields().First();
                // Setting a field after the load, even to its stored value, must mark the entity
                // Modified.
                mapper.SetField(entity, first, table.Rows[0][first]);
                Assert.Equal(EditedState.Modified, ((IEntityBase)entity).EditedState);

                // Delete matches rows on the key 0 fields, so exactly one goes. With no open
                // transaction the file is rewritten at once, which the empty read confirms.
                Assert.Equal(1, dataFolder.Delete(tableName, mapper, entity));
                Assert.Empty(Read(dataFolder, tableName, mapper, entityType));
                dataFolder.Insert(tableName, mapper, entity);
                DataRow stored = folder.Read(tableName).Rows[0];
                // Insert writes only the mapper's fields, so UNKNOWN stays empty in the new row
                // and is left out of the comparison.
                Assert.Equal(mapper.GetFields().Select(f => table.Rows[0][f]), mapper.GetFields().Select(f => stored[f]));
            }
        }

        [Fact]
        public void OnlyKeyZeroIsDefinedAndNamesTheRecordKeys()
        {
            Assert.Equal(new[] { "DBANK", "DDATE", "DID" }, new ARDepositDataMapper().GetKeyFields(0));
            Assert.Equal(new[] { "PBANK", "PDEPDAT", "PDEPID", "PDEPSEQ" }, new ARDepositItemDataMapper().GetKeyFields(0));
            Assert.Equal(new[] { "EPID" }, new ARElectronicPaymentDataMapper().GetKeyFields(0));
            Assert.Equal(new[] { "CUST" }, new ARCustomerFieldsForSPSDataMapper().GetKeyFields(0));
            Assert.Equal(new[] { "IFORMAT" }, new BLInvoiceFormatDataMapper().GetKeyFields(0));
            // Any other key number throws in each mapper.
            foreach (object[] mapper in Mappers())
                Assert.Throws<NotImplementedException>(() => ((IDataMapper)Activator.CreateInstance((Type)mapper[0])).GetKeyFields(1));
        }

        [Fact]
        public void StampHalvesMergeAndEmptyDatesLoadAsNull()
        {
            ARDepositItemDataMapper mapper = new ARDepositItemDataMapper();
            using (TestFolder folder = new TestFolder())
            {
                // PDSTAMP holds the date and PTSTAMP the time of day, and the mapper joins them
                // into DateTimeStamp. PCUSDAT is null and reaches the mapper as DBNull, since only
                // string columns turn DBNull into null.
                folder.Table("PITEM", "PBANK,PDEPDAT:DateTime,PDEPID,PDEPSEQ:UInt16,PCUSDAT:DateTime,PDSTAMP:DateTime,PTSTAMP:DateTime",
                    new object[] { "B1", Stamp.Date, "D1", (ushort)1, null, Stamp.Date, new DateTime(1899, 12, 30, 10, 30, 15) });

                ARDepositItem item = new DataFolder(folder.Path).Read<ARDepositItem>("PITEM", mapper).Single();

                Assert.Equal(Stamp, item.DateTimeStamp);
                Assert.Null(item.CustomerCashReceiptDate);
                // BeginLoadData and EndLoadData bracket the SetField calls, so loading leaves the
                // record Unchanged.
                Assert.Equal(EditedState.Unchanged, item.EditedState);
            }
        }

        [Fact]
        public void ElectronicPaymentNotesAndLinksRoundTrip()
        {
            ARElectronicPaymentDataMapper mapper = new ARElectronicPaymentDataMapper();
            using (TestFolder folder = new TestFolder())
            {
                // The table has no notes or links columns; Insert adds them because this mapper
                // also carries notes and attachments.
                folder.Table("PEPAY", "EPID,EPDATE:DateTime,EPPAMT:Double");
                DataFolder dataFolder = new DataFolder(folder.Path);
                ReceivableElectronicPayment payment = new ReceivableElectronicPayment { ElectronicPaymentID = "P1", Amount = 12.5 };
                payment.Notes = "paid at the counter";
                payment.Links = new ArrayList { "receipt.pdf", "check.png" };

                dataFolder.Insert("PEPAY", mapper, payment);
                ReceivableElectronicPayment read = dataFolder.Read<ReceivableElectronicPayment>("PEPAY", mapper).Single();

                Assert.Equal("paid at the counter", read.Notes);
                // Links are stored joined by newlines and split again on read, so their order is
                // kept.
                Assert.Equal(new object[] { "receipt.pdf", "check.png" }, read.Links.Cast<object>());
                // The unset payment date is stored as DBNull and loads back as null.
                Assert.Null(read.PaymentDate);
                Assert.Equal(12.5, read.Amount);
            }
        }
    }
}

/*
 * Tests the customer repository and its unit of work against a temporary folder of XML tables, and
 * the fee and payment-type lookups. Each customer test writes a PARSPS table, opens the
 * repository's session on that folder and registers it with a unit of work. It then loads and
 * changes entities and calls Save once. Finally it reads the table back and checks the stored rows
 * and each entity's edit state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Xunit;

namespace Tests
{
    public class RepositoryTests
    {
        /// <summary>
        /// Twenty columns, in the same order as the values Customer returns; TestFolder.Table makes
        /// a name without a suffix a text column, and the last two are typed DateTime.
        /// </summary>
        private const string CustomerColumns = "CUST,CNAME,CADD1,CADD2,CCITY,CSTATE,CZIP,CPHONE,CFAX,CEMAIL,CBADD1,CBADD2,CBCIY,CBSTATE,CBZIP,CBEMAIL,CSMIFMT,COSTAMP,CDSTAMP:DateTime,CTSTAMP:DateTime";

        /// <summary>
        /// A customer row: code, name, own address and contacts, then the billing address.
        /// </summary>
        internal static object[] Customer(string code, string name, string billingAddress = null)
        {
            // When billingAddress is null, the second billing line is null too; TestFolder.Table
            // stores both nulls as DBNull.
            return new object[] { code, name, "1 Main St", "Suite 2", "Springfield", "IL", "62701", "555-0100", "555-0101", code + "@example.com",
                billingAddress, billingAddress == null ? null : "Floor 3", "Chicago", "IL", "60601", "billing@example.com", "F1", "OP", DateTime.Today, DateTime.Today };
        }

        internal static void CustomerTable(TestFolder folder, params object[][] customers)
        {
            folder.Table("PARSPS", CustomerColumns, customers);
        }

        private static string[] StoredCustomers(TestFolder folder)
        {
            // Rows come back in file order as "code:name", such as "B:Beta Two", so the assertions
            // check order as well as content.
            return folder.Read("PARSPS").Rows.Cast<DataRow>().Select(r => r["CUST"] + ":" + r["CNAME"]).ToArray();
        }

        [Fact]
        public void SavesRemovalsAdditionsAndEditsInOneTransaction()
        {
            using (TestFolder folder = new TestFolder())
            {
                CustomerTable(folder, Customer("A", "Alpha"), Customer("B", "Beta"), Customer("C", "Gamma"));
                ARCustomerFieldsForSPSRepository repository = new ARCustomerFieldsForSPSRepository();
                repository.OpenSession(folder.Path, 0);
                RepositoryUnitOfWork unitOfWork = new RepositoryUnitOfWork(folder.Path);
                unitOfWork.RegisterRepository(repository);
                List<ARCustomerFieldsForSPS> customers = repository.GetAllARCustomerDetail().ToList();
                customers[0].EditedState = EditedState.IsRemove;
                customers[1].Name = "Beta Two";
                ARCustomerFieldsForSPS readded = new ARCustomerFieldsForSPS { Customer = "A", Name = "Alpha Again", EditedState = EditedState.IsNew, RepositoryQualifiedName = repository.QualifiedName };
                // Append puts the new record last, after the edit of B and the removal of A.
                List<IEntityBase> changes = customers.Cast<IEntityBase>().Append(readded).ToList();

                unitOfWork.Save(changes);

                // A is gone, B keeps its place with its new name, and the re-added A with the same
                // code is written last.
                Assert.Equal(new[] { "B:Beta Two", "C:Gamma", "A:Alpha Again" }, StoredCustomers(folder));
                // A removed entity is taken out of the caller's change list and marked IsRemoved;
                // every entity left in the list is expected back as Unchanged.
                Assert.DoesNotContain(customers[0], changes);
                Assert.Equal(EditedState.IsRemoved, customers[0].EditedState);
                Assert.All(changes, e => Assert.Equal(EditedState.Unchanged, e.EditedState));
            }
        }

        [Fact]
        public void ARecordOfAnUnregisteredRepositoryRollsEverythingBack()
        {
            using (TestFolder folder = new TestFolder())
            {
                CustomerTable(folder, Customer("A", "Alpha"), Customer("B", "Beta"));
                ARCustomerFieldsForSPSRepository repository = new ARCustomerFieldsForSPSRepository();
                repository.OpenSession(folder.Path, 0);
                RepositoryUnitOfWork unitOfWork = new RepositoryUnitOfWork(folder.Path);
                unitOfWork.RegisterRepository(repository);
                List<ARCustomerFieldsForSPS> customers = repository.GetAllARCustomerDetail().ToList();
                customers[0].EditedState = EditedState.IsRemove;
                customers[1].Name = "Beta Two";
                // No repository is registered under this name, so the lookup made during Save
                // fails with KeyNotFoundException.
                customers[1].RepositoryQualifiedName = "Unregistered";
                List<IEntityBase> changes = customers.Cast<IEntityBase>().ToList();

                Assert.Throws<KeyNotFoundException>(() => unitOfWork.Save(changes));

                // The removal of A, listed before the failing record, must not reach the file
                // either.
                Assert.Equal(new[] { "A:Alpha", "B:Beta" }, StoredCustomers(folder));
                // The failed Save leaves every entity's state and the list itself as they were.
                Assert.Equal(new[] { EditedState.IsRemove, EditedState.Modified }, changes.Select(e => e.EditedState));
                Assert.Equal(2, changes.Count);
            }
        }

        [Fact]
        public void PaymentFeesAndTypesAreFoundByKey()
        {
            // Neither repository is given a folder or a session, so the rows checked here come
            // from the repositories themselves.
            SPSFeeRepository fees = new SPSFeeRepository();
            SPSPaymentTypeRepository types = new SPSPaymentTypeRepository();

            SPSFee fee = fees.Get("2");
            Assert.Equal(new object[] { "1", "2", 1.05, 1.5, "101900" }, new object[] { fee.MerchantId, fee.SPSPaymentTypeId, fee.FeePercent, fee.FlatFee, fee.GLAccount });
            Assert.Equal("Master Card", types.Get(fee.SPSPaymentTypeId).PaymentName);
            Assert.Equal(new[] { "1", "2" }, fees.GetAll().Select(f => f.Id));
            Assert.Equal(new[] { "Visa", "Master Card", "American Express", "ACH" }, types.GetAll().Select(t => t.PaymentName));
            // An unknown key gives null, not an exception.
            Assert.Null(fees.Get("9"));
            Assert.Null(types.Get("9"));
        }
    }
}

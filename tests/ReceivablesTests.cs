/*
 * Tests the receivables services over seeded data folders: customer lookup with key normalization,
 * prefilling a payment's address and contact fields, listing bank accounts, and task security read
 * from a file named by an environment variable. CustomerService seeds the short customer table
 * PCUST and, through RepositoryTests helpers, the detailed customer table. It then opens two
 * repositories on the folder and hands both to ARCustomerService.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;
using Xunit;

namespace Tests
{
    public class ReceivablesTests
    {
        private static ARCustomerService CustomerService(TestFolder folder)
        {
            folder.Table("PCUST", "CUST,CNAME", new object[] { "ABC", "Abc Supply" }, new object[] { "XYZ", "Xyz Builders" });
            // ABC is built with an extra value that later appears as the payment's first address
            // line, while XYZ is built without one and gets its plain customer address.
            RepositoryTests.CustomerTable(folder, RepositoryTests.Customer("ABC", "Abc Supply", "9 Bill Rd"), RepositoryTests.Customer("XYZ", "Xyz Builders"));
            ARMasterRepository customers = new ARMasterRepository();
            customers.OpenSession(folder.Path, 0);
            ARCustomerFieldsForSPSRepository details = new ARCustomerFieldsForSPSRepository();
            details.OpenSession(folder.Path, 0);
            return new ARCustomerService(customers, details);
        }

        [Fact]
        public void ListsCustomersAndTellsWhetherOneExists()
        {
            using (TestFolder folder = new TestFolder())
            {
                ARCustomerService service = CustomerService(folder);
                // Lookup ignores case: abc is found and the ref argument is rewritten to the
                // stored key ABC, while a key that matches nothing is left as given.
                string found = "abc";
                string missing = "qrs";

                Assert.Equal(new[] { "ABC:Abc Supply", "XYZ:Xyz Builders" }, service.GetAllCustomers().Select(c => c.Customer + ":" + c.Name));
                Assert.Equal(new[] { "ABC", "XYZ" }, service.GetAllARCustomerDetail().Select(c => c.Customer));
                Assert.True(service.DoesCustomerExist(service.GetAllCustomers(), ref found));
                Assert.Equal("ABC", found);
                Assert.False(service.DoesCustomerExist(service.GetAllCustomers(), ref missing));
                Assert.Equal("qrs", missing);
            }
        }

        [Fact]
        public void PrefillsAPaymentFromTheBillingOrTheCustomerAddress()
        {
            using (TestFolder folder = new TestFolder())
            {
                ARCustomerService service = CustomerService(folder);
                Payment billed = new Payment();
                Payment plain = new Payment();
                Payment untouched = new Payment { City = "as given" };
                // The mixed-case keys show normalization. The unknown key, paired with a payment
                // whose City is already set, shows that a failed lookup changes neither the key
                // nor the payment.
                string billedKey = "abc", plainKey = "XYZ", unknownKey = "nobody", checkedKey = "xyz";

                Assert.True(service.GetCustomerForSPSByKey(ref billedKey, billed));
                Assert.True(service.GetCustomerForSPSByKey(ref plainKey, plain));
                Assert.False(service.GetCustomerForSPSByKey(ref unknownKey, untouched));
                // With a null payment, the lookup still reports that the customer exists and
                // normalizes the key, and nothing is filled.
                Assert.True(service.GetCustomerForSPSByKey(ref checkedKey, null));

                Assert.Equal(new[] { "ABC", "XYZ", "nobody", "XYZ" }, new[] { billedKey, plainKey, unknownKey, checkedKey });
                // The two customers differ in their address lines, city, zip and email, so each
                // field shows whether the billing data or the plain customer data was used.
                Assert.Equal(new[] { "9 Bill Rd", "Floor 3", "Chicago", "60601", "billing@example.com", "555-0100", "555-0101" },
                    new[] { billed.AddressLine1, billed.AddressLine2, billed.City, billed.ZipCode, billed.EmailAddress, billed.Telephone, billed.Fax });
                Assert.Equal(new[] { "1 Main St", "Suite 2", "Springfield", "62701", "XYZ@example.com", "555-0100", "555-0101" },
                    new[] { plain.AddressLine1, plain.AddressLine2, plain.City, plain.ZipCode, plain.EmailAddress, plain.Telephone, plain.Fax });
                // The failed lookup leaves the payment as it was: City keeps its value and
                // AddressLine1 stays null.
                Assert.Equal("as given", untouched.City);
                Assert.Null(untouched.AddressLine1);
            }
        }

        [Fact]
        public void ListsTheBankAccountsForDeposits()
        {
            using (TestFolder folder = new TestFolder())
            {
                folder.Table("PBANK", "BANK,BDESC", new object[] { "100", "Operating" }, new object[] { "200", "Payroll" });
                CMMasterRepository repository = new CMMasterRepository();
                repository.OpenSession(folder.Path, 0);

                var accounts = new CMBankAccountService(repository).GetARBankAccountListItems();

                // Accounts come back as number and description pairs, in stored order.
                Assert.Equal(new[] { "100:Operating", "200:Payroll" }, accounts.Select(a => a.BankAccount + ":" + a.Description));
            }
        }

        [Fact]
        public void AllowsOnlyTheTasksTheSecurityFileLists()
        {
            using (TestFolder folder = new TestFolder())
            {
                string securityFile = Path.Combine(folder.Path, "security.txt");
                // The security file lists one allowed task id per line.
                File.WriteAllLines(securityFile, new[] { "AR-DEPOSITS", "PR-ACA" });
                TaskSecurityService security = new TaskSecurityService();
                try
                {
                    // The variable is set after the service is created and changed between calls,
                    // so the service must read it at each AccessAllowed call.
                    Environment.SetEnvironmentVariable("CRE_SECURITY_FILE", securityFile);
                    Assert.True(security.AccessAllowed("PR-ACA"));
                    Assert.False(security.AccessAllowed("GL-POST"));
                    // Matching is case sensitive: the lower-case form of a listed task is refused.
                    Assert.False(security.AccessAllowed("pr-aca"));
                    Environment.SetEnvironmentVariable("CRE_SECURITY_FILE", Path.Combine(folder.Path, "none.txt"));
                    // When the named file does not exist, a task that is not listed is allowed.
                    Assert.True(security.AccessAllowed("GL-POST"));
                }
                finally
                {
                    // Clears the variable in finally so a failed assertion does not leave it set
                    // for other tests in the same process.
                    Environment.SetEnvironmentVariable("CRE_SECURITY_FILE", null);
                }
            }
        }
    }
}

// example customers <dataFolder> <customer>: lists the receivables customers and the bank
// accounts for deposits through the services, then prefills a payment for the customer.
using System;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;

namespace Example
{
    internal static class Receivables
    {
        internal static int Run(string dataFolder, string customer)
        {
            // Each repository opens its own session on the data folder; the customer service takes
            // both customer repositories, and the bank account service takes the third.
            var customers = new ARMasterRepository();
            customers.OpenSession(dataFolder, 0);
            var customerDetails = new ARCustomerFieldsForSPSRepository();
            customerDetails.OpenSession(dataFolder, 0);
            var bankAccounts = new CMMasterRepository();
            bankAccounts.OpenSession(dataFolder, 0);
            var customerService = new ARCustomerService(customers, customerDetails);

            Console.WriteLine("Customers:");
            // Lists every customer the service returns, code and name separated by a tab.
            foreach (var c in customerService.GetAllCustomers())
                Console.WriteLine("  " + c.Customer + "\t" + c.Name);
            Console.WriteLine("Bank accounts for deposits:");
            foreach (var b in new CMBankAccountService(bankAccounts).GetARBankAccountListItems())
                Console.WriteLine("  " + b.BankAccount + "\t" + b.Description);

            var payment = new Payment();
            // The customer code goes by reference, so the messages below print whatever value the
            // lookup leaves in it; on false the run reports no such customer and exits with 1.
            if (!customerService.GetCustomerForSPSByKey(ref customer, payment))
            {
                Console.WriteLine("No customer " + customer + ".");
                return 1;
            }
            // A field left null joins as an empty entry between the commas.
            Console.WriteLine("Payment for " + customer + ": " + string.Join(", ", payment.AddressLine1, payment.AddressLine2, payment.City,
                payment.State, payment.ZipCode) + "; " + payment.EmailAddress + "; tel " + payment.Telephone + "; fax " + payment.Fax);
            return 0;
        }
    }
}

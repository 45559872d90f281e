// example customers <dataFolder> <customer>: lists the receivables customers and the bank
// accounts for deposits through the services, then prefills a payment for the customer.
using System;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.CRE300.AcctgInfrastructure.Repositories;
using Sage.CRE300.AcctgInfrastructure.Services;

namespace Example
{
    internal static class Receivables
    {
        /// <summary>
        /// The caller's own payment, as a payment screen would hand it in.
        /// </summary>
        private sealed class Payment : IPaymentsObject
        {
            public string MerchantID { get; set; }
            public string MerchantKey { get; set; }
            public string TransactionID { get; set; }
            public string TransactionType { get; set; }
            public string Reference1 { get; set; }
            public string Amount { get; set; }
            public string FirstName { get; set; }
            public string MI { get; set; }
            public string LastName { get; set; }
            public string AddressLine1 { get; set; }
            public string AddressLine2 { get; set; }
            public string City { get; set; }
            public string State { get; set; }
            public string ZipCode { get; set; }
            public string Country { get; set; }
            public string EmailAddress { get; set; }
            public string Telephone { get; set; }
            public string Fax { get; set; }
            public string GUID { get; set; }
        }

        internal static int Run(string dataFolder, string customer)
        {
            var customers = new ARMasterRepository();
            customers.OpenSession(dataFolder, 0);
            var customerDetails = new ARCustomerFieldsForSPSRepository();
            customerDetails.OpenSession(dataFolder, 0);
            var bankAccounts = new CMMasterRepository();
            bankAccounts.OpenSession(dataFolder, 0);
            var customerService = new ARCustomerService(customers, customerDetails);

            Console.WriteLine("Customers:");
            foreach (var c in customerService.GetAllCustomers())
                Console.WriteLine("  " + c.Customer + "\t" + c.Name);
            Console.WriteLine("Bank accounts for deposits:");
            foreach (var b in new CMBankAccountService(bankAccounts).GetARBankAccountListItems())
                Console.WriteLine("  " + b.BankAccount + "\t" + b.Description);

            var payment = new Payment();
            if (!customerService.GetCustomerForSPSByKey(ref customer, payment))
            {
                Console.WriteLine("No customer " + customer + ".");
                return 1;
            }
            Console.WriteLine("Payment for " + customer + ": " + string.Join(", ", payment.AddressLine1, payment.AddressLine2, payment.City,
                payment.State, payment.ZipCode) + "; " + payment.EmailAddress + "; tel " + payment.Telephone + "; fax " + payment.Fax);
            return 0;
        }
    }
}

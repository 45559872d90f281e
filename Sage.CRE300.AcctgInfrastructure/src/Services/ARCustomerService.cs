using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Reads receivables customers and copies a customer's contact details onto a payment before it
    /// is processed.
    /// </summary>
    public class ARCustomerService : IARCustomerService
    {
        private IARMasterRepository _armRepository;
        private AccountingCore.Interfaces.IARCustomerFieldsForSPSRepository _arCustomerFieldsForSPSRepository;

        /// <summary>
        /// Constructs an instance of an ARCustomerService.
        /// </summary>
        /// <param name="armRepository"></param>
        public ARCustomerService(IARMasterRepository armRepository, AccountingCore.Interfaces.IARCustomerFieldsForSPSRepository arCustomerFieldsForSPSRepository)
        {
            // Neither repository is checked for null here, unlike the payroll services, so a null
            // shows up only when a method uses it.
            _armRepository = armRepository;
            _arCustomerFieldsForSPSRepository = arCustomerFieldsForSPSRepository;
        }

        /// <summary>
        /// Gets all the customers from the ARMaster file
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ARCustomer> GetAllCustomers()
        {
            return _armRepository.GetAllARCustomers();
        }

        /// <summary>
        /// Gets all the customers with additional details from the Custbill file,
        /// Custship file and CustAlias
        /// </summary>
        /// <returns></returns>
        public IEnumerable<ARCustomerFieldsForSPS> GetAllARCustomerDetail()
        {
            return _arCustomerFieldsForSPSRepository.GetAllARCustomerDetail();
        }

        /// <summary>
        /// Given a list of customers; determine if the passed in customer exists
        /// in the list of customers; assuming if the first or primary key matches
        /// the Customer.
        /// </summary>
        /// <param name="customers"></param>
        /// <param name="customer"></param>
        /// <returns></returns>
        public bool DoesCustomerExist(IEnumerable<ARCustomer> customers, ref string customer)
        {
            // Stops at the first case-insensitive match, so when two customers differ only by case
            // the earlier one in the sequence wins.
            foreach (ARCustomer arc in customers)
            {
                // The comparison follows the current culture, so the result can change with the
                // thread culture.
                if(arc.Customer.Equals(customer,StringComparison.CurrentCultureIgnoreCase))
                {
                    // On a match the caller's string is replaced with the stored spelling, e.g.
                    // "abc" becomes "ABC"; with no match it is left as passed.
                    customer = arc.Customer;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// May be called by anyone to retrieve Customer information from the CustomerFieldsForSPS
        /// repository
        /// </summary>
        /// <param name="key">the 1 string Id of the Customer ID to retrieve</param>
        /// <returns>true if the customer was found, otherwise false</returns>
        public bool GetCustomerForSPSByKey(ref string key, IPaymentsObject payment)
        {
            bool returnVal = false;
            // The lookup needs the generic IRepository Get; a repository that does not implement
            // it makes this method always return false.
            var repository = _arCustomerFieldsForSPSRepository as AccountingCore.Interfaces.IRepository<ARCustomerFieldsForSPS, string>;
            if (repository != null)
            {
                var customer = repository.Get(key);
                if (customer != null)
                {
                    // The key is rewritten to the stored customer ID, so the caller gets the
                    // stored spelling when the lookup matched a different one.
                    key = customer.Customer;
                    returnVal = true;
                    // A null payment is allowed; the method then only checks that the customer
                    // exists.
                    if(payment != null)
                    {
                        //map the customer's billing address if we have it, otherwise the
                        //customer's address; the phone and fax are mapped regardless.
                        if (!string.IsNullOrEmpty(customer.BillingAddress1))
                        {
                            payment.AddressLine1 = customer.BillingAddress1;
                            payment.AddressLine2 = customer.BillingAddress2;
                            payment.City = customer.BillingCity;
                            payment.State = customer.BillingState;
                            payment.ZipCode = customer.BillingZIPCode;
                            // The email is taken from the same source as the address, so the two
                            // always match.
                            payment.EmailAddress = customer.BillingEmailAddress;
                        }
                        else
                        {
                            payment.AddressLine1 = customer.Address1;
                            payment.AddressLine2 = customer.Address2;
                            payment.City = customer.City;
                            payment.State = customer.State;
                            payment.ZipCode = customer.ZIPCode;
                            payment.EmailAddress = customer.EmailAddress;
                        }
                        // The phone and fax always come from the customer record, even when the
                        // billing address is used.
                        payment.Telephone = customer.Telephone;
                        payment.Fax = customer.Fax;
                    }
                }
            }
            return returnVal;
        }
    }
}

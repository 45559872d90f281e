/*
 * Defines customer reads: listing customers and their detail records, and checking whether a
 * customer exists in a supplied list. It also looks up one customer by key, which can fill a
 * payment object from that customer's record.
 */
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IARCustomerService
    {
        IEnumerable<ARCustomer> GetAllCustomers();
        IEnumerable<ARCustomerFieldsForSPS> GetAllARCustomerDetail();
        bool GetCustomerForSPSByKey(ref string key, IPaymentsObject payment);
        /// <summary>
        /// The ref argument lets ARCustomerService hand back the customer ID as it is stored after
        /// a case-insensitive match.
        /// </summary>
        bool DoesCustomerExist(IEnumerable<ARCustomer> customers, ref string customer);
    }
}

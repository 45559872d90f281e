using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The receivables customers' contact and billing fields used to prefill payments.
    /// </summary>
    public interface IARCustomerFieldsForSPSRepository
    {
        IEnumerable<ARCustomerFieldsForSPS> GetAllARCustomerDetail();
    }
}

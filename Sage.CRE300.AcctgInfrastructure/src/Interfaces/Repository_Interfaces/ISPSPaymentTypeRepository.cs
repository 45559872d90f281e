using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The payment types, by payment type id.
    /// </summary>
    public interface ISPSPaymentTypeRepository : IRepository<SPSPaymentType, string>
    {
        IEnumerable<SPSPaymentType> GetAll();
    }
}

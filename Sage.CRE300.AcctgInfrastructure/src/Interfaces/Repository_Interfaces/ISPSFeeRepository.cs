using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The payment fees, by fee id.
    /// </summary>
    public interface ISPSFeeRepository : IRepository<SPSFee, string>
    {
        IEnumerable<SPSFee> GetAll();
    }
}

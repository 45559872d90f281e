using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The customers of the receivables master file.
    /// </summary>
    public interface IARMasterRepository
    {
        IEnumerable<ARCustomer> GetAllARCustomers();
    }
}

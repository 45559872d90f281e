using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;

namespace Sage.CRE300.Accounting
{
    /// <summary>
    /// The bank accounts that receivables deposits may use.
    /// </summary>
    public interface ICMMasterRepository
    {
        IEnumerable<IBankAccountListItem> GetARBankAccountListItems();
    }
}

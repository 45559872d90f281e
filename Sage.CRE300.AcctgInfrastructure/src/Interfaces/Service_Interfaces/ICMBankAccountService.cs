/*
 * Defines one read that lists bank accounts as items for selection.
 */
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface ICMBankAccountService
    {
        IEnumerable<IBankAccountListItem> GetARBankAccountListItems();
    }
}

using System.Collections.Generic;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Lists the bank accounts offered for receivables deposits.
    /// </summary>
    public class CMBankAccountService : ICMBankAccountService
    {
        private ICMMasterRepository _cmmRepository;

        /// <summary>
        /// Constructs an instance of an CMBankAccountService.
        /// </summary>
        /// <param name="cmmRepository"></param>
        public CMBankAccountService(ICMMasterRepository cmmRepository)
        {
            // A null repository is not checked here and fails only when the list is requested.
            _cmmRepository = cmmRepository;
        }

        /// <summary>
        /// Gets all the Bank Account Listitems from the ARMaster file
        /// </summary>
        /// <returns></returns>
        public IEnumerable<IBankAccountListItem> GetARBankAccountListItems()
        {
            // The list comes straight from the repository with no filtering.
            return _cmmRepository.GetARBankAccountListItems();
        }
    }
}

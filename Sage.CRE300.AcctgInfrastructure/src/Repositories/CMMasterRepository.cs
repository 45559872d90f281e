using System.Collections.Generic;
using Sage.Data.CRE.Provider;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The bank accounts for receivables deposits, read from the PBANK table of the receivables
    /// master file in the data folder the session is opened on.
    /// </summary>
    public class CMMasterRepository : ICMMasterRepository
    {
        private const string _tableName = "PBANK";
        private readonly BankAccountListItemDataMapper _mapper = new BankAccountListItemDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public IEnumerable<IBankAccountListItem> GetARBankAccountListItems()
        {
            return _dataFolder.Read<BankAccountListItem>(_tableName, _mapper);
        }
    }
}

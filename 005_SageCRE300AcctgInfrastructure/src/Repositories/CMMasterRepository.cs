using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The bank accounts for receivables deposits, read from the PBANK table of the receivables
    /// master file in the data folder the session is opened on; add, remove and update throw
    /// NotImplementedException.
    /// </summary>
    public class CMMasterRepository : RepositoryBase<BankAccountListItem, string>, ICMMasterRepository
    {
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.CMMasterRepository";
        private const string _tableName = "PBANK";
        private readonly BankAccountListItemDataMapper _mapper = new BankAccountListItemDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public override void Add(BankAccountListItem entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The bank account with this code; null if there is none.
        /// </summary>
        public override BankAccountListItem Get(string key)
        {
            return _dataFolder.Read<BankAccountListItem>(_tableName, _mapper).FirstOrDefault(b => b.BankAccount == key);
        }

        public override void Remove(string key)
        {
            throw new NotImplementedException();
        }

        public override void Update(BankAccountListItem entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Has no body, so a bank account it is given stays unchanged.
        /// </summary>
        public override void Initialize(BankAccountListItem entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<IBankAccountListItem> GetARBankAccountListItems()
        {
            return _dataFolder.Read<BankAccountListItem>(_tableName, _mapper);
        }
    }
}

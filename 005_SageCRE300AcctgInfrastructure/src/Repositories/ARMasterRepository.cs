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
    /// The receivables customers, read from the PCUST table of the data folder the session is
    /// opened on; add, remove and update throw NotImplementedException.
    /// </summary>
    public class ARMasterRepository : RepositoryBase<ARCustomer, string>, IARMasterRepository
    {
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.ARMasterRepository";
        private const string _tableName = "PCUST";
        private readonly ARCustomerDataMapper _mapper = new ARCustomerDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public override void Add(ARCustomer entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The customer with this code; null if there is none.
        /// </summary>
        public override ARCustomer Get(string key)
        {
            return GetAllARCustomers().FirstOrDefault(c => c.Customer == key);
        }

        public override void Remove(string key)
        {
            throw new NotImplementedException();
        }

        public override void Update(ARCustomer entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Has no body, so a customer it is given stays unchanged.
        /// </summary>
        public override void Initialize(ARCustomer entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<ARCustomer> GetAllARCustomers()
        {
            return _dataFolder.Read<ARCustomer>(_tableName, _mapper);
        }
    }
}

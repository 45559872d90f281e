using System.Collections.Generic;
using Sage.Data.CRE.Provider;
using Sage.CRE300.Accounting;
using Sage.CRE300.Accounting.Domain;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The receivables customers, read from the PCUST table of the data folder the session is
    /// opened on.
    /// </summary>
    public class ARMasterRepository : IARMasterRepository
    {
        private const string _tableName = "PCUST";
        private readonly ARCustomerDataMapper _mapper = new ARCustomerDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public IEnumerable<ARCustomer> GetAllARCustomers()
        {
            return _dataFolder.Read<ARCustomer>(_tableName, _mapper);
        }
    }
}

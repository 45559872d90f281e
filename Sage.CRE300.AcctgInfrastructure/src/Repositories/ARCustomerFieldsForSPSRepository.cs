using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The customers' contact and billing fields, read and written in the PARSPS table of the
    /// data folder the session is opened on.
    /// </summary>
    public class ARCustomerFieldsForSPSRepository : RepositoryBase<ARCustomerFieldsForSPS, string>, IARCustomerFieldsForSPSRepository
    {
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.ARCustomerFieldsForSPSRepository";
        private const string _tableName = "PARSPS";
        private readonly ARCustomerFieldsForSPSDataMapper _mapper = new ARCustomerFieldsForSPSDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public override void Add(ARCustomerFieldsForSPS entity)
        {
            _dataFolder.Insert(_tableName, _mapper, entity);
        }

        /// <summary>
        /// The customer whose code matches the key, ignoring case; null if none does.
        /// </summary>
        public override ARCustomerFieldsForSPS Get(string key)
        {
            return GetAllARCustomerDetail().FirstOrDefault(c => string.Equals(c.Customer, key, StringComparison.OrdinalIgnoreCase));
        }

        public override void Remove(string key)
        {
            _dataFolder.Delete(_tableName, _mapper, new ARCustomerFieldsForSPS { PrimaryKey = key });
        }

        public override void Update(ARCustomerFieldsForSPS entity)
        {
            _dataFolder.Update(_tableName, _mapper, entity);
        }

        /// <summary>
        /// Has no body, so a customer it is given stays unchanged.
        /// </summary>
        public override void Initialize(ARCustomerFieldsForSPS entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<ARCustomerFieldsForSPS> GetAllARCustomerDetail()
        {
            var customers = _dataFolder.Read<ARCustomerFieldsForSPS>(_tableName, _mapper);
            // Each record names this repository, so the unit of work saves it here.
            customers.ForEach(c => c.RepositoryQualifiedName = _qualifiedName);
            return customers;
        }
    }
}

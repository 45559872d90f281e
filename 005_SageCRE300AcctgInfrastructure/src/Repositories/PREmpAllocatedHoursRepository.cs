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
    /// The ACA hours allocated to employees per month, read and written in the employee ACA hours
    /// table of the data folder the session is opened on.
    /// </summary>
    public class PREmpAllocatedHoursRepository : RepositoryBase<PREmpAllocatedHours, PREmpAllocatedHoursKey>, IPREmpAllocatedHoursRepository
    {
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.PREmpAllocatedHoursRepository";
        private const string _tableName = "PRM_MASTER_EMPLOYEE_ACA_HOURS";
        private readonly PREmpAllocatedHoursDataMapper _mapper = new PREmpAllocatedHoursDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public override void Add(PREmpAllocatedHours entity)
        {
            _dataFolder.Insert(_tableName, _mapper, entity);
        }

        public override PREmpAllocatedHours Get(PREmpAllocatedHoursKey key)
        {
            return GetAllAllocatedHours().FirstOrDefault(h => h.Employee == key.Employee && h.Year == key.Year && h.Month == key.Month);
        }

        public override void Remove(PREmpAllocatedHoursKey key)
        {
            Delete(key);
        }

        public override void Update(PREmpAllocatedHours entity)
        {
            _dataFolder.Update(_tableName, _mapper, entity);
        }

        /// <summary>
        /// Has no body, so hours it is given stay unchanged.
        /// </summary>
        public override void Initialize(PREmpAllocatedHours entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<PREmpAllocatedHours> GetAllAllocatedHours()
        {
            var hours = _dataFolder.Read<PREmpAllocatedHours>(_tableName, _mapper);
            hours.ForEach(h => h.RepositoryQualifiedName = _qualifiedName);
            return hours;
        }

        public IEnumerable<PREmpAllocatedHours> GetAllocatedHours(string employee, int year)
        {
            return GetAllAllocatedHours().Where(h => h.Employee == employee && h.Year == year);
        }

        /// <summary>
        /// False when hours with this key are already stored.
        /// </summary>
        public bool Create(PREmpAllocatedHours entity)
        {
            if (Get(entity.PrimaryKey) != null)
                return false;
            Add(entity);
            return true;
        }

        /// <summary>
        /// False when no hours with this key are stored.
        /// </summary>
        public bool Delete(PREmpAllocatedHoursKey key)
        {
            return _dataFolder.Delete(_tableName, _mapper, new PREmpAllocatedHours { PrimaryKey = key }) > 0;
        }

        /// <summary>
        /// False when no hours with the entity's key are stored.
        /// </summary>
        bool IPREmpAllocatedHoursRepository.Update(PREmpAllocatedHours entity)
        {
            return _dataFolder.Update(_tableName, _mapper, entity) > 0;
        }
    }
}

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
    public class PREmpAllocatedHoursRepository : IPREmpAllocatedHoursRepository
    {
        private const string _tableName = "PRM_MASTER_EMPLOYEE_ACA_HOURS";
        private readonly PREmpAllocatedHoursDataMapper _mapper = new PREmpAllocatedHoursDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        public IEnumerable<PREmpAllocatedHours> GetAllAllocatedHours()
        {
            return _dataFolder.Read<PREmpAllocatedHours>(_tableName, _mapper);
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
            _dataFolder.Insert(_tableName, _mapper, entity);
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
        public bool Update(PREmpAllocatedHours entity)
        {
            return _dataFolder.Update(_tableName, _mapper, entity) > 0;
        }

        private PREmpAllocatedHours Get(PREmpAllocatedHoursKey key)
        {
            return GetAllAllocatedHours().FirstOrDefault(h => h.Employee == key.Employee && h.Year == key.Year && h.Month == key.Month);
        }
    }
}

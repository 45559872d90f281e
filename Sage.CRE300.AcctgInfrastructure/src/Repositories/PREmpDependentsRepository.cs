using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The employees' dependents, read and written in the employee dependent
    /// table of the data folder the session is opened on.
    /// </summary>
    public class PREmpDependentsRepository : IPREmpDependentsRepository
    {
        private const string _tableName = "PRM_MASTER_EMPLOYEE_DEPENDENT";
        private readonly PREmpDependentsDataMapper _mapper = new PREmpDependentsDataMapper();
        private DataFolder _dataFolder;

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        /// <summary>
        /// One employee's dependents, or every employee's for "-1".
        /// </summary>
        public IEnumerable<PREmpDependents> GetEmployeeDependents(string employeeId)
        {
            var dependents = _dataFolder.Read<PREmpDependents>(_tableName, _mapper);
            return employeeId == "-1" ? dependents : dependents.Where(d => d.Employee == employeeId).ToList();
        }

        /// <summary>
        /// The stored width of the name field.
        /// </summary>
        public ushort GetNameLength()
        {
            return (ushort)_dataFolder.GetFieldLength(_tableName, "DPNAME");
        }

        /// <summary>
        /// False when a dependent with this key is already stored.
        /// </summary>
        public bool Create(PREmpDependents entity)
        {
            if (Get(entity.PrimaryKey) != null)
                return false;
            _dataFolder.Insert(_tableName, _mapper, entity);
            return true;
        }

        /// <summary>
        /// False when no dependent with this key is stored.
        /// </summary>
        public bool Delete(PREmpDependentsKey key)
        {
            return _dataFolder.Delete(_tableName, _mapper, new PREmpDependents { PrimaryKey = key }) > 0;
        }

        /// <summary>
        /// False when no dependent with the entity's key is stored.
        /// </summary>
        public bool Update(PREmpDependents entity)
        {
            return _dataFolder.Update(_tableName, _mapper, entity) > 0;
        }

        private PREmpDependents Get(PREmpDependentsKey key)
        {
            return GetEmployeeDependents(key.Employee).FirstOrDefault(d => d.DependentNumber == key.DependentNumber);
        }
    }
}

using System;
using System.Collections.Generic;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.CRE300.AccountingCore;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Passes allocated-hours calls straight to the repository and adds no checks of its own.
    /// </summary>
    public class PREmpAllocatedHoursService : IPREmpAllocatedHoursService
    {
        IPREmpAllocatedHoursRepository _prmEmpAllocatedHoursRepository;

        /// <summary>
        /// Constructs an instance of PREmpAllocatedHoursService using the provided
        /// IPREmpAllocatedHoursRepository
        /// </summary>
        /// <param name="prmEmpAllocatedHoursRepository"></param>
        public PREmpAllocatedHoursService(IPREmpAllocatedHoursRepository prmEmpAllocatedHoursRepository)
        {
            // A null repository is rejected here, so later calls never need to check it again.
            if (prmEmpAllocatedHoursRepository == null)
                throw new ArgumentNullException("prmEmpAllocatedHoursRepository");
            _prmEmpAllocatedHoursRepository = prmEmpAllocatedHoursRepository;
        }

        /// <summary>
        /// May be called to read all of the employee allocated hours
        /// </summary>
        /// <returns></returns>
        public IEnumerable<PREmpAllocatedHours> GetAllAllocatedHours()
        {
            return _prmEmpAllocatedHoursRepository.GetAllAllocatedHours();
        }

        /// <summary>
        /// Gets the hours allocated for a specified employee and year
        /// </summary>
        /// <param name="employee"></param>
        /// <param name="year"></param>
        /// <returns></returns>
        public IEnumerable<PREmpAllocatedHours> GetAllocatedHours(string employee, int year)
        {
            // The employee and year go to the repository unchecked; handling of empty or unknown
            // values is left to the repository.
            return _prmEmpAllocatedHoursRepository.GetAllocatedHours(employee, year);
        }

        /// <summary>
        /// Creates an AllocatedHours entry
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Create(PREmpAllocatedHours entity)
        {
            // The returned flag comes from the repository; this service does not throw when it is
            // false.
            return _prmEmpAllocatedHoursRepository.Create(entity);
        }

        /// <summary>
        /// Delete an AllocatedHours entry
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Delete(PREmpAllocatedHoursKey key)
        {
            // The key type names the record to remove, so callers do not need a loaded entity to
            // delete one.
            return _prmEmpAllocatedHoursRepository.Delete(key);
        }

        /// <summary>
        /// Modify an AllocatedHours entry
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(PREmpAllocatedHours entity)
        {
            // Any check on whether the entry exists is left to the repository.
            return _prmEmpAllocatedHoursRepository.Update(entity);
        }

    }
}

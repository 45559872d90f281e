using System;
using System.Collections.Generic;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.CRE300.AccountingCore;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Passes dependent calls straight to the repository and adds no checks of its own.
    /// </summary>
    public class PREmpDependentsService : IPREmpDependentsService
    {
        IPREmpDependentsRepository _prmEmpDependentsRepository;

        /// <summary>
        /// Constructs an instance of PREmpDependentsService using the provided
        /// IPREmpDependentsRepository
        /// </summary>
        /// <param name="prmEmpDependentsRepository"></param>
        public PREmpDependentsService(IPREmpDependentsRepository prmEmpDependentsRepository)
        {
            // A null repository is rejected at construction, so methods can use it without
            // checking.
            if (prmEmpDependentsRepository == null)
                throw new ArgumentNullException("prmEmpDependentsRepository");
            _prmEmpDependentsRepository = prmEmpDependentsRepository;
        }

        /// <summary>
        /// May be called to read all of the employee dependents information
        /// </summary>
        /// <param name="employeeId">Used to filter the employees, set to "-1" to return all employees.</param>
        /// <returns></returns>
        public IEnumerable<PREmpDependents> GetEmployeeDependents(string employeeId)
        {
            // Per the parameter comment, "-1" asks the repository for every employee's dependents,
            // not a single employee's.
            return _prmEmpDependentsRepository.GetEmployeeDependents(employeeId);
        }

        /// <summary>
        /// Method used to create a new PREmpDependents entry
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Create(PREmpDependents entity)
        {
            // The success flag comes from the repository; the service adds no validation.
            return _prmEmpDependentsRepository.Create(entity);
        }

        /// <summary>
        /// Method used to delete a PREmpDependents entry
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public bool Delete(PREmpDependentsKey key)
        {
            // Deletes by key, so callers do not need to load the dependent first.
            return _prmEmpDependentsRepository.Delete(key);
        }

        /// <summary>
        /// Method used to update a PREmpDependents entry
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public bool Update(PREmpDependents entity)
        {
            // Any check that the entry exists is left to the repository.
            return _prmEmpDependentsRepository.Update(entity);
        }

        /// <summary>
        /// Get length of last name before comma then first name.
        /// </summary>
        /// <returns>Length of byte field for name</returns>
        public ushort GetNameLength()
        {
            // The length comes from the repository, so name input can be limited to the size of
            // the stored field.
            return _prmEmpDependentsRepository.GetNameLength();
        }
    }
}

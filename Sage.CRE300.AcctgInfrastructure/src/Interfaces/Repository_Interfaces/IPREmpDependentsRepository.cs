/*
 * Reads and writes an employee's dependents and reports how wide a stored dependent name may be.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The employees' dependents.
    /// </summary>
    public interface IPREmpDependentsRepository
    {
        IEnumerable<PREmpDependents> GetEmployeeDependents(string employeeId);
        bool Create(PREmpDependents entity);
        bool Delete(PREmpDependentsKey key);
        bool Update(PREmpDependents entity);
        /// <summary>
        /// The width at which dependent names are cut.
        /// </summary>
        ushort GetNameLength();
    }
}

/*
 * Reads, creates, updates and deletes employees' monthly ACA hour records.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The ACA hours allocated to employees per month.
    /// </summary>
    public interface IPREmpAllocatedHoursRepository
    {
        IEnumerable<PREmpAllocatedHours> GetAllAllocatedHours();
        /// <summary>
        /// Gives the records of one employee in one year.
        /// </summary>
        IEnumerable<PREmpAllocatedHours> GetAllocatedHours(string employee, int year);
        /// <summary>
        /// Each write returns a bool.
        /// </summary>
        bool Create(PREmpAllocatedHours entity);
        bool Delete(PREmpAllocatedHoursKey key);
        bool Update(PREmpAllocatedHours entity);
    }
}

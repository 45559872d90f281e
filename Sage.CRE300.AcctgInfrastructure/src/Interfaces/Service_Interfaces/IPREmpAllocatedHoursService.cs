/*
 * Defines reads of employee allocated hours, either all of them or one employee's for one year,
 * plus create, delete and update calls that each report success as a bool.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPREmpAllocatedHoursService
    {
        IEnumerable<PREmpAllocatedHours> GetAllAllocatedHours();
        IEnumerable<PREmpAllocatedHours> GetAllocatedHours(string employee, int year);
        bool Create(PREmpAllocatedHours entity);
        bool Delete(PREmpAllocatedHoursKey key);
        bool Update(PREmpAllocatedHours entity);
    }
}

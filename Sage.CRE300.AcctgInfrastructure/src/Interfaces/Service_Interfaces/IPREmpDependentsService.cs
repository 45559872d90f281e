/*
 * Defines reads of one employee's dependents and create, delete and update calls that report
 * success as a bool. It also exposes the stored length of the dependent name field.
 */
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPREmpDependentsService
    {
        IEnumerable<PREmpDependents> GetEmployeeDependents(string employeeId);
        bool Create(PREmpDependents entity);
        bool Delete(PREmpDependentsKey key);
        bool Update(PREmpDependents entity);
        ushort GetNameLength();
    }
}

using System.Collections.Generic;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// Saves the changed records of a list in one transaction, each through its repository.
    /// </summary>
    public interface IRepositoryUnitOfWork
    {
        void RegisterRepository(IRepository repository);
        void UnRegisterRepository(IRepository repository);
        void Save(List<IEntityBase> entities);
    }
}

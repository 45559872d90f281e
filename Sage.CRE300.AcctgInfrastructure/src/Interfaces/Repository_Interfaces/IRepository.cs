namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// A repository as the unit of work sees it: registered by its qualified name, it adds,
    /// removes and updates any record it is handed.
    /// </summary>
    public interface IRepository
    {
        string QualifiedName { get; }
        void ObjectAdd(IEntityBase entity);
        void ObjectRemove(IEntityBase entity);
        void ObjectUpdate(IEntityBase entity);
    }

    /// <summary>
    /// A repository that finds its records by key.
    /// </summary>
    public interface IRepository<TEntity, TKey>
    {
        TEntity Get(TKey key);
    }
}

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// Base of every repository. It makes the repository an IRepository for the unit of work,
    /// passing each record on to Add, Remove by the record's key, or Update.
    /// </summary>
    public abstract class RepositoryBase<TEntity, TKey> : IRepository<TEntity, TKey>, IRepository
    {
        public abstract void Add(TEntity entity);
        public abstract TEntity Get(TKey key);
        public abstract void Remove(TKey key);
        public abstract void Update(TEntity entity);
        public abstract void Initialize(TEntity entity);
        public abstract string QualifiedName { get; }

        public void ObjectAdd(IEntityBase entity)
        {
            Add((TEntity)entity);
        }

        public void ObjectRemove(IEntityBase entity)
        {
            Remove(((IEntityBase<TKey>)entity).PrimaryKey);
        }

        public void ObjectUpdate(IEntityBase entity)
        {
            Update((TEntity)entity);
        }
    }
}

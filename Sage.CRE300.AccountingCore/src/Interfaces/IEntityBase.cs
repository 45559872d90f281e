namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// A record that the unit of work saves through the repository it names.
    /// </summary>
    public interface IEntityBase
    {
        EditedState EditedState { get; set; }
        string RepositoryQualifiedName { get; set; }
        void AcceptChanges();
    }

    /// <summary>
    /// A record with its primary key.
    /// </summary>
    public interface IEntityBase<TPrimaryKey>
    {
        TPrimaryKey PrimaryKey { get; set; }
    }
}

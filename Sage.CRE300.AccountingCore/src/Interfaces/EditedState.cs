namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// Where a record stands against what is stored. A property set marks a record Modified,
    /// which is the edited state the unit of work saves.
    /// </summary>
    public enum EditedState
    {
        Unchanged,
        IsNew,
        IsEdited,
        Modified = IsEdited,
        IsRemove,
        IsRemoved
    }
}

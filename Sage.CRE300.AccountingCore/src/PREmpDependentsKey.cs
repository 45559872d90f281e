namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Key for a dependent: the employee and the dependent's number within that employee.
    /// </summary>
    public class PREmpDependentsKey
    {
        public string Employee { get; set; }
        public int DependentNumber { get; set; }
    }
}

namespace Sage.CRE300.AccountingCore.Entities
{
    /// <summary>
    /// Key for allocated hours: the employee, the year and the month.
    /// </summary>
    public class PREmpAllocatedHoursKey
    {
        public string Employee { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
    }
}

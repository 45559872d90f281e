namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A bank account offered in a list: its code and description.
    /// </summary>
    public interface IBankAccountListItem
    {
        string BankAccount { get; }
        string Description { get; }
    }

    /// <summary>
    /// A bank account as the bank account table holds it.
    /// </summary>
    public class BankAccountListItem : IBankAccountListItem
    {
        public string BankAccount { get; set; }
        public string Description { get; set; }
    }
}

namespace Sage.CRE300.Accounting.Domain
{
    /// <summary>
    /// A receivables customer: its code and name.
    /// </summary>
    public class ARCustomer
    {
        public string Customer { get; set; }
        public string Name { get; set; }
    }
}

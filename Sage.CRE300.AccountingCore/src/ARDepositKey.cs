/*
 * A three-part deposit key with no Equals override, so instances compare by reference.
 */
namespace Sage.CRE300.AccountingCore.Entities
{
    public class ARDepositKey
    {
        public string BankAccount { get; set; }
        public System.DateTime DepositDate { get; set; }
        public string DepositId { get; set; }
    }
}

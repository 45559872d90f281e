/*
 * Holds the merchant credentials and the transaction identity and reference needed to request a
 * void.
 */
namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IVoidObject
    {
        string MerchantID { get; set; }
        string MerchantKey { get; set; }
        string TransactionID { get; set; }
        string TransactionType { get; set; }
        string VANReference { get; set; }
    }
}

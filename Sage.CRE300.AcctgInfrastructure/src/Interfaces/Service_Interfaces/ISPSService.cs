/*
 * Defines the calls to the payment service: running a sale, checking whether a transaction is
 * settled or voided, validating merchant credentials and voiding a transaction. Each call takes an
 * IMessagePresentation so the implementation can ask the user a question.
 */
namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface ISPSService
    {
        ISPSStatus ProcessSaleRequest(decimal amount, string reference1, IPaymentsObject payment, IMessagePresentation messagePresentation);
        bool IsSettledTransaction(string merchantID, string merchantKey, string transactionID, IMessagePresentation messagePresentation);
        bool IsVoidedTransaction(string merchantID, string merchantKey, string transactionID, IMessagePresentation messagePresentation);
        /// <summary>
        /// The out message lets the caller show why the credentials were rejected or accepted.
        /// </summary>
        bool IsValidMerchant(string merchantID, string merchantKey, out string message, IMessagePresentation messagePresentation);
        ISPSStatus VoidTransaction(string merchantID, string merchantKey, string transactionID, string vanReference, IMessagePresentation messagePresentation);
    }
}

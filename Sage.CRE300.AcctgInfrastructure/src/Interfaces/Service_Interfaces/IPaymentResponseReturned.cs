/*
 * Carries the result of a payment request back to the caller. It holds a status and response
 * codes, authorization and verification results, and transaction identifiers. It also returns the
 * payer's name, address and contact details. ISPSStatus.SPSPaymentResponse exposes it to callers
 * of ISPSService, and IREPService.CreatePayment takes it when storing an electronic payment.
 */
using Sage.CRE300.AccountingCore;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPaymentResponseReturned
    {
        bool UnexpectedError { get; set; }
        int StatusCode { get; set; }
        string StatusDescription { get; set; }
        string ResponseIndicator { get; set; }
        string ResponseCode { get; set; }
        string ResponseMessage { get; set; }
        string AuthCode { get; set; }
        string AVSResult { get; set; }
        string CVVResult { get; set; }
        string VANReference { get; set; }
        string TransactionID { get; set; }
        string Last4 { get; set; }
        string PaymentDescription { get; set; }
        /// <summary>
        /// Amount is a decimal, while ShippingAmount, TaxAmount and IPaymentsObject.Amount are
        /// strings, so callers convert between the two forms.
        /// </summary>
        decimal Amount { get; set; }
        string PaymentTypeID { get; set; }
        string Reference1 { get; set; }
        string TransactionDate { get; set; }
        string Address1 { get; set; }
        string Address2 { get; set; }
        string City { get; set; }
        string Country { get; set; }
        string EmailAddress { get; set; }
        string Fax { get; set; }
        string FirstName { get; set; }
        string MiddleInitial { get; set; }
        string LastName { get; set; }
        string PaymentDate { get; set; }
        string ShippingAmount { get; set; }
        string State { get; set; }
        string TaxAmount { get; set; }
        string Telephone { get; set; }
        string Zip { get; set; }
        string FriendlyMessage { get; set; }
    }
}

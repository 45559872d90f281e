/*
 * Holds the fields of an outgoing payment request: merchant credentials, transaction identity and
 * type, the amount as text, and the payer's name, address and contact details.
 * ARCustomerService.GetCustomerForSPSByKey fills the address, email, phone and fax from a customer
 * record.
 */
namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPaymentsObject
    {
        string MerchantID { get; set; }
        string MerchantKey { get; set; }
        string TransactionID { get; set; }
        string TransactionType { get; set; }
        string Reference1 { get; set; }
        string Amount { get; set; }
        string FirstName { get; set; }
        string MI { get; set; }
        string LastName { get; set; }
        string AddressLine1 { get; set; }
        string AddressLine2 { get; set; }
        string City { get; set; }
        string State { get; set; }
        string ZipCode { get; set; }
        string Country { get; set; }
        string EmailAddress { get; set; }
        string Telephone { get; set; }
        string Fax { get; set; }
        string GUID { get; set; }
    }
}

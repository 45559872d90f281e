/*
 * Holds one payment's merchant, transaction, amount and payer contact details as settable string
 * properties with no logic of their own; the receivables example hands an empty one to the
 * customer lookup and then prints its address, email, telephone and fax.
 */
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Example
{
    /// <summary>
    /// The caller's own payment, as a payment screen would hand it in. The tests compile this file too.
    /// </summary>
    internal sealed class Payment : IPaymentsObject
    {
        public string MerchantID { get; set; }
        public string MerchantKey { get; set; }
        public string TransactionID { get; set; }
        public string TransactionType { get; set; }
        public string Reference1 { get; set; }
        /// <summary>
        /// The amount is text like every other field, so nothing here checks its format.
        /// </summary>
        public string Amount { get; set; }
        public string FirstName { get; set; }
        public string MI { get; set; }
        public string LastName { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string City { get; set; }
        public string State { get; set; }
        public string ZipCode { get; set; }
        public string Country { get; set; }
        public string EmailAddress { get; set; }
        public string Telephone { get; set; }
        public string Fax { get; set; }
        public string GUID { get; set; }
    }
}

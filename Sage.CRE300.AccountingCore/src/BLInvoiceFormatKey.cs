/*
 * A single-string key for BLInvoiceFormat, kept in a class with reference equality.
 */
namespace Sage.CRE300.AccountingCore.Entities
{
    public class BLInvoiceFormatKey
    {
        public string InvoiceFormat { get; set; }
    }
}

/*
 * Bundles a success flag and message with the sale and void responses that a service call returns.
 */
namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface ISPSStatus
    {
        bool Status { get; set; }
        string Message { get; set; }
        IPaymentResponseReturned SPSPaymentResponse { get; set; }
        IVoidResponseObject SPSVoidResponse { get; set; }
    }
}

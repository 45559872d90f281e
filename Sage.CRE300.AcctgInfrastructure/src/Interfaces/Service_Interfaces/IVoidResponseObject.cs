/*
 * Declares a contract whose implementers expose settable response data: an unexpected-error flag,
 * a numeric status with description, and response indicator, code, message and friendly message
 * strings.
 */
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IVoidResponseObject
    {
        bool UnexpectedError { get; set; }
        int StatusCode { get; set; }
        string StatusDescription { get; set; }
        string ResponseIndicator { get; set; }
        string ResponseCode { get; set; }
        string ResponseMessage { get; set; }
        string FriendlyMessage { get; set; }
    }
}

/*
 * Defines a single check of whether the current user may run a named task.
 */
using Sage.Business.Security;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface ITaskSecurityService
    {
        bool AccessAllowed(string sActivityName);
    }
}

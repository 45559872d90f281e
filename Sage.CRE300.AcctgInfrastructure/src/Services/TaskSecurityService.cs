using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.Business.Security;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Wraps the static SecurityServices check behind an interface, so callers can replace it in
    /// tests.
    /// </summary>
    public class TaskSecurityService : ITaskSecurityService
    {
	    /// <summary>
	    /// Looks up and returns whether user login has rights to view this task. 
	    /// Passing the case sensitive task number will enter a query and C call. 
	    /// If no security file is found this method will return true along with the 
	    /// explanation stated in boolBadSecFile = true.
	    /// (Not for CBFormAutoSecurity.AccessAllowed)
	    /// </summary>
	    /// <param name="sActivityName">the case sensitive task number</param>
	    /// <returns>true if user is allowed access to that tasks</returns>
        public bool AccessAllowed(string sActivityName)
        {
            // Per the summary, the name is case sensitive and a missing security file grants
            // access.
            return SecurityServices.AccessAllowed(sActivityName);
        }
    }
}

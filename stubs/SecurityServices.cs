// Stand-in for the host's security service: the security file named by the setting
// CRE_SECURITY_FILE lists, one a line, the task names the user may open (case-sensitive). With no
// security file, access is allowed.
using System;
using System.IO;
using System.Linq;

namespace Sage.Business.Security
{
    public static class SecurityServices
    {
        public static bool AccessAllowed(string taskName)
        {
            string securityFile = Environment.GetEnvironmentVariable("CRE_SECURITY_FILE");
            if (string.IsNullOrEmpty(securityFile) || !File.Exists(securityFile))
                return true;
            return File.ReadAllLines(securityFile).Any(line => line.Trim() == taskName);
        }
    }
}

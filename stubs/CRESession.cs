// Stand-in for the host's session: the company data folder comes from the setting
// CRE_COMPANY_DATA_FOLDER, so a run points it at a folder on this machine.
using System;

namespace Sage.Data.CRE
{
    public static class CRESessionFactory
    {
        public static CRESession GetCRESession()
        {
            return new CRESession();
        }
    }

    public class CRESession
    {
        public string CompanyDataFolder
        {
            get { return Environment.GetEnvironmentVariable("CRE_COMPANY_DATA_FOLDER"); }
        }
    }
}

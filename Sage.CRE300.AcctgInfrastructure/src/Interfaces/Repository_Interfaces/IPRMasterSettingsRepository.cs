using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AccountingCore.Interfaces
{
    /// <summary>
    /// The payroll master settings and the ACA codes a company default may take.
    /// </summary>
    public interface IPRMasterSettingsRepository
    {
        PRMasterSettings GetSettings();
        List<string> GetMasterACACoverageCodes();
        List<string> GetMasterACASafeHarborCodes();
        List<string> GetMasterACAStatusList();
    }
}

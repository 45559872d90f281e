using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The payroll master settings, read from the payroll controls table of the data folder the
    /// session is opened on, and the ACA codes a company default may take.
    /// </summary>
    public class PRMasterSettingsRepository : IPRMasterSettingsRepository
    {
        private const string _tableName = "PRM_MASTER_PAYROLL_CONTROLS";
        private readonly PRMasterSettingsDataMapper _mapper = new PRMasterSettingsDataMapper();
        private DataFolder _dataFolder;

        // The ACA offer of coverage codes, safe harbor codes and employee statuses.
        internal static readonly string[] ACACoverageCodes = { "1A", "1B", "1C", "1D", "1E", "1F", "1G", "1H", "1J", "1K", "1L", "1M", "1N", "1O", "1P", "1Q", "1R", "1S", "1T", "1U" };
        internal static readonly string[] ACASafeHarborCodes = { "2A", "2B", "2C", "2D", "2E", "2F", "2G", "2H", "2I" };
        internal static readonly string[] ACAStatuses = { "Full Time", "Part Time", "Variable Hour", "Seasonal" };

        public void OpenSession(string dataFolder, int fileNum)
        {
            _dataFolder = new DataFolder(dataFolder);
        }

        /// <summary>
        /// The stored settings; empty ones, with no current year, when none are stored.
        /// </summary>
        public PRMasterSettings GetSettings()
        {
            return _dataFolder.Read<PRMasterSettings>(_tableName, _mapper).FirstOrDefault() ?? new PRMasterSettings();
        }

        public List<string> GetMasterACACoverageCodes()
        {
            return ACACoverageCodes.ToList();
        }

        public List<string> GetMasterACASafeHarborCodes()
        {
            return ACASafeHarborCodes.ToList();
        }

        public List<string> GetMasterACAStatusList()
        {
            return ACAStatuses.ToList();
        }
    }
}

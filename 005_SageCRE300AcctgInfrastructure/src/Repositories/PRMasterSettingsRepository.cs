using System;
using System.Collections.Generic;
using System.Linq;
using Sage.Data.CRE.Provider;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.DataMappers;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    /// <summary>
    /// The payroll master settings, read and written in the payroll controls table of the data
    /// folder the session is opened on, and the ACA codes a company default may take. The table
    /// holds one record, so add and remove throw NotImplementedException.
    /// </summary>
    public class PRMasterSettingsRepository : RepositoryBase<PRMasterSettings, string>, IPRMasterSettingsRepository
    {
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.PRMasterSettingsRepository";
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

        public override void Add(PRMasterSettings entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// The settings, whatever the key.
        /// </summary>
        public override PRMasterSettings Get(string key)
        {
            return GetSettings();
        }

        public override void Remove(string key)
        {
            throw new NotImplementedException();
        }

        public override void Update(PRMasterSettings entity)
        {
            _dataFolder.Update(_tableName, _mapper, entity);
        }

        /// <summary>
        /// Has no body, so settings it is given stay unchanged.
        /// </summary>
        public override void Initialize(PRMasterSettings entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        /// <summary>
        /// The stored settings; empty ones, with no current year, when none are stored.
        /// </summary>
        public PRMasterSettings GetSettings()
        {
            var settings = _dataFolder.Read<PRMasterSettings>(_tableName, _mapper).FirstOrDefault() ?? new PRMasterSettings();
            settings.RepositoryQualifiedName = _qualifiedName;
            return settings;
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

using System;
using System.Collections.Generic;
using Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces;
using Sage.CRE300.AccountingCore;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AccountingCore.Interfaces;

namespace Sage.CRE300.AcctgInfrastructure.Services
{
    /// <summary>
    /// Reads the payroll master settings and the ACA code lists made from them.
    /// </summary>
    public class PRMasterSettingsService : IPRMasterSettingsService
    {
        IPRMasterSettingsRepository _prmSettingsRepository;

        /// <summary>
        /// Constructs an instance of PRMasterSettingsService using the provided
        /// IPRMasterSettingsRepository
        /// </summary>
        /// <param name="prmSettingsRepository"></param>
        public PRMasterSettingsService(IPRMasterSettingsRepository prmSettingsRepository)
        {
            // A null repository is rejected at construction.
            if (prmSettingsRepository == null)
                throw new ArgumentNullException("prmSettingsRepository");
            _prmSettingsRepository = prmSettingsRepository;
        }

        /// <summary>
        /// Method must be called to get the current payroll year.
        /// </summary>
        /// <returns></returns>
        public DateTime? GetCurrentPRYear()
        {
            // A null result from GetSettings would throw NullReferenceException on the next line.
            var settings = _prmSettingsRepository.GetSettings();
            // Nullable, so callers must handle the case where the settings hold no current year.
            return settings.CurrentYear;
        }

        /// <summary>
        /// Method to fetch the list of possible Coverage Codes.
        /// </summary>
        /// <returns></returns>
        public List<string> GetACACoverageCodeList()
        {
            // The list comes from the repository unchanged.
            return _prmSettingsRepository.GetMasterACACoverageCodes();
        }
        /// <summary>
        /// Method to fetch the list of possible Safe Harbor Codes.
        /// </summary>
        /// <returns></returns>
        public List<string> GetACASafeHarborCodeList()
        {
            return _prmSettingsRepository.GetMasterACASafeHarborCodes();
        }

        /// <summary>
        /// Method to fetch the list of possible ACA statuses.
        /// </summary>
        /// <returns></returns>
        public List<string> GetACAStatusList()
        {
            return _prmSettingsRepository.GetMasterACAStatusList();
        }

        /// <summary>
        /// Method to get the payroll master settings holding the ACA defaults.
        /// </summary>
        /// <returns></returns>
        public PRMasterSettings GetACADefaults()
        {
            // Returns the whole settings object; callers read the ACA defaults from it.
            return _prmSettingsRepository.GetSettings();
        }
    }
}

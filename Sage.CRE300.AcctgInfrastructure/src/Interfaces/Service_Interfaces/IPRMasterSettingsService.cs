/*
 * Defines reads of payroll master settings: the current payroll year, which may be null, the
 * coverage, safe harbor and status code lists, and the settings object itself.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;

namespace Sage.CRE300.AcctgInfrastructure.Interfaces.Service_Interfaces
{
    public interface IPRMasterSettingsService
    {
        DateTime? GetCurrentPRYear();
        List<string> GetACACoverageCodeList();
        List<string> GetACASafeHarborCodeList();
        List<string> GetACAStatusList();
        PRMasterSettings GetACADefaults();
    }
}

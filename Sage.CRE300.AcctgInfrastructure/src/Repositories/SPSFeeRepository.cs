/*
 * Serves fee records from a fixed in-memory set instead of a data file. Get and GetAll each build
 * fresh SPSFee objects through _TempSPSFeeRepository on every call. No state is kept between
 * calls, so changes made to a returned fee are not seen by later reads. QualifiedName supplies the
 * key that RepositoryUnitOfWork uses to register this repository and to find it again.
 */
using System;
using System.Collections.Generic;
using Sage.Data.CRE.Transactional;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.Resources;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    public class SPSFeeRepository : RepositoryBase<SPSFee,string>, ISPSFeeRepository
    {
        /// <summary>
        /// Matches the class's full type name. RepositoryUnitOfWork.Save looks repositories up by
        /// this string, so entities handled here must carry the same value in
        /// RepositoryQualifiedName.
        /// </summary>
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.SPSFeeRepository";

        public void OpenSession(string dataFolder, int fileNum)
        {

        }

        /// <summary>
        /// Adds a new fee
        /// </summary>
        /// <param name="entity">fee to add</param>
        public override void Add(SPSFee entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Retrieves a fee based on its key
        /// </summary>
        /// <param name="key">fee key to find</param>
        /// <returns>fee matching the key, null if not found</returns>
        public override SPSFee Get(string key)
        {
            // Creates a new lookup object for each call and returns null for any key other than
            // "1" or "2".
            return new _TempSPSFeeRepository().Get(key);
        }

        /// <summary>
        /// Deletes a fee
        /// </summary>
        /// <param name="key">fee key to delete</param>
        public override void Remove(string key)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Updates a fee
        /// </summary>
        /// <param name="entity">fee to update</param>
        public override void Update(SPSFee entity)
        {
            throw new NotImplementedException();
        }

        public override void Initialize(SPSFee entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<SPSFee> GetAll()
        {
            _TempSPSFeeRepository t = new _TempSPSFeeRepository();
            // Always returns exactly two entries in the order "1" then "2", and neither is null
            // because both keys are known to the lookup.
            return new List<SPSFee>() { t.Get("1"),t.Get("2") };
        }
    }

    class _TempSPSFeeRepository
    {
        public SPSFee Get(string key)
        {
            // The comparison ignores case, but the known keys are digits, so only "1" and "2"
            // match. A null key throws NullReferenceException because Equals is called on the key
            // itself.
            if(key.Equals("1", StringComparison.InvariantCultureIgnoreCase))
            {
                var retVal = new SPSFee();
                retVal.Id = "1";
                retVal.MerchantId = "1";
                retVal.SPSPaymentTypeId = "1";
                return retVal;
            }
            else if (key.Equals("2", StringComparison.InvariantCultureIgnoreCase))
            {
                // Only this record sets FeePercent, FlatFee and GLAccount. Record "1" leaves them
                // unset, so code that reads fees must allow for those defaults.
                var retVal = new SPSFee();
                retVal.Id = "2";
                retVal.MerchantId = "1";
                retVal.SPSPaymentTypeId = "2";
                retVal.FeePercent = 1.05;
                retVal.FlatFee = 1.5;
                retVal.GLAccount = "101900";
                return retVal;
            }
            // Any key that matches neither record lands here, which is how Get reports a missing
            // fee.
            return null;
        }
    }
}

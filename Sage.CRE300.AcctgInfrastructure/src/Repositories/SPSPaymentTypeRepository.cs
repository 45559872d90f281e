/*
 * Serves payment-type records from a fixed in-memory set of four instead of a data file. Get and
 * GetAll each build fresh SPSPaymentType objects through _TempSPSPaymentTypeRepository on every
 * call, so nothing is cached and edits to a returned object are lost on the next read.
 * QualifiedName supplies the string that RepositoryUnitOfWork uses as the registration key for
 * this repository.
 */
using System;
using System.Collections.Generic;
using Sage.Data.CRE.Transactional;
using Sage.CRE300.AccountingCore.Interfaces;
using Sage.CRE300.AccountingCore.Entities;
using Sage.CRE300.AcctgInfrastructure.Resources;

namespace Sage.CRE300.AcctgInfrastructure.Repositories
{
    public class SPSPaymentTypeRepository : RepositoryBase<SPSPaymentType, string>, ISPSPaymentTypeRepository
    {
        /// <summary>
        /// Matches the class's full type name. RepositoryUnitOfWork.Save finds the repository by
        /// this string through each entity's RepositoryQualifiedName, so the two must stay
        /// identical.
        /// </summary>
        private const string _qualifiedName = "Sage.CRE300.AcctgInfrastructure.Repositories.SPSPaymentTypeRepository";

        public void OpenSession(string dataFolder, int fileNum)
        {

        }

        /// <summary>
        /// Adds a new payment type
        /// </summary>
        /// <param name="entity">payment type to add</param>
        public override void Add(SPSPaymentType entity)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Retrieves a payment type based on its key
        /// </summary>
        /// <param name="key">payment type key to find</param>
        /// <returns>payment type matching the key, null if not found</returns>
        public override SPSPaymentType Get(string key)
        {
            // Creates a new lookup object per call and returns null for any key outside "1" to
            // "4". For example, Get("5") falls through every branch and yields null.
            return new _TempSPSPaymentTypeRepository().Get(key);
        }

        /// <summary>
        /// Deletes a payment type
        /// </summary>
        /// <param name="key">payment type key to delete</param>
        public override void Remove(string key)
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Updates a payment type
        /// </summary>
        /// <param name="entity">payment type to update</param>
        public override void Update(SPSPaymentType entity)
        {
            throw new NotImplementedException();
        }

        public override void Initialize(SPSPaymentType entity)
        {
        }

        public override string QualifiedName
        {
            get { return _qualifiedName; }
        }

        public IEnumerable<SPSPaymentType> GetAll()
        {
            _TempSPSPaymentTypeRepository t = new _TempSPSPaymentTypeRepository();
            // Always returns four entries in key order "1" to "4". None of them is null because
            // every key passed here is one the lookup knows.
            return new List<SPSPaymentType>(){t.Get("1"),t.Get("2"),t.Get("3"),t.Get("4")};
        }
    }

    class _TempSPSPaymentTypeRepository
    {
        public SPSPaymentType Get(string key)
        {
            // The case-insensitive comparison only matters for non-digit keys, so in practice just
            // the exact strings "1" to "4" match. A null key throws NullReferenceException because
            // Equals is called on the key.
            if(key.Equals("1", StringComparison.InvariantCultureIgnoreCase))
            {
                var retVal = new SPSPaymentType();
                // In every record, Id and Number carry the same digit as the key that selected it.
                // A caller can therefore use either field to fetch the same record again.
                retVal.Id = "1";
                retVal.PaymentName = "Visa";
                retVal.Number = "1";
                return retVal;
            }
            else if (key.Equals("2", StringComparison.InvariantCultureIgnoreCase))
            {
                var retVal = new SPSPaymentType();
                retVal.Id = "2";
                retVal.PaymentName ="Master Card";
                retVal.Number = "2";
                return retVal;
            }
            else if (key.Equals("3", StringComparison.InvariantCultureIgnoreCase))
            {
                var retVal = new SPSPaymentType();
                retVal.Id = "3";
                retVal.PaymentName ="American Express";
                retVal.Number = "3";
                return retVal;
            }
            else if (key.Equals("4", StringComparison.InvariantCultureIgnoreCase))
            {
                var retVal = new SPSPaymentType();
                retVal.Id = "4";
                retVal.PaymentName ="ACH";
                retVal.Number = "4";
                return retVal;
            }
            // A key that matches none of the four records reaches this return, which is the only
            // way Get signals a missing payment type.
            return null;
        }
   }
}

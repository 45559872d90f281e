/*
 * Translates between the dependent fields DPEMPID, DPSEQ and DPNAME and a PREmpDependents object,
 * implementing IDataMapper. GetKeyFields names employee and dependent number as the key. SetField
 * and GetField copy each value by field name and ignore any other object type. BeginLoadData and
 * EndLoadData are forwarded only to objects that implement INotifyLoadData.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps employee dependent records to PREmpDependents objects; any other object type is ignored.
    /// </summary>
    public class PREmpDependentsDataMapper : IDataMapper
    {
        /// <summary>
        /// Nothing happens for objects that do not implement INotifyLoadData.
        /// </summary>
        public void BeginLoadData(object dataObject)
        {
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.BeginLoadData();
            }
        }

        public void EndLoadData(object dataObject)
        {
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.EndLoadData();
            }
        }

        /// <summary>
        /// DPSEQ holds the dependent number and DPNAME the name.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            fields.Add("DPEMPID");
            fields.Add("DPSEQ");
            fields.Add("DPNAME");

            return fields;
        }

        /// <summary>
        /// Only key 0 exists: employee and dependent number together. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                // Each dependent number is unique only within one employee, so both fields form
                // the key.
                case 0:
                    keys.Add("DPEMPID");
                    keys.Add("DPSEQ");
                    break;
                default:
                    throw new NotImplementedException();
            }

            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            PREmpDependents dependent = dataObject as PREmpDependents;
            if (dependent != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    case "DPEMPID":
                        dependent.Employee = (string)value;
                        break;
                    case "DPSEQ":
                        // The value must be a boxed int; any other boxed type, or DBNull, throws
                        // InvalidCastException.
                        dependent.DependentNumber = (Int32)value;
                        break;
                    case "DPNAME":
                        dependent.Name = (string)value;
                        break;
                }
            }
        }

        /// <summary>
        /// The number comes back as a boxed int; another object type or an unknown name gives null.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            PREmpDependents dependent = dataObject as PREmpDependents;
            if (dependent != null)
            {
                switch (fieldName)
                {
                    case "DPEMPID":
                        retObject = dependent.Employee;
                        break;
                    case "DPSEQ":
                        retObject = dependent.DependentNumber;
                        break;
                    case "DPNAME":
                        retObject = dependent.Name;
                        break;
                }
            }

            return retObject;
        }
    }
}

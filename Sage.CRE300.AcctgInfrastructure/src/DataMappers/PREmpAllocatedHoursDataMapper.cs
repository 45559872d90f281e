/*
 * Translates between the employee hour fields AHEMPID, AHYEAR, AHMONTH and AHHOURS and a
 * PREmpAllocatedHours object, implementing IDataMapper. GetFields lists all four fields.
 * GetKeyFields gives the three that together identify one month's record. SetField unboxes each
 * value into its property, and GetField boxes it back out by field name. BeginLoadData and
 * EndLoadData reach only objects that implement INotifyLoadData.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps employee ACA hour records to PREmpAllocatedHours objects; any other object type is ignored.
    /// </summary>
    public class PREmpAllocatedHoursDataMapper : IDataMapper
    {
        /// <summary>
        /// Forwarded only when the object implements INotifyLoadData.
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
        /// The fields are listed in the same order as the key fields, followed by the hours.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            fields.Add("AHEMPID");
            fields.Add("AHYEAR");
            fields.Add("AHMONTH");
            fields.Add("AHHOURS");

            return fields;
        }

        /// <summary>
        /// Only key 0 exists: employee, year and month together. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                // One record per employee, year and month, so a second record for the same month
                // has the same key.
                case 0:
                    keys.Add("AHEMPID");
                    keys.Add("AHYEAR");
                    keys.Add("AHMONTH");
                    break;
                default:
                    throw new NotImplementedException();
            }

            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            PREmpAllocatedHours hours = dataObject as PREmpAllocatedHours;
            if (hours != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    case "AHEMPID":
                        hours.Employee = (string)value;
                        break;
                    case "AHYEAR":
                        // Unboxing to Int32 needs a boxed int exactly; a boxed short, long or
                        // DBNull throws InvalidCastException.
                        hours.Year = (Int32)value;
                        break;
                    case "AHMONTH":
                        hours.Month = (Int32)value;
                        break;
                    case "AHHOURS":
                        // Unboxing to Double likewise needs a boxed double; a boxed float or
                        // decimal throws.
                        hours.Hours = (Double)value;
                        break;
                }
            }
        }

        /// <summary>
        /// Year and month come back as boxed ints and hours as a boxed double; other types or names
        /// give null.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            PREmpAllocatedHours hours = dataObject as PREmpAllocatedHours;
            if (hours != null)
            {
                switch (fieldName)
                {
                    case "AHEMPID":
                        retObject = hours.Employee;
                        break;
                    case "AHYEAR":
                        retObject = hours.Year;
                        break;
                    case "AHMONTH":
                        retObject = hours.Month;
                        break;
                    case "AHHOURS":
                        retObject = hours.Hours;
                        break;
                }
            }

            return retObject;
        }
    }
}

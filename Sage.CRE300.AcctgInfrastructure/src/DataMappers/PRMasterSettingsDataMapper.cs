/*
 * Translates between the payroll controls fields CURYR, ACACOV, ACASHC and ACASTA and
 * PRMasterSettings, implementing IDataMapper. Key 0 has no fields, so the record is reached with
 * no key values. SetField turns an empty date into null and copies the three codes as strings.
 * GetField returns each property boxed. Any other object type is ignored. BeginLoadData and
 * EndLoadData are forwarded only to objects that implement INotifyLoadData.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps the payroll controls record to PRMasterSettings; any other object type is ignored.
    /// </summary>
    public class PRMasterSettingsDataMapper : IDataMapper
    {
        /// <summary>
        /// Forwarded only for objects that implement INotifyLoadData.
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
        /// The current year is a date; the other three fields are strings.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            fields.Add("CURYR");
            fields.Add("ACACOV");
            fields.Add("ACASHC");
            fields.Add("ACASTA");

            return fields;
        }

        /// <summary>
        /// Key 0 has no field: the table holds one record. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                // An empty key list is returned, not an exception.
                case 0:
                    break;
                default:
                    throw new NotImplementedException();
            }

            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            PRMasterSettings settings = dataObject as PRMasterSettings;
            if (settings != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    case "CURYR":
                        // An empty date arrives as DBNull and is kept as null.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            settings.CurrentYear = null;
                        }
                        else
                        {
                            // Unboxing a boxed DateTime to a nullable DateTime succeeds; a value
                            // of any other type throws InvalidCastException.
                            settings.CurrentYear = (Nullable<DateTime>)value;
                        }
                        break;
                    case "ACACOV":
                        settings.ACACoverageCode = (string)value;
                        break;
                    case "ACASHC":
                        settings.ACASafeHarborCode = (string)value;
                        break;
                    case "ACASTA":
                        settings.ACAStatus = (string)value;
                        break;
                }
            }
        }

        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            PRMasterSettings settings = dataObject as PRMasterSettings;
            if (settings != null)
            {
                switch (fieldName)
                {
                    case "CURYR":
                        // A missing date is boxed as null, not DBNull, so GetField does not return
                        // what SetField received for an empty date.
                        retObject = settings.CurrentYear;
                        break;
                    case "ACACOV":
                        retObject = settings.ACACoverageCode;
                        break;
                    case "ACASHC":
                        retObject = settings.ACASafeHarborCode;
                        break;
                    case "ACASTA":
                        retObject = settings.ACAStatus;
                        break;
                }
            }

            return retObject;
        }
    }
}

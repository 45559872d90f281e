/*
 * Maps seven named fields of a payroll employee record to and from PREmployee properties:
 * GetFields names them, GetKeyFields gives the key, SetField stores a value by field name and
 * GetField reads it back. BeginLoadData and EndLoadData bracket a load by notifying an object that
 * implements INotifyLoadData. SetField and GetField act only on PREmployee objects; any other
 * object is left unchanged or gives null.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps payroll employee records to PREmployee objects; any other object type is ignored.
    /// </summary>
    public class PREmployeeDataMapper : IDataMapper
    {
        /// <summary>
        /// Only objects implementing INotifyLoadData are notified; any other object, or null, is
        /// left untouched.
        /// </summary>
        public void BeginLoadData(object dataObject)
        {
            // The as cast gives null for a null or non-INotifyLoadData object, so nothing is
            // called.
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.BeginLoadData();
            }
        }

        /// <summary>
        /// Same rule as BeginLoadData: an object without INotifyLoadData is skipped.
        /// </summary>
        public void EndLoadData(object dataObject)
        {
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.EndLoadData();
            }
        }

        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            // These seven names match the cases handled in SetField and GetField.
            fields.Add("EMPID");
            fields.Add("ENAME");
            fields.Add("EHIRE");
            fields.Add("ETERM");
            fields.Add("EACACOV");
            fields.Add("EACASHC");
            fields.Add("EACASTA");

            return fields;
        }

        /// <summary>
        /// Only key 0 exists: the employee id. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                case 0:
                    keys.Add("EMPID");
                    break;
                // Any key number but 0 throws NotImplementedException.
                default:
                    throw new NotImplementedException();
            }

            // Key 0 returns a one-item list holding EMPID.
            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            // A non-PREmployee object gives null here, and the call does nothing.
            PREmployee employee = dataObject as PREmployee;
            if (employee != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    // The switch matches field names by exact, case-sensitive text.
                    case "EMPID":
                        employee.Employee = (string)value;
                        break;
                    case "ENAME":
                        employee.Name = (string)value;
                        break;
                    // Date fields take either DBNull or a boxed DateTime. The type check calls
                    // GetType, so a plain null value throws NullReferenceException here.
                    case "EHIRE":
                        // An empty date arrives as DBNull and is kept as null.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            employee.HireDate = null;
                        }
                        else
                        {
                            // A boxed DateTime unboxes to Nullable<DateTime>; a value of any other
                            // type throws InvalidCastException.
                            employee.HireDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "ETERM":
                        // An empty date arrives as DBNull and is kept as null.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            employee.TerminationDate = null;
                        }
                        else
                        {
                            employee.TerminationDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "EACACOV":
                        // String casts let null through as null; a non-string value throws
                        // InvalidCastException.
                        employee.ACACoverageCode = (string)value;
                        break;
                    case "EACASHC":
                        employee.ACASafeHarborCode = (string)value;
                        break;
                    case "EACASTA":
                        employee.ACAStatus = (string)value;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown field or a wrong object type.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            PREmployee employee = dataObject as PREmployee;
            if (employee != null)
            {
                switch (fieldName)
                {
                    case "EMPID":
                        // Values come back boxed as stored on the object, with no conversion.
                        retObject = employee.Employee;
                        break;
                    case "ENAME":
                        retObject = employee.Name;
                        break;
                    case "EHIRE":
                        // An empty hire date comes back as null, not as the DBNull that SetField
                        // takes for an empty date.
                        retObject = employee.HireDate;
                        break;
                    case "ETERM":
                        retObject = employee.TerminationDate;
                        break;
                    case "EACACOV":
                        retObject = employee.ACACoverageCode;
                        break;
                    case "EACASHC":
                        retObject = employee.ACASafeHarborCode;
                        break;
                    case "EACASTA":
                        retObject = employee.ACAStatus;
                        break;
                }
            }

            return retObject;
        }
    }
}

/*
 * Translates between the receivables customer fields CUST and CNAME and an ARCustomer object,
 * implementing IDataMapper. GetFields and GetKeyFields name the fields. SetField and GetField move
 * values by field name, and do nothing, or return null, for any other object type. BeginLoadData
 * and EndLoadData pass through to objects that implement INotifyLoadData.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps receivables customer records to ARCustomer objects; any other object type is ignored.
    /// </summary>
    public class ARCustomerDataMapper : IDataMapper
    {
        /// <summary>
        /// Calls through only when the object implements INotifyLoadData; otherwise nothing
        /// happens.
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
        /// Returns a new list on each call; these are exactly the names that SetField and GetField
        /// handle.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            fields.Add("CUST");
            fields.Add("CNAME");

            return fields;
        }

        /// <summary>
        /// Only key 0 exists: the customer code. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                case 0:
                    keys.Add("CUST");
                    break;
                default:
                    throw new NotImplementedException();
            }

            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            ARCustomer customer = dataObject as ARCustomer;
            if (customer != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    case "CUST":
                        // A null value passes the cast and sets the property to null.
                        customer.Customer = (string)value;
                        break;
                    case "CNAME":
                        customer.Name = (string)value;
                        break;
                }
            }
        }

        /// <summary>
        /// Null comes back for another object type, an unknown field name or a null property, and
        /// the caller cannot tell these cases apart.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            ARCustomer customer = dataObject as ARCustomer;
            if (customer != null)
            {
                switch (fieldName)
                {
                    case "CUST":
                        retObject = customer.Customer;
                        break;
                    case "CNAME":
                        retObject = customer.Name;
                        break;
                }
            }

            return retObject;
        }
    }
}

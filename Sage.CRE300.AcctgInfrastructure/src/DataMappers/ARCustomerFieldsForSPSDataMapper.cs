using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps customer contact and billing fields to ARCustomerFieldsForSPS objects; other object
    /// types are ignored.
    /// </summary>
    public class ARCustomerFieldsForSPSDataMapper : IDataMapper
    {
        /// <summary>
        /// Only objects implementing INotifyLoadData are notified.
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
        /// A name here needs a matching case in SetField and GetField, or it reads as null and
        /// writes nothing. "CBCIY" is spelled exactly as the field is, and must match the case
        /// labels below.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            // Generated from the ERD
            fields.Add("CUST");
            fields.Add("CNAME");
            fields.Add("CADD1");
            fields.Add("CADD2");
            fields.Add("CCITY");
            fields.Add("CSTATE");
            fields.Add("CZIP");
            fields.Add("CPHONE");
            fields.Add("CFAX");
            fields.Add("CEMAIL");
            fields.Add("CBADD1");
            fields.Add("CBADD2");
            fields.Add("CBCIY");
            fields.Add("CBSTATE");
            fields.Add("CBZIP");
            fields.Add("CBEMAIL");
            fields.Add("CSMIFMT");
            fields.Add("COSTAMP");
            fields.Add("CDSTAMP");
            fields.Add("CTSTAMP");
            // End Generated from the ERD

            return fields;
        }

        /// <summary>
        /// Key 0 is the customer code alone; any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            // Generated from the ERD
            switch (keyNum)
            {
                case 0:
                    keys.Add("CUST");
                    break;
                default:
                    throw new NotImplementedException();
            }
            // End of Generated from the ERD

            return keys;
        }

        // Generated from the ERD
        public void SetField(object dataObject, string fieldName, object value)
        {
            // A wrong object type makes this a no-op.
            ARCustomerFieldsForSPS sales = dataObject as ARCustomerFieldsForSPS;
            if (sales != null)
            {
                // Unknown names are ignored. String casts accept null, but a DBNull value throws
                // InvalidCastException.
                switch (fieldName)
                {
                    case "CUST":
                        sales.Customer = (string)value;
                        break;
                    case "CNAME":
                        sales.Name = (string)value;
                        break;
                    case "CADD1":
                        sales.Address1 = (string)value;
                        break;
                    case "CADD2":
                        sales.Address2 = (string)value;
                        break;
                    case "CCITY":
                        sales.City = (string)value;
                        break;
                    case "CSTATE":
                        sales.State = (string)value;
                        break;
                    case "CZIP":
                        sales.ZIPCode = (string)value;
                        break;
                    case "CPHONE":
                        sales.Telephone = (string)value;
                        break;
                    case "CFAX":
                        sales.Fax = (string)value;
                        break;
                    case "CEMAIL":
                        sales.EmailAddress = (string)value;
                        break;
                    case "CBADD1":
                        sales.BillingAddress1 = (string)value;
                        break;
                    case "CBADD2":
                        sales.BillingAddress2 = (string)value;
                        break;
                    case "CBCIY":
                        sales.BillingCity = (string)value;
                        break;
                    case "CBSTATE":
                        sales.BillingState = (string)value;
                        break;
                    case "CBZIP":
                        sales.BillingZIPCode = (string)value;
                        break;
                    case "CBEMAIL":
                        sales.BillingEmailAddress = (string)value;
                        break;
                    case "CSMIFMT":
                        sales.SMInvoiceFormat = (string)value;
                        break;
                    case "COSTAMP":
                        sales.OperatorStamp = (string)value;
                        break;
                    // CDSTAMP sets only the date part of the shared DateTimeStamp and keeps the
                    // time, down to whole seconds.
                    case "CDSTAMP":
                        DateTime postDate = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            sales.DateTimeStamp.Hour, sales.DateTimeStamp.Minute, sales.DateTimeStamp.Second);
                        break;
                    // CTSTAMP sets only the time part and keeps the date.
                    case "CTSTAMP":
                        DateTime stamp = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(sales.DateTimeStamp.Year, sales.DateTimeStamp.Month, sales.DateTimeStamp.Day,
                            stamp.Hour, stamp.Minute, stamp.Second);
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

            ARCustomerFieldsForSPS sales = dataObject as ARCustomerFieldsForSPS;
            if (sales != null)
            {
                switch (fieldName)
                {
                    case "CUST":
                        retObject = sales.Customer;
                        break;
                    case "CNAME":
                        retObject = sales.Name;
                        break;
                    case "CADD1":
                        retObject = sales.Address1;
                        break;
                    case "CADD2":
                        retObject = sales.Address2;
                        break;
                    case "CCITY":
                        retObject = sales.City;
                        break;
                    case "CSTATE":
                        retObject = sales.State;
                        break;
                    case "CZIP":
                        retObject = sales.ZIPCode;
                        break;
                    case "CPHONE":
                        retObject = sales.Telephone;
                        break;
                    case "CFAX":
                        retObject = sales.Fax;
                        break;
                    case "CEMAIL":
                        retObject = sales.EmailAddress;
                        break;
                    case "CBADD1":
                        retObject = sales.BillingAddress1;
                        break;
                    case "CBADD2":
                        retObject = sales.BillingAddress2;
                        break;
                    case "CBCIY":
                        retObject = sales.BillingCity;
                        break;
                    case "CBSTATE":
                        retObject = sales.BillingState;
                        break;
                    case "CBZIP":
                        retObject = sales.BillingZIPCode;
                        break;
                    case "CBEMAIL":
                        retObject = sales.BillingEmailAddress;
                        break;
                    case "CSMIFMT":
                        retObject = sales.SMInvoiceFormat;
                        break;
                    case "COSTAMP":
                        retObject = sales.OperatorStamp;
                        break;
                    // Both stamp fields return the whole DateTimeStamp.
                    case "CDSTAMP":
                        retObject = sales.DateTimeStamp;
                        break;
                    case "CTSTAMP":
                        retObject = sales.DateTimeStamp;
                        break;
                }
            }

            return retObject;
        }
        // End of Generated from the ERD
    }
}

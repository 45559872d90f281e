/*
 * Moves a customer's contact, billing, invoice-format and stamp values between named record fields
 * and the properties of an ARCustomerFieldsForSPS object, so callers can read and write them by
 * field name. GetFields lists the names, GetKeyFields names the key, and SetField and GetField
 * each switch on those same names to write or read one property. A load is bracketed by
 * BeginLoadData and EndLoadData, which pass the call on only to objects that implement
 * INotifyLoadData. The CDSTAMP and CTSTAMP fields share one DateTimeStamp property, so each write
 * rebuilds the whole stamp from half of the incoming value and half of the stored one.
 */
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
            // The as cast yields null both for a null dataObject and for an object that lacks the
            // interface, so neither case is an error here.
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.BeginLoadData();
            }
        }

        /// <summary>
        /// Mirrors BeginLoadData with the same type test; it closes a load after the SetField calls
        /// that BeginLoadData opened.
        /// </summary>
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
            // A new list is built on every call, so a caller that changes the returned list does
            // not affect later calls; it holds 20 names.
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
            // COSTAMP is a plain string, while CDSTAMP and CTSTAMP are two names for halves of the
            // one DateTimeStamp property.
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
                    // Any key number other than 0, including a negative one, ends here.
                    throw new NotImplementedException();
            }
            // End of Generated from the ERD

            return keys;
        }

        // Generated from the ERD
        public void SetField(object dataObject, string fieldName, object value)
        {
            // A wrong object type makes this a no-op.
            ARCustomerFieldsForSPS customer = dataObject as ARCustomerFieldsForSPS;
            // When the object has the wrong type, every field write is skipped without any report
            // to the caller.
            if (customer != null)
            {
                // Unknown names are ignored. String casts accept null, but a DBNull value throws
                // InvalidCastException.
                switch (fieldName)
                {
                    // String switch matching is ordinal and case-sensitive, so a name such as
                    // "cust" matches no case and is ignored like any unknown name.
                    case "CUST":
                        customer.Customer = (string)value;
                        break;
                    case "CNAME":
                        customer.Name = (string)value;
                        break;
                    case "CADD1":
                        customer.Address1 = (string)value;
                        break;
                    case "CADD2":
                        customer.Address2 = (string)value;
                        break;
                    case "CCITY":
                        customer.City = (string)value;
                        break;
                    case "CSTATE":
                        customer.State = (string)value;
                        break;
                    case "CZIP":
                        customer.ZIPCode = (string)value;
                        break;
                    case "CPHONE":
                        customer.Telephone = (string)value;
                        break;
                    case "CFAX":
                        customer.Fax = (string)value;
                        break;
                    case "CEMAIL":
                        customer.EmailAddress = (string)value;
                        break;
                    case "CBADD1":
                        customer.BillingAddress1 = (string)value;
                        break;
                    case "CBADD2":
                        customer.BillingAddress2 = (string)value;
                        break;
                    case "CBCIY":
                        customer.BillingCity = (string)value;
                        break;
                    case "CBSTATE":
                        customer.BillingState = (string)value;
                        break;
                    case "CBZIP":
                        customer.BillingZIPCode = (string)value;
                        break;
                    case "CBEMAIL":
                        customer.BillingEmailAddress = (string)value;
                        break;
                    case "CSMIFMT":
                        customer.SMInvoiceFormat = (string)value;
                        break;
                    case "COSTAMP":
                        customer.OperatorStamp = (string)value;
                        break;
                    // CDSTAMP sets only the date part of the shared DateTimeStamp and keeps the
                    // time, down to whole seconds.
                    case "CDSTAMP":
                        // This is an unboxing cast, so value must be a boxed DateTime: a null
                        // value throws NullReferenceException, and DBNull or any other type throws
                        // InvalidCastException.
                        DateTime postDate = (DateTime)value;
                        // Every argument is evaluated before the assignment, so all three reads
                        // see the old stamp. For example, a stored time of 14:05:09.750 with any
                        // incoming date gives that date at 14:05:09, because milliseconds are not
                        // copied.
                        customer.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            customer.DateTimeStamp.Hour, customer.DateTimeStamp.Minute, customer.DateTimeStamp.Second);
                        break;
                    // CTSTAMP sets only the time part and keeps the date.
                    case "CTSTAMP":
                        // Only the hour, minute and second of value are used; its date part is
                        // ignored. For example, a value whose time is 08:15:30 gives the stored
                        // date at 08:15:30.
                        DateTime stamp = (DateTime)value;
                        customer.DateTimeStamp = new DateTime(customer.DateTimeStamp.Year, customer.DateTimeStamp.Month, customer.DateTimeStamp.Day,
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
            // Starting from null means unknown names and wrong object types fall through to a null
            // result.
            object retObject = null;

            ARCustomerFieldsForSPS customer = dataObject as ARCustomerFieldsForSPS;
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
                    case "CADD1":
                        retObject = customer.Address1;
                        break;
                    case "CADD2":
                        retObject = customer.Address2;
                        break;
                    case "CCITY":
                        retObject = customer.City;
                        break;
                    case "CSTATE":
                        retObject = customer.State;
                        break;
                    case "CZIP":
                        retObject = customer.ZIPCode;
                        break;
                    case "CPHONE":
                        retObject = customer.Telephone;
                        break;
                    case "CFAX":
                        retObject = customer.Fax;
                        break;
                    case "CEMAIL":
                        retObject = customer.EmailAddress;
                        break;
                    case "CBADD1":
                        retObject = customer.BillingAddress1;
                        break;
                    case "CBADD2":
                        retObject = customer.BillingAddress2;
                        break;
                    case "CBCIY":
                        retObject = customer.BillingCity;
                        break;
                    case "CBSTATE":
                        retObject = customer.BillingState;
                        break;
                    case "CBZIP":
                        retObject = customer.BillingZIPCode;
                        break;
                    case "CBEMAIL":
                        retObject = customer.BillingEmailAddress;
                        break;
                    case "CSMIFMT":
                        retObject = customer.SMInvoiceFormat;
                        break;
                    case "COSTAMP":
                        retObject = customer.OperatorStamp;
                        break;
                    // Both stamp fields return the whole DateTimeStamp.
                    case "CDSTAMP":
                        // Writing CDSTAMP and then reading CDSTAMP returns a value that also
                        // carries the stored time, so a round trip should compare only the date
                        // part it wrote.
                        retObject = customer.DateTimeStamp;
                        break;
                    case "CTSTAMP":
                        retObject = customer.DateTimeStamp;
                        break;
                }
            }

            // String properties come back as the same references the object holds, and
            // DateTimeStamp comes back boxed.
            return retObject;
        }
        // End of Generated from the ERD
    }
}

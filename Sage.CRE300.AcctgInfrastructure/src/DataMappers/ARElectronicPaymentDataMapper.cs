/*
 * Moves electronic payment values between named record fields and the properties of a
 * ReceivableElectronicPayment object, and also passes notes text and attachment link lists through
 * IDataMapperNotesAndAttachments. GetFields lists 39 field names and GetKeyFields names the key,
 * while SetField and GetField each switch on those same names to write or read one property.
 * BeginLoadData and EndLoadData pass a load bracket on only to objects that implement
 * INotifyLoadData, and each method that takes a data object first type-tests it with as. The
 * payment date and payment time are two separate nullable properties that accept DBNull. The two
 * stamp fields, by contrast, are merged into one DateTimeStamp property.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps electronic payment records to ReceivableElectronicPayment objects. Also carries notes
    /// and attachment links through IDataMapperNotesAndAttachments.
    /// </summary>
    public class ARElectronicPaymentDataMapper : IDataMapper, IDataMapperNotesAndAttachments
    {
        /// <summary>
        /// Only objects implementing INotifyLoadData are notified.
        /// </summary>
        public void BeginLoadData(object dataObject)
        {
            // The as cast yields null for a null dataObject as well as for one that lacks the
            // interface, so neither case throws.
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
        /// A name added here also needs a case in SetField and GetField, or it reads as null and
        /// writes nothing.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            // A new list is built on every call, so changes a caller makes to the returned list do
            // not carry over to later calls.
            List<string> fields = new List<string>();

            // Generated from the ERD
            fields.Add("EPID");
            fields.Add("EPLNKD");
            fields.Add("EPVOID");
            fields.Add("EPBANK");
            fields.Add("EPCUST");
            // EPDATE and EPTIME are listed as two fields and kept as two properties; they are not
            // combined the way EPDSTMP and EPTSTMP are.
            fields.Add("EPDATE");
            fields.Add("EPTIME");
            fields.Add("EPMRID");
            fields.Add("EPMRKEY");
            fields.Add("EPAUTH");
            fields.Add("EPAVS");
            fields.Add("EPCVV");
            fields.Add("EPVAN");
            fields.Add("EPTRNID");
            fields.Add("EPACCLF");
            fields.Add("EPPDESC");
            fields.Add("EPPAMT");
            fields.Add("EPPTYPE");
            fields.Add("EPPTYPA");
            fields.Add("EPTXAMT");
            fields.Add("EPSHAMT");
            fields.Add("EPREF1");
            fields.Add("EPREF2");
            fields.Add("EPFNAME");
            fields.Add("EPMI");
            fields.Add("EPLNAME");
            fields.Add("EPNAME");
            fields.Add("EPADDR1");
            fields.Add("EPADDR2");
            fields.Add("EPCITY");
            fields.Add("EPSTATE");
            fields.Add("EPZIP");
            fields.Add("EPCNTRY");
            fields.Add("EPEMAIL");
            fields.Add("EPPHONE");
            fields.Add("EPFAX");
            // EPOSTMP is a string, while EPDSTMP and EPTSTMP both write the single DateTimeStamp
            // property.
            fields.Add("EPOSTMP");
            fields.Add("EPDSTMP");
            fields.Add("EPTSTMP");
            // End Generated from the ERD

            return fields;
        }

        /// <summary>
        /// Key 0 is the payment ID alone; any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            // Generated from the ERD
            switch (keyNum)
            {
                // Key 0 has a single field, so EPID alone must tell payments apart.
                case 0:
                    keys.Add("EPID");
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
            // A wrong object type makes this a no-op, including for the notes and links methods
            // below.
            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            // When the object has the wrong type, the field write is skipped and nothing is
            // reported to the caller.
            if (payment != null)
            {
                // Unboxing casts need the exact stored type. Only EPDATE and EPTIME accept DBNull;
                // a DBNull in any other non-string field throws InvalidCastException.
                switch (fieldName)
                {
                    // String switch matching is ordinal and case-sensitive, so a name such as
                    // "epid" matches no case and is ignored like any unknown name.
                    case "EPID":
                        payment.ElectronicPaymentID = (string)value;
                        break;
                    case "EPLNKD":
                        // Unboxing to Boolean needs a boxed bool: an integer 0 or 1 throws
                        // InvalidCastException, and a null value throws NullReferenceException.
                        payment.Linked = (Boolean)value;
                        break;
                    case "EPVOID":
                        payment.Voided = (Boolean)value;
                        break;
                    case "EPBANK":
                        payment.BankAccount = (string)value;
                        break;
                    case "EPCUST":
                        payment.Customer = (string)value;
                        break;
                    // Payment date may be absent, so DBNull becomes null instead of failing the
                    // cast to DateTime?.
                    case "EPDATE":
                        // GetType is called on value itself, so a database null has to arrive as
                        // DBNull; a plain null reference throws NullReferenceException here.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            payment.PaymentDate = null;
                        }
                        else
                        {
                            // Unboxing a boxed DateTime into DateTime? is allowed by the language,
                            // so a stored date passes through unchanged, time part included.
                            payment.PaymentDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "EPTIME":
                        // The payment time is a separate nullable field, not merged into
                        // PaymentDate the way the stamp fields are merged below.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            // A DBNull time clears PaymentTime and leaves PaymentDate as it was.
                            payment.PaymentTime = null;
                        }
                        else
                        {
                            // The whole DateTime is stored, date part included, not only its hour,
                            // minute and second.
                            payment.PaymentTime = (Nullable<DateTime>)value;
                        }
                        break;
                    case "EPMRID":
                        payment.MerchantID = (string)value;
                        break;
                    case "EPMRKEY":
                        payment.MerchantKey = (string)value;
                        break;
                    case "EPAUTH":
                        payment.AuthCode = (string)value;
                        break;
                    case "EPAVS":
                        payment.AVSResult = (string)value;
                        break;
                    case "EPCVV":
                        payment.CVVResult = (string)value;
                        break;
                    case "EPVAN":
                        payment.VANReference = (string)value;
                        break;
                    case "EPTRNID":
                        payment.TransactionID = (string)value;
                        break;
                    case "EPACCLF":
                        payment.AccountLastFour = (string)value;
                        break;
                    case "EPPDESC":
                        payment.PaymentDescription = (string)value;
                        break;
                    case "EPPAMT":
                        // Unboxing to Double needs a boxed double; a boxed decimal, float or
                        // integer throws InvalidCastException even when its value would fit.
                        payment.Amount = (Double)value;
                        break;
                    case "EPPTYPE":
                        payment.PaymentTypeID = (string)value;
                        break;
                    case "EPPTYPA":
                        payment.PaymentType = (string)value;
                        break;
                    case "EPTXAMT":
                        // The same exact-type rule holds for the tax and shipping amounts that
                        // follow.
                        payment.TaxAmount = (Double)value;
                        break;
                    case "EPSHAMT":
                        payment.ShippingAmount = (Double)value;
                        break;
                    case "EPREF1":
                        payment.Reference1 = (string)value;
                        break;
                    case "EPREF2":
                        payment.Reference2 = (string)value;
                        break;
                    case "EPFNAME":
                        payment.FirstName = (string)value;
                        break;
                    case "EPMI":
                        payment.MiddleInitial = (string)value;
                        break;
                    case "EPLNAME":
                        payment.LastName = (string)value;
                        break;
                    case "EPNAME":
                        payment.PayerName = (string)value;
                        break;
                    case "EPADDR1":
                        payment.Address1 = (string)value;
                        break;
                    case "EPADDR2":
                        payment.Address2 = (string)value;
                        break;
                    case "EPCITY":
                        payment.City = (string)value;
                        break;
                    case "EPSTATE":
                        payment.State = (string)value;
                        break;
                    case "EPZIP":
                        payment.Zip = (string)value;
                        break;
                    case "EPCNTRY":
                        payment.Country = (string)value;
                        break;
                    case "EPEMAIL":
                        payment.EmailAddress = (string)value;
                        break;
                    case "EPPHONE":
                        payment.Telephone = (string)value;
                        break;
                    case "EPFAX":
                        payment.Fax = (string)value;
                        break;
                    case "EPOSTMP":
                        // The operator stamp is kept as given and is not tied to DateTimeStamp.
                        payment.OperatorStamp = (string)value;
                        break;
                    // EPDSTMP sets only the date part of the shared DateTimeStamp and keeps its
                    // time. For example, 1/1 09:00:00 with a value of 2/2 gives 2/2 09:00:00.
                    case "EPDSTMP":
                        // Unlike EPDATE, this case has no DBNull branch, so a database null here
                        // throws InvalidCastException. Milliseconds are dropped on every rebuild,
                        // because only year through second are copied.
                        DateTime postDate = (DateTime)value;
                        payment.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            payment.DateTimeStamp.Hour, payment.DateTimeStamp.Minute, payment.DateTimeStamp.Second);
                        break;
                    // EPTSTMP sets only the time part and keeps the date, so the two stamp fields
                    // may be applied in either order.
                    case "EPTSTMP":
                        // Only the hour, minute and second of value are used. For example, a value
                        // at 16:45:12 on any date gives the stored stamp date at 16:45:12.
                        DateTime stamp = (DateTime)value;
                        payment.DateTimeStamp = new DateTime(payment.DateTimeStamp.Year, payment.DateTimeStamp.Month, payment.DateTimeStamp.Day,
                            stamp.Hour, stamp.Minute, stamp.Second);
                        break;                    
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown field or a wrong object type. EPDATE and EPTIME return null
        /// when unset.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            // Starting from null means unknown names and wrong object types both give a null
            // result.
            object retObject = null;

            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            if (payment != null)
            {
                switch (fieldName)
                {
                    case "EPID":
                        retObject = payment.ElectronicPaymentID;
                        break;
                    case "EPLNKD":
                        // Boolean and Double properties come back boxed, so callers unbox them
                        // with the exact same types SetField expects.
                        retObject = payment.Linked;
                        break;
                    case "EPVOID":
                        retObject = payment.Voided;
                        break;
                    case "EPBANK":
                        retObject = payment.BankAccount;
                        break;
                    case "EPCUST":
                        retObject = payment.Customer;
                        break;
                    case "EPDATE":
                        // Boxing an empty DateTime? gives a null reference, not DBNull and not a
                        // boxed Nullable, so an unset date reads as null.
                        retObject = payment.PaymentDate;
                        break;
                    case "EPTIME":

                        // A set time is returned as the full DateTime that was stored, with its
                        // own date part.
                        retObject = payment.PaymentTime;
                        break;
                    case "EPMRID":
                        retObject = payment.MerchantID;
                        break;
                    case "EPMRKEY":
                        retObject = payment.MerchantKey;
                        break;
                    case "EPAUTH":
                        retObject = payment.AuthCode;
                        break;
                    case "EPAVS":
                        retObject = payment.AVSResult;
                        break;
                    case "EPCVV":
                        retObject = payment.CVVResult;
                        break;
                    case "EPVAN":
                        retObject = payment.VANReference;
                        break;
                    case "EPTRNID":
                        retObject = payment.TransactionID;
                        break;
                    case "EPACCLF":
                        retObject = payment.AccountLastFour;
                        break;
                    case "EPPDESC":
                        retObject = payment.PaymentDescription;
                        break;
                    case "EPPAMT":
                        retObject = payment.Amount;
                        break;
                    case "EPPTYPE":
                        retObject = payment.PaymentTypeID;
                        break;
                    case "EPPTYPA":
                        retObject = payment.PaymentType;
                        break;
                    case "EPTXAMT":
                        retObject = payment.TaxAmount;
                        break;
                    case "EPSHAMT":
                        retObject = payment.ShippingAmount;
                        break;
                    case "EPREF1":
                        retObject = payment.Reference1;
                        break;
                    case "EPREF2":
                        retObject = payment.Reference2;
                        break;
                    case "EPFNAME":
                        retObject = payment.FirstName;
                        break;
                    case "EPMI":
                        retObject = payment.MiddleInitial;
                        break;
                    case "EPLNAME":
                        retObject = payment.LastName;
                        break;
                    case "EPNAME":
                        retObject = payment.PayerName;
                        break;
                    case "EPADDR1":
                        retObject = payment.Address1;
                        break;
                    case "EPADDR2":
                        retObject = payment.Address2;
                        break;
                    case "EPCITY":
                        retObject = payment.City;
                        break;
                    case "EPSTATE":
                        retObject = payment.State;
                        break;
                    case "EPZIP":
                        retObject = payment.Zip;
                        break;
                    case "EPCNTRY":
                        retObject = payment.Country;
                        break;
                    case "EPEMAIL":
                        retObject = payment.EmailAddress;
                        break;
                    case "EPPHONE":
                        retObject = payment.Telephone;
                        break;
                    case "EPFAX":
                        retObject = payment.Fax;
                        break;
                    case "EPOSTMP":
                        retObject = payment.OperatorStamp;
                        break;
                    // Both stamp fields return the whole DateTimeStamp.
                    case "EPDSTMP":
                        // The returned stamp holds both the date set through EPDSTMP and the time
                        // set through EPTSTMP.
                        retObject = payment.DateTimeStamp;
                        break;
                    case "EPTSTMP":
                        retObject = payment.DateTimeStamp;
                        break;
                }
            }

            // A null result can mean an unknown name, a wrong object type or an unset nullable
            // date or time, and callers cannot tell these apart from the value.
            return retObject;
        }

        /// <summary>
        /// Returns null, not an empty list, for a wrong object type.
        /// </summary>
        public System.Collections.ArrayList GetLinks(object dataObject)
        {
            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            System.Collections.ArrayList retObject = null;

            if (payment != null)
            {
                // For a matching object the result is whatever Links holds, which may itself be
                // null, so null alone does not show a wrong type.
                retObject = payment.Links;
            }

            return retObject;
        }

        /// <summary>
        /// Returns an empty string for a wrong object type, but returns whatever Notes holds,
        /// possibly null, otherwise.
        /// </summary>
        public string GetNotes(object dataObject)
        {
            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            string retObject = string.Empty;

            if (payment != null)
            {
                // Notes is returned unchanged, so an empty string can come from either a wrong
                // type or an empty note.
                retObject = payment.Notes;
            }

            return retObject;
        }

        /// <summary>
        /// Assigns the caller's list reference as is.
        /// </summary>
        public void SetLinks(object dataObject, System.Collections.ArrayList value)
        {
            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            if (payment != null)
            {
                // No null check is made, so a null list is assigned like any other value.
                payment.Links = value;
            }
        }

        /// <summary>
        /// The value is stored exactly as given, with no length or null check.
        /// </summary>
        public void SetNotes(object dataObject, string value)
        {
            ReceivableElectronicPayment payment = dataObject as ReceivableElectronicPayment;
            if (payment != null)
            {
                payment.Notes = value;
            }
        }
        // End of Generated from the ERD
    }
}

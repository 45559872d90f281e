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
        /// A name added here also needs a case in SetField and GetField, or it reads as null and
        /// writes nothing.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            // Generated from the ERD
            fields.Add("EPID");
            fields.Add("EPLNKD");
            fields.Add("EPVOID");
            fields.Add("EPBANK");
            fields.Add("EPCUST");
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
                case 0:
                    keys.Add("EPID");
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
            // A wrong object type makes this a no-op, including for the notes and links methods
            // below.
            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            if (sales != null)
            {
                // Unboxing casts need the exact stored type. Only EPDATE and EPTIME accept DBNull;
                // a DBNull in any other non-string field throws InvalidCastException.
                switch (fieldName)
                {
                    case "EPID":
                        sales.ElectronicPaymentID = (string)value;
                        break;
                    case "EPLNKD":
                        sales.Linked = (Boolean)value;
                        break;
                    case "EPVOID":
                        sales.Voided = (Boolean)value;
                        break;
                    case "EPBANK":
                        sales.BankAccount = (string)value;
                        break;
                    case "EPCUST":
                        sales.Customer = (string)value;
                        break;
                    // Payment date may be absent, so DBNull becomes null instead of failing the
                    // cast to DateTime?.
                    case "EPDATE":
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            sales.PaymentDate = null;
                        }
                        else
                        {
                            sales.PaymentDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "EPTIME":
                        // The payment time is a separate nullable field, not merged into
                        // PaymentDate the way the stamp fields are merged below.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            sales.PaymentTime = null;
                        }
                        else
                        {
                            sales.PaymentTime = (Nullable<DateTime>)value;
                        }
                        break;
                    case "EPMRID":
                        sales.MerchantID = (string)value;
                        break;
                    case "EPMRKEY":
                        sales.MerchantKey = (string)value;
                        break;
                    case "EPAUTH":
                        sales.AuthCode = (string)value;
                        break;
                    case "EPAVS":
                        sales.AVSResult = (string)value;
                        break;
                    case "EPCVV":
                        sales.CVVResult = (string)value;
                        break;
                    case "EPVAN":
                        sales.VANReference = (string)value;
                        break;
                    case "EPTRNID":
                        sales.TransactionID = (string)value;
                        break;
                    case "EPACCLF":
                        sales.AccountLastFour = (string)value;
                        break;
                    case "EPPDESC":
                        sales.PaymentDescription = (string)value;
                        break;
                    case "EPPAMT":
                        sales.Amount = (Double)value;
                        break;
                    case "EPPTYPE":
                        sales.PaymentTypeID = (string)value;
                        break;
                    case "EPPTYPA":
                        sales.PaymentType = (string)value;
                        break;
                    case "EPTXAMT":
                        sales.TaxAmount = (Double)value;
                        break;
                    case "EPSHAMT":
                        sales.ShippingAmount = (Double)value;
                        break;
                    case "EPREF1":
                        sales.Reference1 = (string)value;
                        break;
                    case "EPREF2":
                        sales.Reference2 = (string)value;
                        break;
                    case "EPFNAME":
                        sales.FirstName = (string)value;
                        break;
                    case "EPMI":
                        sales.MiddleInitial = (string)value;
                        break;
                    case "EPLNAME":
                        sales.LastName = (string)value;
                        break;
                    case "EPNAME":
                        sales.PayerName = (string)value;
                        break;
                    case "EPADDR1":
                        sales.Address1 = (string)value;
                        break;
                    case "EPADDR2":
                        sales.Address2 = (string)value;
                        break;
                    case "EPCITY":
                        sales.City = (string)value;
                        break;
                    case "EPSTATE":
                        sales.State = (string)value;
                        break;
                    case "EPZIP":
                        sales.Zip = (string)value;
                        break;
                    case "EPCNTRY":
                        sales.Country = (string)value;
                        break;
                    case "EPEMAIL":
                        sales.EmailAddress = (string)value;
                        break;
                    case "EPPHONE":
                        sales.Telephone = (string)value;
                        break;
                    case "EPFAX":
                        sales.Fax = (string)value;
                        break;
                    case "EPOSTMP":
                        sales.OperatorStamp = (string)value;
                        break;
                    // EPDSTMP sets only the date part of the shared DateTimeStamp and keeps its
                    // time. For example, 1/1 09:00:00 with a value of 2/2 gives 2/2 09:00:00.
                    case "EPDSTMP":
                        DateTime postDate = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            sales.DateTimeStamp.Hour, sales.DateTimeStamp.Minute, sales.DateTimeStamp.Second);
                        break;
                    // EPTSTMP sets only the time part and keeps the date, so the two stamp fields
                    // may be applied in either order.
                    case "EPTSTMP":
                        DateTime stamp = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(sales.DateTimeStamp.Year, sales.DateTimeStamp.Month, sales.DateTimeStamp.Day,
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
            object retObject = null;

            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            if (sales != null)
            {
                switch (fieldName)
                {
                    case "EPID":
                        retObject = sales.ElectronicPaymentID;
                        break;
                    case "EPLNKD":
                        retObject = sales.Linked;
                        break;
                    case "EPVOID":
                        retObject = sales.Voided;
                        break;
                    case "EPBANK":
                        retObject = sales.BankAccount;
                        break;
                    case "EPCUST":
                        retObject = sales.Customer;
                        break;
                    case "EPDATE":
                        retObject = sales.PaymentDate;
                        break;
                    case "EPTIME":

                        retObject = sales.PaymentTime;
                        break;
                    case "EPMRID":
                        retObject = sales.MerchantID;
                        break;
                    case "EPMRKEY":
                        retObject = sales.MerchantKey;
                        break;
                    case "EPAUTH":
                        retObject = sales.AuthCode;
                        break;
                    case "EPAVS":
                        retObject = sales.AVSResult;
                        break;
                    case "EPCVV":
                        retObject = sales.CVVResult;
                        break;
                    case "EPVAN":
                        retObject = sales.VANReference;
                        break;
                    case "EPTRNID":
                        retObject = sales.TransactionID;
                        break;
                    case "EPACCLF":
                        retObject = sales.AccountLastFour;
                        break;
                    case "EPPDESC":
                        retObject = sales.PaymentDescription;
                        break;
                    case "EPPAMT":
                        retObject = sales.Amount;
                        break;
                    case "EPPTYPE":
                        retObject = sales.PaymentTypeID;
                        break;
                    case "EPPTYPA":
                        retObject = sales.PaymentType;
                        break;
                    case "EPTXAMT":
                        retObject = sales.TaxAmount;
                        break;
                    case "EPSHAMT":
                        retObject = sales.ShippingAmount;
                        break;
                    case "EPREF1":
                        retObject = sales.Reference1;
                        break;
                    case "EPREF2":
                        retObject = sales.Reference2;
                        break;
                    case "EPFNAME":
                        retObject = sales.FirstName;
                        break;
                    case "EPMI":
                        retObject = sales.MiddleInitial;
                        break;
                    case "EPLNAME":
                        retObject = sales.LastName;
                        break;
                    case "EPNAME":
                        retObject = sales.PayerName;
                        break;
                    case "EPADDR1":
                        retObject = sales.Address1;
                        break;
                    case "EPADDR2":
                        retObject = sales.Address2;
                        break;
                    case "EPCITY":
                        retObject = sales.City;
                        break;
                    case "EPSTATE":
                        retObject = sales.State;
                        break;
                    case "EPZIP":
                        retObject = sales.Zip;
                        break;
                    case "EPCNTRY":
                        retObject = sales.Country;
                        break;
                    case "EPEMAIL":
                        retObject = sales.EmailAddress;
                        break;
                    case "EPPHONE":
                        retObject = sales.Telephone;
                        break;
                    case "EPFAX":
                        retObject = sales.Fax;
                        break;
                    case "EPOSTMP":
                        retObject = sales.OperatorStamp;
                        break;
                    // Both stamp fields return the whole DateTimeStamp.
                    case "EPDSTMP":
                        retObject = sales.DateTimeStamp;
                        break;
                    case "EPTSTMP":
                        retObject = sales.DateTimeStamp;
                        break;
                }
            }

            return retObject;
        }

        /// <summary>
        /// Returns null, not an empty list, for a wrong object type.
        /// </summary>
        public System.Collections.ArrayList GetLinks(object dataObject)
        {
            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            System.Collections.ArrayList retObject = null;

            if (sales != null)
            {
                retObject = sales.Links;
            }

            return retObject;
        }

        /// <summary>
        /// Returns an empty string for a wrong object type, but returns whatever Notes holds,
        /// possibly null, otherwise.
        /// </summary>
        public string GetNotes(object dataObject)
        {
            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            string retObject = string.Empty;

            if (sales != null)
            {
                retObject = sales.Notes;
            }

            return retObject;
        }

        /// <summary>
        /// Assigns the caller's list reference as is.
        /// </summary>
        public void SetLinks(object dataObject, System.Collections.ArrayList value)
        {
            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            if (sales != null)
            {
                sales.Links = value;
            }
        }

        public void SetNotes(object dataObject, string value)
        {
            ReceivableElectronicPayment sales = dataObject as ReceivableElectronicPayment;
            if (sales != null)
            {
                sales.Notes = value;
            }
        }
        // End of Generated from the ERD
    }
}

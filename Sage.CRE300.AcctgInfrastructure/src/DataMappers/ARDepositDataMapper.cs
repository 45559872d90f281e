/*
 * Maps ARDeposit entities to and from a flat record of twelve named fields through the IDataMapper
 * interface. GetFields lists the names and GetKeyFields names the three that form key 0. SetField
 * and GetField translate each name to one entity property, unboxing on the way in and boxing on
 * the way out. BeginLoadData and EndLoadData only pass a notification on to objects that implement
 * INotifyLoadData. Two field names share the single DateTimeStamp property: one supplies its date
 * and the other its time, so setting both, in either order, builds one combined value.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    public class ARDepositDataMapper : IDataMapper
    {
        /// <summary>
        /// Forwards the start-of-load notification only when the object implements INotifyLoadData;
        /// any other object, or null, is passed over without error.
        /// </summary>
        public void BeginLoadData(object dataObject)
        {
            INotifyLoadData notify = dataObject as INotifyLoadData;
            if (notify != null)
            {
                notify.BeginLoadData();
            }
        }

        /// <summary>
        /// Counterpart of BeginLoadData with the same type check; nothing here checks that a
        /// matching Begin call came first.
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
            // A new list is built on each call, so callers may change the result. These names are
            // the same strings SetField and GetField switch on, and a name added here without a
            // matching case there would be ignored by both.
            List<string> fields = new List<string>();

            // Generated from the ERD
            fields.Add("DBANK");
            fields.Add("DDATE");
            fields.Add("DID");
            fields.Add("DDTYPEN");
            fields.Add("DDTYPEA");
            fields.Add("DITEMS");
            fields.Add("DAMT");
            fields.Add("DITMENT");
            fields.Add("DAMTENT");
            fields.Add("DPSTSTA");
            fields.Add("DDSTAMP");
            fields.Add("DTSTAMP");
            // End Generated from the ERD

            return fields;
        }

        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            // Only key number 0 exists: bank, date and id together identify a deposit. Any other
            // number throws NotImplementedException rather than returning an empty list.
            List<string> keys = new List<string>();

            // Generated from the ERD
            switch (keyNum)
            {
                case 0:
                    keys.Add("DBANK");
                    keys.Add("DDATE");
                    keys.Add("DID");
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
            // A non-ARDeposit object, or any field name not handled below, is ignored without
            // error. The casts unbox, so the boxed type must match exactly: a boxed int for
            // DDTYPEN throws InvalidCastException, and null for any value-type field throws
            // NullReferenceException.
            ARDeposit deposit = dataObject as ARDeposit;
            if (deposit != null)
            {
                switch (fieldName)
                {
                    case "DBANK":
                        deposit.BankAccount = (string)value;
                        break;
                    case "DDATE":
                        deposit.DepositDate = (DateTime)value;
                        break;
                    case "DID":
                        deposit.DepositId = (string)value;
                        break;
                    case "DDTYPEN":
                        deposit.DepositTypeNumber = (UInt16)value;
                        break;
                    case "DDTYPEA":
                        deposit.DepositType = (string)value;
                        break;
                    case "DITEMS":
                        deposit.NumberOfItems = (UInt16)value;
                        break;
                    case "DAMT":
                        deposit.Amount = (Double)value;
                        break;
                    case "DITMENT":
                        deposit.ItemsEntered = (UInt16)value;
                        break;
                    case "DAMTENT":
                        deposit.AmountEntered = (Double)value;
                        break;
                    case "DPSTSTA":
                        deposit.PostStatus = (Int16)value;
                        break;
                    case "DDSTAMP":
                        // Keeps the stored time of day and takes only year, month and day from the
                        // incoming value; for example, a stamp at 09:15:00 that receives day D
                        // becomes day D at 09:15:00. Milliseconds are dropped and the rebuilt
                        // value has unspecified Kind.
                        DateTime postDate = (DateTime)value;
                        deposit.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            deposit.DateTimeStamp.Hour, deposit.DateTimeStamp.Minute, deposit.DateTimeStamp.Second);
                        break;
                    case "DTSTAMP":
                        // Mirror of DDSTAMP: keeps the stored date and replaces only hours,
                        // minutes and seconds, so the result does not depend on which of the two
                        // fields arrives first.
                        DateTime stamp = (DateTime)value;
                        deposit.DateTimeStamp = new DateTime(deposit.DateTimeStamp.Year, deposit.DateTimeStamp.Month, deposit.DateTimeStamp.Day,
                            stamp.Hour, stamp.Minute, stamp.Second);
                        break;                    
                }
            }
        }

        public object GetField(object dataObject, string fieldName)
        {
            // Stays null when the object is not an ARDeposit or the name is unknown, so a null
            // result does not always mean an empty field.
            object retObject = null;

            ARDeposit deposit = dataObject as ARDeposit;
            if (deposit != null)
            {
                switch (fieldName)
                {
                    case "DBANK":
                        retObject = deposit.BankAccount;
                        break;
                    case "DDATE":
                        retObject = deposit.DepositDate;
                        break;
                    case "DID":
                        retObject = deposit.DepositId;
                        break;
                    case "DDTYPEN":
                        retObject = deposit.DepositTypeNumber;
                        break;
                    case "DDTYPEA":
                        retObject = deposit.DepositType;
                        break;
                    case "DITEMS":
                        retObject = deposit.NumberOfItems;
                        break;
                    case "DAMT":
                        retObject = deposit.Amount;
                        break;
                    case "DITMENT":
                        retObject = deposit.ItemsEntered;
                        break;
                    case "DAMTENT":
                        retObject = deposit.AmountEntered;
                        break;
                    case "DPSTSTA":
                        retObject = deposit.PostStatus;
                        break;
                    // Both stamp names return the whole combined DateTimeStamp, so a caller that
                    // wants only the date or only the time must extract that part itself.
                    case "DDSTAMP":
                        retObject = deposit.DateTimeStamp;
                        break;
                    case "DTSTAMP":
                        retObject = deposit.DateTimeStamp;
                        break;
                }
            }

            return retObject;
        }
        // End of Generated from the ERD
    }
}

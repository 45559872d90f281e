/*
 * Maps ARDepositItem entities to and from a flat record of nineteen named fields through the
 * IDataMapper interface. It follows the same pattern as the deposit mapper. GetFields and
 * GetKeyFields describe the record. SetField unboxes each incoming value into one entity property,
 * and GetField boxes it back out. BeginLoadData and EndLoadData only forward to INotifyLoadData.
 * PDSTAMP and PTSTAMP each fill half of the single DateTimeStamp property. PCUSDAT is the one
 * field that accepts DBNull, which it turns into a null nullable date. Its key repeats the three
 * properties that key an ARDeposit and adds PDEPSEQ.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    public class ARDepositItemDataMapper : IDataMapper
    {
        /// <summary>
        /// Forwards the start-of-load notification only when the object implements INotifyLoadData;
        /// other objects, or null, are passed over silently.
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
        /// Same type check as BeginLoadData; no pairing with an earlier Begin call is enforced
        /// here.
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
            // A fresh list on each call. Every name must also appear as a case in SetField and
            // GetField, or values for it are silently dropped on the way in and come back as null
            // on the way out.
            List<string> fields = new List<string>();

            // Generated from the ERD

            fields.Add("PBANK");
            fields.Add("PDEPDAT");
            fields.Add("PDEPID");
            fields.Add("PDEPSEQ");
            fields.Add("PPTYPEN");
            fields.Add("PPTYPEA");
            fields.Add("PCUST");
            fields.Add("PCONT");
            fields.Add("PAYMENT");
            fields.Add("PCUSDAT");
            fields.Add("PBNKCDE");
            fields.Add("PREF");
            fields.Add("PDESC");
            fields.Add("PMISC");
            fields.Add("PAMT");
            fields.Add("PNSFCHG");
            fields.Add("PPMTID");
            fields.Add("PDSTAMP");
            fields.Add("PTSTAMP");

            // End of Generated from the ERD

            return fields;
        }

        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            // Key 0 is bank, deposit date and deposit id, the same properties that form the
            // ARDeposit key, plus PDEPSEQ (DepositItem) to tell apart items that share those
            // three. Any other key number throws NotImplementedException.
            List<string> keys = new List<string>();

            // Generated from the ERD
            switch (keyNum)
            {
                case 0:
                    keys.Add("PBANK");
                    keys.Add("PDEPDAT");
                    keys.Add("PDEPID");
                    keys.Add("PDEPSEQ");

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
            // A non-ARDepositItem object or an unhandled name is ignored without error. Casts
            // unbox, so types must match exactly: PDEPSEQ and PPTYPEN need a boxed UInt16 and
            // PMISC a boxed Boolean, not an integer flag. Null for a value-type field throws
            // NullReferenceException, and DBNull for a string field throws InvalidCastException.
            ARDepositItem depositItem = dataObject as ARDepositItem;
            if (depositItem != null)
            {
                switch (fieldName)
                {
                    case "PBANK":
                        depositItem.BankAccount = (string)value;
                        break;
                    case "PDEPDAT":
                        depositItem.DepositDate = (DateTime)value;
                        break;
                    case "PDEPID":
                        depositItem.DepositId = (string)value;
                        break;
                    case "PDEPSEQ":
                        depositItem.DepositItem = (UInt16)value;
                        break;
                    case "PPTYPEN":
                        depositItem.DepItemTypeNumber = (UInt16)value;
                        break;
                    case "PPTYPEA":
                        depositItem.DepItemType = (string)value;
                        break;
                    case "PCUST":
                        depositItem.Customer = (string)value;
                        break;
                    case "PCONT":
                        depositItem.Payer = (string)value;
                        break;
                    case "PAYMENT":
                        depositItem.CashReceiptId = (string)value;
                        break;
                    case "PCUSDAT":
                        // DBNull becomes a null date here. A C# null value instead fails on
                        // GetType with NullReferenceException, so an empty column must arrive as
                        // DBNull.Value.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            depositItem.CustomerCashReceiptDate = null;
                        }
                        else
                        {
                            // Unboxing a boxed DateTime to Nullable<DateTime> is allowed, so a
                            // plain date value is accepted.
                            depositItem.CustomerCashReceiptDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "PBNKCDE":
                        depositItem.CustomerBankAccountCode = (string)value;
                        break;
                    case "PREF":
                        depositItem.Reference = (string)value;
                        break;
                    case "PDESC":
                        depositItem.Description = (string)value;
                        break;
                    case "PMISC":
                        depositItem.MiscellaneousCashReceipt = (Boolean)value;
                        break;
                    case "PAMT":
                        depositItem.Amount = (Double)value;
                        break;
                    case "PNSFCHG":
                        depositItem.NSFBankChargeAmount = (Double)value;
                        break;
                    case "PPMTID":
                        depositItem.ElectronicPaymentID = (string)value;
                        break;
                    case "PDSTAMP":
                        // Keeps the stored time and takes only the date part of the incoming
                        // value. For example, a stamp at 16:40:05 given day D becomes day D at
                        // 16:40:05. Milliseconds are lost and Kind becomes unspecified.
                        DateTime postDate = (DateTime)value;
                        depositItem.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            depositItem.DateTimeStamp.Hour, depositItem.DateTimeStamp.Minute, depositItem.DateTimeStamp.Second);
                        break;
                    case "PTSTAMP":
                        // Keeps the stored date and replaces hours, minutes and seconds. Together
                        // with PDSTAMP this builds the full stamp in either order.
                        DateTime stamp = (DateTime)value;
                        depositItem.DateTimeStamp = new DateTime(depositItem.DateTimeStamp.Year, depositItem.DateTimeStamp.Month, depositItem.DateTimeStamp.Day,
                            stamp.Hour, stamp.Minute, stamp.Second);
                        break;                    
                }
            }
        }

        public object GetField(object dataObject, string fieldName)
        {
            // Left null for a wrong object type or an unknown name, which callers cannot tell
            // apart from a field that is genuinely empty.
            object retObject = null;

            ARDepositItem depositItem = dataObject as ARDepositItem;
            if (depositItem != null)
            {
                switch (fieldName)
                {
                    case "PBANK":
                        retObject = depositItem.BankAccount;
                        break;
                    case "PDEPDAT":
                        retObject = depositItem.DepositDate;
                        break;
                    case "PDEPID":
                        retObject = depositItem.DepositId;
                        break;
                    case "PDEPSEQ":
                        retObject = depositItem.DepositItem;
                        break;
                    case "PPTYPEN":
                        retObject = depositItem.DepItemTypeNumber;
                        break;
                    case "PPTYPEA":
                        retObject = depositItem.DepItemType;
                        break;
                    case "PCUST":
                        retObject = depositItem.Customer;
                        break;
                    case "PCONT":
                        retObject = depositItem.Payer;
                        break;
                    case "PAYMENT":
                        retObject = depositItem.CashReceiptId;
                        break;
                    case "PCUSDAT":
                        // An empty date comes back as null rather than DBNull, so a caller writing
                        // this to a data source must convert it if DBNull is needed.
                        retObject = depositItem.CustomerCashReceiptDate;
                        break;
                    case "PBNKCDE":
                        retObject = depositItem.CustomerBankAccountCode;
                        break;
                    case "PREF":
                        retObject = depositItem.Reference;
                        break;
                    case "PDESC":
                        retObject = depositItem.Description;
                        break;
                    case "PMISC":
                        retObject = depositItem.MiscellaneousCashReceipt;
                        break;
                    case "PAMT":
                        retObject = depositItem.Amount;
                        break;
                    case "PNSFCHG":
                        retObject = depositItem.NSFBankChargeAmount;
                        break;
                    case "PPMTID":
                        retObject = depositItem.ElectronicPaymentID;
                        break;
                    case "PDSTAMP":
                        // Both stamp names return the same full DateTimeStamp, not just its date
                        // or time half.
                        retObject = depositItem.DateTimeStamp;
                        break;
                    case "PTSTAMP":
                        retObject = depositItem.DateTimeStamp;
                        break;
                }
            }

            return retObject;
        }
        // End of Generated from the ERD
    }
}

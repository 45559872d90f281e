using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps deposit line items to ARDepositItem objects; other object types are ignored.
    /// </summary>
    public class ARDepositItemDataMapper : IDataMapper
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
        /// Each name here needs a matching case in SetField and GetField, or the field reads as
        /// null and writes nothing.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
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

        /// <summary>
        /// Key 0 is the parent deposit key (bank, date, ID) plus the item sequence, so items sort
        /// under their deposit. Other key numbers throw.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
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
            // A wrong object type makes this a no-op.
            ARDepositItem sales = dataObject as ARDepositItem;
            if (sales != null)
            {
                // Unboxing casts need the exact stored type; for example, PDEPSEQ must arrive as
                // UInt16, not Int32.
                switch (fieldName)
                {
                    case "PBANK":
                        sales.BankAccount = (string)value;
                        break;
                    case "PDEPDAT":
                        sales.DepositDate = (DateTime)value;
                        break;
                    case "PDEPID":
                        sales.DepositId = (string)value;
                        break;
                    case "PDEPSEQ":
                        sales.DepositItem = (UInt16)value;
                        break;
                    case "PPTYPEN":
                        sales.DepItemTypeNumber = (UInt16)value;
                        break;
                    case "PPTYPEA":
                        sales.DepItemType = (string)value;
                        break;
                    case "PCUST":
                        sales.Customer = (string)value;
                        break;
                    case "PCONT":
                        sales.Payer = (string)value;
                        break;
                    case "PAYMENT":
                        sales.CashReceiptId = (string)value;
                        break;
                    // This is the only nullable field here. A database null arrives as DBNull,
                    // which cannot be cast to DateTime?, so it is mapped to null first.
                    case "PCUSDAT":
                        // value itself must not be null, or GetType throws.
                        if (value.GetType() == typeof(System.DBNull))
                        {
                            sales.CustomerCashReceiptDate = null;
                        }
                        else
                        {
                            sales.CustomerCashReceiptDate = (Nullable<DateTime>)value;
                        }
                        break;
                    case "PBNKCDE":
                        sales.CustomerBankAccountCode = (string)value;
                        break;
                    case "PREF":
                        sales.Reference = (string)value;
                        break;
                    case "PDESC":
                        sales.Description = (string)value;
                        break;
                    case "PMISC":
                        sales.MiscellaneousCashReceipt = (Boolean)value;
                        break;
                    case "PAMT":
                        sales.Amount = (Double)value;
                        break;
                    case "PNSFCHG":
                        sales.NSFBankChargeAmount = (Double)value;
                        break;
                    case "PPMTID":
                        sales.ElectronicPaymentID = (string)value;
                        break;
                    // PDSTAMP supplies only the date part of the shared DateTimeStamp and keeps
                    // its time; seconds are the finest unit kept.
                    case "PDSTAMP":
                        DateTime postDate = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(postDate.Year, postDate.Month, postDate.Day,
                            sales.DateTimeStamp.Hour, sales.DateTimeStamp.Minute, sales.DateTimeStamp.Second);
                        break;
                    // PTSTAMP supplies only the time part and keeps the date.
                    case "PTSTAMP":
                        DateTime stamp = (DateTime)value;
                        sales.DateTimeStamp = new DateTime(sales.DateTimeStamp.Year, sales.DateTimeStamp.Month, sales.DateTimeStamp.Day,
                            stamp.Hour, stamp.Minute, stamp.Second);
                        break;                    
                }
            }
        }

        /// <summary>
        /// Returns null for an unknown field or a wrong object type. PCUSDAT can also return null
        /// when no date is set.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            ARDepositItem sales = dataObject as ARDepositItem;
            if (sales != null)
            {
                switch (fieldName)
                {
                    case "PBANK":
                        retObject = sales.BankAccount;
                        break;
                    case "PDEPDAT":
                        retObject = sales.DepositDate;
                        break;
                    case "PDEPID":
                        retObject = sales.DepositId;
                        break;
                    case "PDEPSEQ":
                        retObject = sales.DepositItem;
                        break;
                    case "PPTYPEN":
                        retObject = sales.DepItemTypeNumber;
                        break;
                    case "PPTYPEA":
                        retObject = sales.DepItemType;
                        break;
                    case "PCUST":
                        retObject = sales.Customer;
                        break;
                    case "PCONT":
                        retObject = sales.Payer;
                        break;
                    case "PAYMENT":
                        retObject = sales.CashReceiptId;
                        break;
                    case "PCUSDAT":
                        retObject = sales.CustomerCashReceiptDate;
                        break;
                    case "PBNKCDE":
                        retObject = sales.CustomerBankAccountCode;
                        break;
                    case "PREF":
                        retObject = sales.Reference;
                        break;
                    case "PDESC":
                        retObject = sales.Description;
                        break;
                    case "PMISC":
                        retObject = sales.MiscellaneousCashReceipt;
                        break;
                    case "PAMT":
                        retObject = sales.Amount;
                        break;
                    case "PNSFCHG":
                        retObject = sales.NSFBankChargeAmount;
                        break;
                    case "PPMTID":
                        retObject = sales.ElectronicPaymentID;
                        break;
                    // Both stamp fields return the whole DateTimeStamp.
                    case "PDSTAMP":
                        retObject = sales.DateTimeStamp;
                        break;
                    case "PTSTAMP":
                        retObject = sales.DateTimeStamp;
                        break;
                }
            }

            return retObject;
        }
        // End of Generated from the ERD
    }
}

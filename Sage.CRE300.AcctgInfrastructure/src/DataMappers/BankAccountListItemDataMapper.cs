/*
 * Translates between the bank account fields BANK and BDESC and a BankAccountListItem,
 * implementing IDataMapper. GetFields and GetKeyFields name the fields. SetField and GetField copy
 * values by field name and ignore any other object type. BeginLoadData and EndLoadData are
 * forwarded only to objects that implement INotifyLoadData.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.Accounting.Domain;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
    /// <summary>
    /// Maps bank account records to BankAccountListItem objects; any other object type is ignored.
    /// </summary>
    public class BankAccountListItemDataMapper : IDataMapper
    {
        /// <summary>
        /// Does nothing unless the object implements INotifyLoadData.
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
        /// A new list on each call, matching the names accepted by SetField and GetField.
        /// </summary>
        public IEnumerable<string> GetFields()
        {
            List<string> fields = new List<string>();

            fields.Add("BANK");
            fields.Add("BDESC");

            return fields;
        }

        /// <summary>
        /// Only key 0 exists: the bank account code. Any other key number throws.
        /// </summary>
        public IEnumerable<string> GetKeyFields(int keyNum)
        {
            List<string> keys = new List<string>();

            switch (keyNum)
            {
                case 0:
                    keys.Add("BANK");
                    break;
                default:
                    throw new NotImplementedException();
            }

            return keys;
        }

        public void SetField(object dataObject, string fieldName, object value)
        {
            BankAccountListItem bankAccount = dataObject as BankAccountListItem;
            if (bankAccount != null)
            {
                // Unknown field names fall through with no effect; the casts need the stored type.
                switch (fieldName)
                {
                    case "BANK":
                        // Only the concrete BankAccountListItem is matched, because the interface
                        // exposes read-only properties.
                        bankAccount.BankAccount = (string)value;
                        break;
                    case "BDESC":
                        bankAccount.Description = (string)value;
                        break;
                }
            }
        }

        /// <summary>
        /// Returns null for any other object type, an unknown name, or an empty property alike.
        /// </summary>
        public object GetField(object dataObject, string fieldName)
        {
            object retObject = null;

            BankAccountListItem bankAccount = dataObject as BankAccountListItem;
            if (bankAccount != null)
            {
                switch (fieldName)
                {
                    case "BANK":
                        retObject = bankAccount.BankAccount;
                        break;
                    case "BDESC":
                        retObject = bankAccount.Description;
                        break;
                }
            }

            return retObject;
        }
    }
}

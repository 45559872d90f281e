/*
 * Maps a BLInvoiceFormat entity to and from a flat set of named fields, so a generic loader can
 * read and write it by field name. GetFields lists the sixteen names, GetKeyFields gives the
 * lookup key, and SetField and GetField translate each name into a property access with a cast.
 * BeginLoadData and EndLoadData bracket a load by forwarding to the object when it implements
 * INotifyLoadData. The date field and the time field both feed the single DateTimeStamp property,
 * and each keeps the other's half.
 */
using System;
using System.Collections.Generic;
using Sage.CRE300.AccountingCore.Entities;
using Sage.Data.CRE;

namespace Sage.CRE300.AcctgInfrastructure.DataMappers
{
	public class BLInvoiceFormatDataMapper : IDataMapper
	{
		/// <summary>
		/// Method called before the loading of the data, this is a notification method used by
		/// the data mapper
		/// </summary>
		/// <param name="dataObject"></param>
		public void BeginLoadData(object dataObject)
		{
			// The as cast yields null for objects that do not implement the interface, so those
			// objects get no notification and no exception.
			INotifyLoadData notifyLoadData = dataObject as INotifyLoadData;
			if (notifyLoadData != null)
				notifyLoadData.BeginLoadData();
		}

		/// <summary>
		/// Method called after the loading of the data, this is a notification method used by
		/// the data mapper
		/// </summary>
		/// <param name="dataObject"></param>
		public void EndLoadData(object dataObject)
		{
			INotifyLoadData notifyLoadData = dataObject as INotifyLoadData;
			if (notifyLoadData != null)
				notifyLoadData.EndLoadData();
		}

		/// <summary>
		/// Returns an enumarable list of all the BLInvoiceFormat fields
		/// </summary>
		/// <returns></returns>
		public IEnumerable<string> GetFields()
		{
			// These names must match the case labels in SetField and GetField exactly, since
			// string switches are case-sensitive; a name listed here but not handled there is
			// ignored on set and read back as null.
			return new List<string> { 
            "IFORMAT",
            "IFEXDSN",
            "IFDSGN",
            "IFBTYPE",
            "IFORIEN",
            "IFRHDR1",
            "IFRHDR2",
            "IFRHDR3",
            "IFPHDR",
            "IFPFTR",
            "IFRFTR1",
            "IFRFTR2",
            "IFRFTR3",
            "IFOSTMP",
            "IFDSTMP",
            "IFTSTMP"
        };
		}

		/// <summary>
		/// Return an enumerable list of the key fields corresponding to the keyNum order
		/// </summary>
		/// <param name="keyNum"></param>
		/// <returns></returns>
		public IEnumerable<string> GetKeyFields(int keyNum)
		{
			List<string> keyFields = new List<string>();
			// Only key number 0 exists, and it uses IFORMAT alone; any other number throws
			// NotImplementedException.
			switch (keyNum)
			{
				case 0: // InvoiceFormat
					keyFields.Add("IFORMAT");
					break;
				default:
					throw new NotImplementedException();
			}
			return keyFields;
		}

		/// <summary>
		/// Sets a specified field value in the data object
		/// </summary>
		/// <param name="dataObject"></param>
		/// <param name="fieldName"></param>
		/// <param name="value"></param>
		public void SetField(object dataObject, string fieldName, object value)
		{
			// A data object of any other type makes SetField do nothing.
			BLInvoiceFormat blInvoiceFormat = dataObject as BLInvoiceFormat;
			if (blInvoiceFormat != null) // short circuit the whole statement if blInvoiceFormat is null
				switch (fieldName)
				{
					// Each cast needs the value boxed as the exact property type: a boxed int for
					// IFBTYPE or IFORIEN throws InvalidCastException because unboxing to short
					// needs a boxed short, and null for IFEXDSN throws, while the string fields
					// accept null.
					case "IFORMAT":
						blInvoiceFormat.InvoiceFormat = (string) value;
						break;
					case "IFEXDSN":
						blInvoiceFormat.UseExistingDesign = (bool) value;
						break;
					case "IFDSGN":
						blInvoiceFormat.InvoiceDesign = (string) value;
						break;
					case "IFBTYPE":
						blInvoiceFormat.BillingType = (short) value;
						break;
					case "IFORIEN":
						blInvoiceFormat.PageOrientation = (short) value;
						break;
					case "IFRHDR1":
						blInvoiceFormat.ReportHeader1 = (string) value;
						break;
					case "IFRHDR2":
						blInvoiceFormat.ReportHeader2 = (string) value;
						break;
					case "IFRHDR3":
						blInvoiceFormat.ReportHeader3 = (string) value;
						break;
					case "IFPHDR":
						blInvoiceFormat.PageHeader = (string) value;
						break;
					case "IFPFTR":
						blInvoiceFormat.PageFooter = (string) value;
						break;
					case "IFRFTR1":
						blInvoiceFormat.ReportFooter1 = (string) value;
						break;
					case "IFRFTR2":
						blInvoiceFormat.ReportFooter2 = (string) value;
						break;
					case "IFRFTR3":
						blInvoiceFormat.ReportFooter3 = (string) value;
						break;
					case "IFOSTMP":
						blInvoiceFormat.OperatorStamp = (string) value;
						break;
					case "IFDSTMP":
						// Only the year, month and day of the value are used; hour, minute and
						// second come from the current stamp. For example, a stamp at 14:30:15
						// keeps 14:30:15 under the new date. Milliseconds are lost because this
						// constructor takes none.
						DateTime dateTime = (DateTime)value;
						blInvoiceFormat.DateTimeStamp = new DateTime(dateTime.Year, dateTime.Month, dateTime.Day, blInvoiceFormat.DateTimeStamp.Hour, blInvoiceFormat.DateTimeStamp.Minute, blInvoiceFormat.DateTimeStamp.Second);
						break;
					case "IFTSTMP":
						// This reuses the dateTime variable declared in the previous case, since
						// all switch sections share one scope. Only the hour, minute and second
						// are taken, and the existing date is kept, so setting IFDSTMP and IFTSTMP
						// in either order gives the full stamp.
						dateTime = (DateTime)value;
						blInvoiceFormat.DateTimeStamp = new DateTime(blInvoiceFormat.DateTimeStamp.Year, blInvoiceFormat.DateTimeStamp.Month, blInvoiceFormat.DateTimeStamp.Day, dateTime.Hour, dateTime.Minute, dateTime.Second);
						break;
					// Unknown field names are ignored without error.
					default:
						break;
				}
		}

		/// <summary>
		/// Retrieves the value of a field in the data object
		/// </summary>
		/// <param name="dataObject"></param>
		/// <param name="fieldName"></param>
		/// <returns></returns>
		public object GetField(object dataObject, string fieldName)
		{
            // Stays null when the object is not a BLInvoiceFormat or the field name is unknown.
            BLInvoiceFormat blInvoiceFormat = dataObject as BLInvoiceFormat;
            object returnField = null;
            if (blInvoiceFormat != null)
            switch (fieldName)
            {
                case "IFORMAT":
					returnField = blInvoiceFormat.InvoiceFormat;
					break;
                case "IFEXDSN":
                    returnField = blInvoiceFormat.UseExistingDesign;
					break;
                case "IFDSGN":
                    returnField = blInvoiceFormat.InvoiceDesign;
					break;
                case "IFBTYPE":
                    returnField = blInvoiceFormat.BillingType;
					break;
                case "IFORIEN":
                    returnField = blInvoiceFormat.PageOrientation;
					break;
                case "IFRHDR1":
                    returnField = blInvoiceFormat.ReportHeader1;
					break;
                case "IFRHDR2":
                    returnField = blInvoiceFormat.ReportHeader2;
					break;
                case "IFRHDR3":
                    returnField = blInvoiceFormat.ReportHeader3;
					break;
                case "IFPHDR":
                    returnField = blInvoiceFormat.PageHeader;
					break;
                case "IFPFTR":
                    returnField = blInvoiceFormat.PageFooter;
					break;
                case "IFRFTR1":
                    returnField = blInvoiceFormat.ReportFooter1;
					break;
                case "IFRFTR2":
                    returnField = blInvoiceFormat.ReportFooter2;
					break;
                case "IFRFTR3":
                    returnField = blInvoiceFormat.ReportFooter3;
					break;
                case "IFOSTMP":
                    returnField = blInvoiceFormat.OperatorStamp;
					break;
                case "IFDSTMP":
                    // Both stamp fields return the whole DateTimeStamp, date and time together; a
                    // caller wanting only one part must take it from the value.
                    returnField = blInvoiceFormat.DateTimeStamp;
					break;
                case "IFTSTMP":
                    returnField = blInvoiceFormat.DateTimeStamp;
					break;
                default:
                    break;
            }
			return returnField;
		}
	}
}

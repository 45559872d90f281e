/*
 * Defines a serializable exception for payroll data validation errors in field reports, with the
 * usual empty, message and message-with-inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Sage.CRE.FieldReportsBusiness
{
    [Serializable]
    public class FieldReportPayrollDataValidationException : Exception
    {
        public FieldReportPayrollDataValidationException()
            : base() { }

        public FieldReportPayrollDataValidationException(String message)
            : base(message) { }

        public FieldReportPayrollDataValidationException(String message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Rebuilds the exception during deserialization; the type adds no fields, so all state
        /// comes from Exception.
        /// </summary>
        protected FieldReportPayrollDataValidationException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

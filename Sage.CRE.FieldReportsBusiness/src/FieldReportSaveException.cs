/*
 * Defines a serializable exception for a failed field report save, with the standard exception
 * constructors and no extra state.
 */
using System;
using System.Runtime.Serialization;

namespace Sage.CRE.FieldReportsBusiness
{
    [Serializable]
    public class FieldReportSaveException : Exception
    {
        public FieldReportSaveException()
            : base() { }

        public FieldReportSaveException(String message)
            : base(message) { }

        /// <summary>
        /// Keeps the underlying error as InnerException so its details stay available.
        /// </summary>
        public FieldReportSaveException(String message, Exception innerException)
            : base(message, innerException) { }

        protected FieldReportSaveException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

/*
 * Defines a separate serializable exception type so callers can catch a disallowed field report
 * save apart from other save errors.
 */
using System;
using System.Runtime.Serialization;

namespace Sage.CRE.FieldReportsBusiness
{
    [Serializable]
    public class FieldReportSaveNotAllowedException : Exception
    {
        public FieldReportSaveNotAllowedException()
            : base() { }

        public FieldReportSaveNotAllowedException(String message)
            : base(message) { }

        public FieldReportSaveNotAllowedException(String message, Exception innerException)
            : base(message, innerException) { }

        /// <summary>
        /// Deserialization constructor, protected so derived types can chain to it.
        /// </summary>
        protected FieldReportSaveNotAllowedException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

/*
 * Defines a serializable exception for field report errors that can carry an optional help topic
 * besides the standard message and inner-exception constructors.
 */
using System;
using System.Runtime.Serialization;

namespace Sage.CRE.FieldReportsBusiness
{
    [Serializable]
    public class FieldReportJCTException : Exception
    {
        /// <summary>
        /// Set only by the message-and-topic constructor; every other constructor, deserialization
        /// included, leaves it null.
        /// </summary>
        public string HelpTopic;

        public FieldReportJCTException()
            : base() { }

        public FieldReportJCTException(String message)
            : base(message) { }

        public FieldReportJCTException(String message, String helpTopic)
            : base(message) { 
            HelpTopic = helpTopic;
        }

        public FieldReportJCTException(String message, Exception innerException)
            : base(message, innerException) { }

        protected FieldReportJCTException(SerializationInfo info, StreamingContext context)
            : base(info, context) { }
    }
}

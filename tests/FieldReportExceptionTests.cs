/*
 * Checks four field-report exception types. Each must carry the message and inner exception given
 * to its constructor, and one overload of FieldReportJCTException stores a help topic. A
 * DataContractSerializer round trip must keep the message while the help topic comes back null.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using Sage.CRE.FieldReportsBusiness;
using Xunit;

namespace Tests
{
    public class FieldReportExceptionTests
    {
        [Fact]
        public void EachExceptionCarriesItsMessageAndInnerException()
        {
            Exception inner = new InvalidOperationException("inner");
            // Every type gets the same message and inner exception, so one pair of Assert.All
            // calls covers all four.
            Exception[] exceptions =
            {
                new FieldReportJCTException("jct", inner),
                new FieldReportPayrollDataValidationException("jct", inner),
                new FieldReportSaveException("jct", inner),
                new FieldReportSaveNotAllowedException("jct", inner),
            };

            Assert.All(exceptions, e => Assert.Equal("jct", e.Message));
            Assert.All(exceptions, e => Assert.Same(inner, e.InnerException));
            Assert.Equal("topic", new FieldReportJCTException("jct", "topic").HelpTopic);
        }

        [Fact]
        public void SerializationKeepsTheMessageAndLeavesHelpTopicNull()
        {
            DataContractSerializer serializer = new DataContractSerializer(typeof(FieldReportJCTException));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.WriteObject(stream, new FieldReportJCTException("jct", "topic"));
                // Rewinds the stream so ReadObject starts at the beginning of what WriteObject
                // just wrote.
                stream.Position = 0;

                FieldReportJCTException copy = (FieldReportJCTException)serializer.ReadObject(stream);

                Assert.Equal("jct", copy.Message);
                Assert.Null(copy.HelpTopic);
            }
        }
    }
}

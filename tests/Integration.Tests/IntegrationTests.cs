/*
 * Uses xUnit to check three things: that an IntegrationRetObject survives a DataContractSerializer
 * round trip, that WriteDatasetSchema records every table's schema and ignores empty input, and
 * that the return-code enum is written under its contract name. RoundTrip writes to and reads from
 * one memory stream with a single serializer, and each round-trip assertion relies on it.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using Xunit;

namespace Integration.Tests
{
    public class IntegrationTests
    {
        static T RoundTrip<T>(T value)
        {
            var serializer = new DataContractSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, value);
            // Rewinds the stream; without this, ReadObject would start reading at the end of the
            // written data.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        [Fact]
        public void ReplyCrossesTheWire()
        {
            var table = new DataTable("Items");
            table.Columns.Add("Name");
            table.Rows.Add("Pen");
            table.Rows.Add("Ink");
            // The third constructor argument comes back as IDValue.
            var reply = new IntegrationRetObject(IntegrationReturnCode.Error, "Stock low", "txtQty");
            reply.objDataTable = table;
            reply.KeyValue.Add(new IntegrationValue("Branch", "North"));
            reply.DocumentFile = new byte[] { 1, 2, 3 };

            var back = RoundTrip(reply);

            Assert.Equal(IntegrationReturnCode.Error, back.ReturnCode);
            Assert.Equal("Stock low", back.Message);
            Assert.Equal("txtQty", back.IDValue);
            Assert.Equal(new[] { "Pen", "Ink" }, new[] { back.objDataTable.Rows[0]["Name"], back.objDataTable.Rows[1]["Name"] });
            Assert.Equal(("Branch", "North"), (back.KeyValue[0].key, back.KeyValue[0].key_value));
            Assert.Equal(new byte[] { 1, 2, 3 }, back.DocumentFile);

            // A DataTable whose name is not set cannot be serialized, so this second round trip
            // throws InvalidOperationException.
            reply.objDataTable = new DataTable();
            Assert.Throws<InvalidOperationException>(() => RoundTrip(reply));
        }

        [Fact]
        public void WriteDatasetSchemaKeepsEveryTableAndIgnoresEmptyInput()
        {
            var ds = new DataSet("Sales");
            ds.Tables.Add("Orders").Columns.Add("Id", typeof(int));
            ds.Tables.Add("Lines").Columns.Add("Qty", typeof(decimal));
            var reply = new IntegrationRetObject(IntegrationReturnCode.Ok, "");

            // Reading the stored string back as an XML schema proves that both tables and their
            // column types were kept.
            reply.WriteDatasetSchema(ds);
            string schema = reply.JsonDataTableSchema;
            var read = new DataSet();
            read.ReadXmlSchema(new StringReader(schema));
            Assert.Equal(typeof(int), read.Tables["Orders"].Columns["Id"].DataType);
            Assert.Equal(typeof(decimal), read.Tables["Lines"].Columns["Qty"].DataType);

            // Neither an empty set nor null replaces the stored schema, and Assert.Same checks
            // that the very same string instance remains.
            reply.WriteDatasetSchema(new DataSet());
            reply.WriteDatasetSchema(null);
            Assert.Same(schema, reply.JsonDataTableSchema);
        }

        [Fact]
        public void ReturnCodeTravelsAsAPIReturnCode()
        {
            var stream = new MemoryStream();
            new DataContractSerializer(typeof(IntegrationReturnCode)).WriteObject(stream, IntegrationReturnCode.Ok);
            // The root element carries the contract name APIReturnCode rather than the enum's type
            // name.
            Assert.StartsWith("<APIReturnCode ", System.Text.Encoding.UTF8.GetString(stream.ToArray()));
        }
    }
}

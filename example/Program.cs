/*
 * Builds a one-table sales DataSet, puts its table, one key/value pair and the set's schema into
 * an IntegrationRetObject, and writes that object to indented XML with DataContractSerializer. The
 * XML is printed, then read back through the same serializer, and the restored fields are printed
 * to show what survived the round trip.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization;
using System.Xml;

namespace Integration
{
    class Program
    {
        static void Main()
        {
            DataSet ds = new DataSet("Sales");
            DataTable dt = ds.Tables.Add("Orders");
            dt.Columns.Add("OrderNo", typeof(int));
            dt.Columns.Add("Party");
            dt.Rows.Add(101, "Acme Traders");
            dt.Rows.Add(102, "Blue Hill Stores");
            dt.Rows.Add(103, "City Mart");

            IntegrationRetObject ret = new IntegrationRetObject(IntegrationReturnCode.Ok, "Orders fetched");
            ret.objDataTable = dt;
            ret.KeyValue.Add(new IntegrationValue("Branch", "North"));
            // Records the schema of the whole DataSet, not only of the table placed in
            // objDataTable.
            ret.WriteDatasetSchema(ds);

            DataContractSerializer serializer = new DataContractSerializer(typeof(IntegrationRetObject));
            StringWriter strWriter = new StringWriter();
            // Disposing the XmlWriter flushes it, so strWriter holds the complete XML only after
            // this using block ends.
            using (XmlWriter xmlWriter = XmlWriter.Create(strWriter, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
                serializer.WriteObject(xmlWriter, ret);
            String xml = strWriter.ToString();
            Console.WriteLine(xml);

            IntegrationRetObject back = (IntegrationRetObject)serializer.ReadObject(XmlReader.Create(new StringReader(xml)));
            Console.WriteLine();
            Console.WriteLine("ReturnCode: " + back.ReturnCode);
            Console.WriteLine("Message:    " + back.Message);
            Console.WriteLine("Rows:       " + back.objDataTable.Rows.Count);
            // Index 0 is the single Branch pair added before serializing.
            Console.WriteLine("KeyValue:   " + back.KeyValue[0].key + " = " + back.KeyValue[0].key_value);
        }
    }
}

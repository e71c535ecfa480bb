/*
 * Defines two data-contract types for serializable results: a key/value pair, and a return object
 * holding a return code, message, optional DataTables, strings, document bytes and key/value
 * pairs. WriteDatasetSchema fills the schema string from a DataSet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.Serialization;



namespace Integration
{
    [DataContract]
    public class IntegrationValue
    {
        [DataMember]
        public string key;

        [DataMember]
        public string key_value;

        /// <summary>
        /// Stores both arguments as given, with no trimming or null checks.
        /// </summary>
        public IntegrationValue(string strKey, string strKeyValue)
        {
            this.key = strKey;
            this.key_value = strKeyValue;
        }

        public void SetDefaultValuesAndCleanData()
        {
            return;
        }

        public bool IsValid()
        {
            return true;
        }

    }

    [DataContract]
    public class IntegrationRetObject
    {
        [DataMember]
        public IntegrationReturnCode ReturnCode;

        [DataMember]
        public String Message;

        [DataMember]
        public DataTable objDataTable;

        [DataMember]
        public DataTable objDataTable2;

        [DataMember]
        public String JsonDataTable;

        [DataMember]
        public String JsonDataTableSchema;

        [DataMember]
        public String JsonDataTableExtn;

        [DataMember]
        public String JsonDataTableExtn2;

        [DataMember]
        public String JsonDataTableExtn3;

        [DataMember]
        public String JsonDataTableExtn4;

        [DataMember]
        public String IDValue;

        [DataMember]
        public Byte[] DocumentFile;

        [DataMember]
        public List<Byte[]> ListDocumentFile;

        public void WriteDatasetSchema(DataSet ds)
        {
            // A null or table-less DataSet returns early, so JsonDataTableSchema keeps its earlier
            // value, which may be null.
            if (ds == null || ds.Tables.Count == 0) return;
            StringWriter strWriter = new StringWriter();

            // The text written here is the DataSet's XML schema, so JsonDataTableSchema holds XML
            // rather than JSON.
            ds.WriteXmlSchema(strWriter);
            JsonDataTableSchema = strWriter.ToString();
        }

        /// <summary>
        /// The inline initializer runs for both constructors, so callers can add pairs without a
        /// null check.
        /// </summary>
        [DataMember]
        public List<IntegrationValue> KeyValue = new List<IntegrationValue>();

        public IntegrationRetObject(IntegrationReturnCode returnCode, String strMessage)
        {
            ReturnCode = returnCode;
            Message = strMessage;
            // IDValue becomes an empty string here rather than null, while the three-argument
            // constructor stores control_to_focus in it.
            IDValue = "";
        }

        public IntegrationRetObject(IntegrationReturnCode returnCode, String strMessage, String control_to_focus)
        {
            ReturnCode = returnCode;
            Message = strMessage;
            IDValue = control_to_focus;
        }
    }
}

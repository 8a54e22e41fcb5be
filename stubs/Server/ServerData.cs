// Stands in for the application server: its data, one DataSet kept as XML per data file.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using Erp.BO;
using Erp.Contracts;
using Erp.Proc;

namespace Erp.Proxy
{
    /// <summary>
    /// The data behind the server classes. Read from the session's data file on first use for that
    /// file, shared by every service of that file, and written back after every change.
    /// </summary>
    internal class ServerData
    {
        private static readonly Dictionary<string, ServerData> opened = new Dictionary<string, ServerData>();

        private readonly string file;

        public DataSet Data { get; private set; }

        public static ServerData For(Ice.Core.Session session)
        {
            string file = Path.GetFullPath(session.DataFile);
            lock (opened)
            {
                ServerData server;
                if (!opened.TryGetValue(file, out server))
                {
                    server = new ServerData(file);
                    opened.Add(file, server);
                }
                return server;
            }
        }

        /// <summary>
        /// The schema is built here; the file holds only the rows.
        /// </summary>
        private ServerData(string file)
        {
            this.file = file;
            Data = new DataSet("ServerData");
            Data.Tables.Add(new ARInvoiceDataSet.InvcHeadDataTable());
            Data.Tables.Add(new ARInvoiceDataSet.InvcTaxDataTable());
            DataTable docTypes = new TranDocTypeDataSet.TranDocTypeDataTable();
            ContractTable.AddColumns(docTypes, "Active Boolean, IsDefault Boolean, LegalNumberPrefix String, NextNumber Int32");
            Data.Tables.Add(docTypes);
            AddTable("Company", "Company String, Name String, ClosedThrough DateTime");
            AddTable("Token", "DataType String, Name String");
            AddTable("AgentTask", "AgentID String, AgentSchedNum Int64, AgentTaskNum Int32, Screen String, "
                + ARTaxConfirmDataSet.ARTaxConfirmParamDataTable.ColumnList);
            AddTable("ProcessTask", "Screen String, " + ARTaxConfirmDataSet.ARTaxConfirmParamDataTable.ColumnList);
            // Dates are kept as written, without a time zone.
            foreach (DataTable table in Data.Tables)
            {
                foreach (DataColumn column in table.Columns)
                {
                    if (column.DataType == typeof(DateTime))
                    {
                        column.DateTimeMode = DataSetDateTime.Unspecified;
                    }
                }
            }
            Data.ReadXml(file, XmlReadMode.IgnoreSchema);
            Data.AcceptChanges();
        }

        private void AddTable(string name, string columns)
        {
            DataTable table = Data.Tables.Add(name);
            ContractTable.AddColumns(table, columns);
        }

        public void Save()
        {
            Data.AcceptChanges();
            Data.WriteXml(file);
        }

        public DataRow[] Select(string table, string filter)
        {
            return Data.Tables[table].Select(filter);
        }

        /// <summary>
        /// The invoice's tax lines that need confirmation and have none yet.
        /// </summary>
        public DataRow[] AwaitingLines(int invoiceNum)
        {
            return Select("InvcTax", "InvoiceNum = " + invoiceNum + " AND NeedConfirmation = true AND ConfirmDate IS NULL");
        }

        /// <summary>
        /// A string literal for a filter expression.
        /// </summary>
        public static string Quote(string value)
        {
            return "'" + (value ?? "").Replace("'", "''") + "'";
        }
    }
}

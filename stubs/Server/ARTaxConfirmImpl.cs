// Stands in for the application server: the AR tax confirmation process, run in this process over the data file.
using System;
using System.Data;
using System.Linq;
using Erp.Proc;
using Ice.Common;

namespace Erp.Proxy.Proc
{
    /// <summary>
    /// Confirms an invoice's tax lines awaiting confirmation: each gets the confirmation dates, the
    /// document type and the document type's next legal number. Runs at once, or is recorded for
    /// the task agent or as a process-set task.
    /// </summary>
    public class ARTaxConfirmImpl
    {
        public const string UriPath = "Erp/Proc/ARTaxConfirm";

        private readonly ServerData server;

        public ARTaxConfirmImpl(Ice.Core.Session session)
        {
            server = ServerData.For(session);
        }

        /// <summary>
        /// One row: no invoice, no dates, the default document type.
        /// </summary>
        public ARTaxConfirmDataSet GetNewParameters()
        {
            DataRow[] defaults = ConfirmDocTypes("IsDefault = true");
            ARTaxConfirmDataSet ds = new ARTaxConfirmDataSet();
            ds.ARTaxConfirmParam.Rows.Add(0, DBNull.Value, DBNull.Value, defaults.Length > 0 ? defaults[0]["TranDocTypeID"] : "", "", 0);
            return ds;
        }

        public ARTaxConfirmDataSet GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            DataRow[] tasks = server.Select("AgentTask", AgentFilter(agentID, agentSchedNum, agentTaskNum));
            if (tasks.Length == 0)
            {
                throw new BusinessObjectException("There is no task " + agentTaskNum + " of schedule " + agentSchedNum + " for agent '" + agentID + "'.");
            }
            ARTaxConfirmDataSet ds = new ARTaxConfirmDataSet();
            ds.ARTaxConfirmParam.ImportRow(tasks[0]);
            return ds;
        }

        /// <summary>
        /// The tokens of the data type joined by '~'; empty for a type without tokens.
        /// </summary>
        public string GetTokenList(string tokenDataType)
        {
            return string.Join("~", server.Data.Tables["Token"].Rows.Cast<DataRow>()
                .Where(t => (string)t["DataType"] == tokenDataType).Select(t => (string)t["Name"]));
        }

        /// <summary>
        /// The counter of the document type advances once per run; every confirmed line gets the same number.
        /// </summary>
        public void RunDirect(ARTaxConfirmDataSet ds)
        {
            DataRow param, docType;
            DataRow[] lines = Check(ds, out param, out docType);
            int number = (int)docType["NextNumber"];
            docType["NextNumber"] = number + 1;
            foreach (DataRow line in lines)
            {
                line["ConfirmDate"] = param["ConfirmationDate"];
                line["ApplyConfirmDate"] = param["ApplyConfirmationDate"];
                line["ConfirmDocType"] = docType["TranDocTypeID"];
                line["ConfirmLegalNumber"] = (string)docType["LegalNumberPrefix"] + number.ToString("D4");
            }
            server.Save();
        }

        /// <summary>
        /// Checked like RunDirect, then recorded for the task agent (which does not run here).
        /// </summary>
        public void SubmitToAgent(ARTaxConfirmDataSet ds, string agentID, long agentSchedNum, int agentTaskNum, string screen)
        {
            DataRow param, docType;
            Check(ds, out param, out docType);
            Record("AgentTask", AgentFilter(agentID, agentSchedNum, agentTaskNum), param,
                "AgentID", agentID, "AgentSchedNum", agentSchedNum, "AgentTaskNum", agentTaskNum, "Screen", screen);
        }

        public void SaveProcessTask(string screen, ARTaxConfirmDataSet ds)
        {
            DataRow param = ds.ARTaxConfirmParam.Count > 0 ? ds.ARTaxConfirmParam[0] : null;
            if (param == null || string.IsNullOrWhiteSpace(param["ProcessID"] as string))
            {
                throw new BusinessObjectException("A process ID is needed to save the process task.");
            }
            Record("ProcessTask", ProcessFilter(param), param, "ProcessTaskNum", TaskNum(param), "Screen", screen);
        }

        /// <summary>
        /// Fills the row from the process-set task recorded for its ProcessID and ProcessTaskNum, if any.
        /// </summary>
        public void GetParamTaskDef(ARTaxConfirmDataSet ds)
        {
            if (ds.ARTaxConfirmParam.Count == 0)
            {
                return;
            }
            DataRow param = ds.ARTaxConfirmParam[0];
            DataRow[] tasks = server.Select("ProcessTask", ProcessFilter(param));
            if (tasks.Length > 0)
            {
                foreach (DataColumn column in ds.ARTaxConfirmParam.Columns)
                {
                    param[column] = tasks[0][column.ColumnName];
                }
            }
        }

        /// <summary>
        /// A filter naming the active ARTaxConf document types, e.g. TranDocTypeID IN ('TC1','TC2'); empty when there are none.
        /// </summary>
        public void GetAvailTranDocTypes(out string list)
        {
            DataRow[] types = ConfirmDocTypes(null);
            list = types.Length == 0 ? "" : "TranDocTypeID IN (" + string.Join(",", types.Select(t => ServerData.Quote((string)t["TranDocTypeID"]))) + ")";
        }

        public void OnChangeApplyConfirmationDate(DateTime? date)
        {
            DateTime closed = (DateTime)server.Data.Tables["Company"].Rows[0]["ClosedThrough"];
            if (date == null)
            {
                throw new BusinessObjectException("The apply confirmation date must be set.");
            }
            if (date.Value.Date <= closed.Date)
            {
                throw new BusinessObjectException("The apply confirmation date must fall after " + closed.ToString("yyyy-MM-dd")
                    + ", the date through which periods are closed.");
            }
        }

        public void OnChangeLegalNumber(string legalNumber)
        {
            if (legalNumber == null || !server.Select("InvcHead", "LegalNumber = " + ServerData.Quote(legalNumber))
                .Any(h => server.AwaitingLines((int)h["InvoiceNum"]).Length > 0))
            {
                throw new BusinessObjectException("No invoice with legal number '" + legalNumber + "' has tax lines awaiting confirmation.");
            }
        }

        public void OnChangeTranDocTypeID(string tranDocTypeID, ARTaxConfirmDataSet ds)
        {
            ActiveDocType(tranDocTypeID);
        }

        /// <summary>
        /// The checks of a run: the invoice has tax lines awaiting confirmation, both dates are set,
        /// the apply date is open and the document type is active. Returns the lines to confirm.
        /// </summary>
        private DataRow[] Check(ARTaxConfirmDataSet ds, out DataRow param, out DataRow docType)
        {
            if (ds.ARTaxConfirmParam.Count == 0)
            {
                throw new BusinessObjectException("There are no parameters to process.");
            }
            param = ds.ARTaxConfirmParam[0];
            int invoiceNum = param["InvoiceNum"] is int n ? n : 0;
            DataRow[] lines = server.AwaitingLines(invoiceNum);
            if (lines.Length == 0)
            {
                throw new BusinessObjectException("Invoice " + invoiceNum + " has no tax lines awaiting confirmation.");
            }
            if (param.IsNull("ConfirmationDate") || param.IsNull("ApplyConfirmationDate"))
            {
                throw new BusinessObjectException("The confirmation date and the apply confirmation date must be set.");
            }
            OnChangeApplyConfirmationDate((DateTime)param["ApplyConfirmationDate"]);
            docType = ActiveDocType(param["TranDocTypeID"] as string);
            return lines;
        }

        private DataRow ActiveDocType(string tranDocTypeID)
        {
            DataRow[] types = ConfirmDocTypes("TranDocTypeID = " + ServerData.Quote(tranDocTypeID));
            if (types.Length == 0)
            {
                throw new BusinessObjectException("'" + tranDocTypeID + "' is not an active document type of system transaction ARTaxConf.");
            }
            return types[0];
        }

        /// <summary>
        /// The active document types of system transaction ARTaxConf that also satisfy the condition, by ID.
        /// </summary>
        private DataRow[] ConfirmDocTypes(string condition)
        {
            string filter = "SystemTranID = 'ARTaxConf' AND Active = true" + (condition == null ? "" : " AND " + condition);
            return server.Data.Tables["TranDocType"].Select(filter, "TranDocTypeID");
        }

        /// <summary>
        /// Replaces the task matching the filter by the parameter row and the given column values, and saves.
        /// </summary>
        private void Record(string table, string filter, DataRow param, params object[] values)
        {
            DataTable tasks = server.Data.Tables[table];
            foreach (DataRow old in tasks.Select(filter))
            {
                tasks.Rows.Remove(old);
            }
            DataRow task = tasks.NewRow();
            foreach (DataColumn column in param.Table.Columns)
            {
                task[column.ColumnName] = param[column];
            }
            for (int i = 0; i < values.Length; i += 2)
            {
                task[(string)values[i]] = values[i + 1];
            }
            tasks.Rows.Add(task);
            server.Save();
        }

        private static string AgentFilter(string agentID, long agentSchedNum, int agentTaskNum)
        {
            return "AgentID = " + ServerData.Quote(agentID) + " AND AgentSchedNum = " + agentSchedNum + " AND AgentTaskNum = " + agentTaskNum;
        }

        private static string ProcessFilter(DataRow param)
        {
            return "ProcessID = " + ServerData.Quote(param["ProcessID"] as string) + " AND ProcessTaskNum = " + TaskNum(param);
        }

        private static int TaskNum(DataRow param)
        {
            return param["ProcessTaskNum"] is int n ? n : 0;
        }
    }
}

// Stands in for the host framework's transaction: the session, the named data views, the status text and the procedure calls.
using System;
using System.Collections.Generic;
using System.Data;
using Ice.Core;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent
    {
        None,
        ReportQuit
    }

    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType
        {
            Initialize
        }

        /// <summary>
        /// Set while data is loaded rather than edited by the user; the screen's column handlers
        /// skip their server checks then.
        /// </summary>
        protected bool transChangeData;

        private readonly Dictionary<string, EpiDataView> views = new Dictionary<string, EpiDataView>();

        /// <summary>
        /// Takes the session from the sender, which is the launcher (ILaunch).
        /// </summary>
        public EpiTransaction(object sender)
        {
            ILaunch launch = sender as ILaunch;
            Session = launch != null ? launch.Session : null;
            Name = GetType().Name;
        }

        public Session Session { get; private set; }

        public string Name { get; set; }

        public UltraStatusPanel StatusPanel { get; set; }

        public TransactionEvent CurrentEvent { get; private set; }

        internal EpiDataView GetView(string name)
        {
            EpiDataView view;
            views.TryGetValue(name, out view);
            return view;
        }

        internal IEnumerable<EpiDataView> Views
        {
            get { return views.Values; }
        }

        public void PreTransactionLoad(object sender)
        {
        }

        public virtual void TransactionLoad()
        {
        }

        /// <summary>
        /// Gives the view a DataView of the table and registers it under the name. The flag is
        /// not used by this stand-in.
        /// </summary>
        public void loadEpiDataView(EpiDataView view, string name, DataTable table, bool flag)
        {
            view.Load(this, name, table);
            views[name] = view;
        }

        public void TranBeginEdit()
        {
            transChangeData = true;
        }

        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            transChangeData = false;
        }

        /// <summary>
        /// Runs a load of the stand-in's own with transChangeData set, and restores it after.
        /// </summary>
        protected void LoadData(Action load)
        {
            bool old = transChangeData;
            transChangeData = true;
            try
            {
                load();
            }
            finally
            {
                transChangeData = old;
            }
        }

        protected virtual void OnButtonClick(string EpiBinding)
        {
        }

        internal void ButtonClick(string epiBinding)
        {
            try
            {
                OnButtonClick(epiBinding);
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        /// <summary>
        /// Shows the text in the status panel; disposing the result puts back the text before.
        /// </summary>
        public IDisposable PushDisposableStatusText(string text, bool flag)
        {
            return new StatusText(StatusPanel, text);
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        /// <summary>
        /// The host's record delete; this screen hides it, so it does nothing here.
        /// </summary>
        public virtual void Delete()
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }

        private class StatusText : IDisposable
        {
            private readonly UltraStatusPanel panel;
            private readonly string before;

            public StatusText(UltraStatusPanel panel, string text)
            {
                this.panel = panel;
                if (panel != null)
                {
                    before = panel.Text;
                    panel.Text = text;
                }
            }

            public void Dispose()
            {
                if (panel != null)
                {
                    panel.Text = before;
                }
            }
        }
    }

    /// <summary>
    /// A transaction of a process screen: one parameter row in ReportParmsView, sent to the server.
    /// The adapter... methods are the screen's own calls to its adapter; each runs with
    /// transChangeData set, and ReportParmsView is notified after those that change the row.
    /// </summary>
    public class EpiProcedureTrans : EpiTransaction
    {
        public EpiProcedureTrans(object sender)
            : base(sender)
        {
            ReportParmsView = new EpiDataView();
        }

        public EpiDataView ReportParmsView { get; private set; }

        public void GetNewParameters()
        {
            adapterClearDataSets();
            LoadData(() => adapterGetNewParameters());
            NotifyParms();
        }

        public void RunDirect(string text)
        {
            LoadData(() => adapterRunDirect());
        }

        public void SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            LoadData(() => adapterSubmitToAgent(agentID, agentSchedNum, agentTaskNum));
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            LoadData(() => adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum));
            NotifyParms();
        }

        /// <summary>
        /// Writes the process ID and task number into the parameter row, then has the adapter
        /// fetch the task's parameters.
        /// </summary>
        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            LoadData(() =>
            {
                DataRow row = ReportParmsView.dataView[ReportParmsView.Row].Row;
                row["ProcessID"] = processID;
                row["ProcessTaskNum"] = taskNum;
                adapterGetParamTaskDef();
            });
            NotifyParms();
        }

        public void SaveProcessTask()
        {
            LoadData(() => adapterSaveProcessTask());
        }

        public string GetTokenList(string tokenDataType)
        {
            string tokens = null;
            LoadData(() => tokens = adapterGetTokenList(tokenDataType));
            return tokens;
        }

        private void NotifyParms()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.dataView.Count > 0 ? 0 : -1, NotifyType.Initialize));
        }

        protected virtual void adapterClearDataSets()
        {
        }

        protected virtual bool adapterGetNewParameters()
        {
            return true;
        }

        protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
        }

        protected virtual void adapterGetParamTaskDef()
        {
        }

        protected virtual void adapterRunDirect()
        {
        }

        protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
        }

        protected virtual void adapterSaveProcessTask()
        {
        }

        protected virtual string adapterGetTokenList(string tokenDataType)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Kept by the form; no behaviour in this stand-in.
    /// </summary>
    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }
}

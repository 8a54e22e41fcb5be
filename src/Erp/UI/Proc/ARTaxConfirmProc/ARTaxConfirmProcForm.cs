/*
 * Runs a report-style process form over a Transaction object, which every handler here reads and
 * calls through. The EpiTransaction constructor builds the UI, casts the transaction, links the
 * status bar and subscribes three handlers that Dispose later removes. OnFormLoaded seeds
 * parameters from the launch options before the base load runs. Toolbar clicks route to
 * transaction calls: Generate runs directly, while Clear empties the invoice dataset and reloads
 * parameters. Legal-number validation and the document-type combo filter also go through the
 * transaction.
 */
using System;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Report;
using Ice.UI.FormFunctions;

namespace Erp.UI.Proc.ARTaxConfirmProc
{
    public partial class ARTaxConfirmProcForm : Ice.Lib.Framework.EpiBaseForm
    {

        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        /// <summary>
        /// Set by the EpiTransaction constructor; the handlers below read and call through it.
        /// </summary>
        private Transaction trans;

        #region constructors
        public ARTaxConfirmProcForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            InitializeComponent();
        }

        public ARTaxConfirmProcForm(Ice.Lib.Framework.EpiTransaction iTrans)
            : base(iTrans)
        {
            InitializeComponent();
            // The cast throws InvalidCastException unless the passed transaction is this module's
            // Transaction type.
            this.trans = (Transaction)iTrans;
            // Must follow InitializeComponent, because the "sbpStatus" panel is only added to the
            // status bar there.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            SetupToolbarImages(baseToolbarsManager);

            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);


            #region Attach event handlers to the transaction

            // Dispose unsubscribes these three handlers, so any handler added or removed here
            // needs the matching change there.
            this.trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(this.ReportParmsView_EpiViewNotification);
            mainPanel.headerPanel.txtKeyLegalNumber.Validating += new System.ComponentModel.CancelEventHandler(this.txtKeyLegalNumber_Validating);
            mainPanel.headerPanel.cmbTranDocType.DataRetrieved += new Ice.Lib.Framework.EpiCombo.DataRetrievedDelegate(this.cmbTranDocType_DataRetrieved);

            #endregion
        }
        #endregion


        #region Form Events
        protected override void OnFormLoaded()
        {
            // Setup default LaunchFormOpts
            if ((this.LaunchFormOpts != null) && (LaunchFormOpts is ReportArgs))
            {
                var args = (ReportArgs)this.LaunchFormOpts;

                // When launched with ReportArgs, parameters come from the agent's scheduled task
                // and the ValueIn branch is skipped.
                this.trans.GetParamsFromAgent(args.agentID, args.angetSchedNum, args.agentTaskNum);

            }
            else if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts.ValueIn != null))
            {
                // A ValueIn of 0 leaves InvoiceNum unchanged; a value Convert.ToInt32 cannot parse
                // throws here.
                if (System.Convert.ToInt32(this.LaunchFormOpts.ValueIn) != 0)
                    this.trans.InvoiceNum = System.Convert.ToInt32(this.LaunchFormOpts.ValueIn);
            }

            // A separate if, so a ProcessArgs launch also loads its task definition regardless of
            // the branches above.
            if ((this.LaunchFormOpts != null) && (this.LaunchFormOpts is ProcessArgs))
            {
                ProcessArgs args = (ProcessArgs)this.LaunchFormOpts;
                this.trans.GetParamTaskDef(args.processCompany, args.processSystemCode, args.processID, args.taskNum);
            }

            // Called last so the base load sees the parameters already placed in the transaction.
            base.OnFormLoaded();
        }

        private void ReportParmsView_EpiViewNotification(EpiDataView view, EpiNotifyArgs args)
        {
        }
        #endregion

        [STAThread]
        public static void Main(string[] args)
        {
            new Ice.Lib.App.Launch().Start(args);
        }

        #region Toolbar Button Clicks

        private void GetNew()
        {

        }

        protected override void OnClickNew(string newButtonText)
        {

        }

        protected override void OnClickNew()
        {
            OnClickNew("");
        }

        protected override void OnClickUndo()
        {

        }

        protected override void OnClickSave()
        {
        }

        protected override void OnClickDelete()
        {
            // Any exception from Delete is swallowed and the user sees nothing.
            try
            {
                this.trans.Delete();
            }
            catch { }

        }

        protected override void OnClickClear()
        {
            try
            {
                // Clears the invoice dataset before requesting fresh parameters; failures in
                // either step are shown in an exception box.
                this.trans.dsARInvoice.Clear();
                trans.GetNewParameters();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }

        }

        private void SetupCombos()
        {
            // Re-raises a notification for the current row and column, which SetDisplay triggers
            // after the base display refresh.
            this.trans.ReportParmsView.Notify(new EpiNotifyArgs(this, trans.ReportParmsView.Row, trans.ReportParmsView.Column));
        }

        protected override void SetDisplay()
        {
            base.SetDisplay();
            SetupCombos();
        }

        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The quit event is set before base closing; a BusinessObjectException from that close
            // cancels it and keeps the form open.
            this.trans.SetCurrentEvent(TransactionEvent.ReportQuit);
            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }
        }

        private void ReportForm_Load(object sender, System.EventArgs e)
        {
            // The tool keys below must match keys registered in InitializeComponent or the indexer
            // lookup fails.
            EpiReportFunctions.AdjustReportToolBar(baseToolbarsManager);
            // Hide RTU buttons that do not apply for Report Processes
            this.baseToolbarsManager.Tools["NewTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["DeleteTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["PrintTool"].SharedProps.Visible = false;
            this.baseToolbarsManager.Tools["PrintPreviewTool"].SharedProps.Visible = false;
        }

        protected override void OnClickMiscTool(string ToolKey)
        {
            switch (ToolKey)
            {
                case "GenerateTool":
                    // The using block removes "Submitting" once RunDirect returns; the following
                    // push is not disposed, so its text stays on the status bar.
                    using (this.trans.PushDisposableStatusText(EpiString.GetString("Submitting"), true))
                    {
                        this.trans.RunDirect("Generate");

                    }
                    // Add the message to the user status bar
                    this.trans.PushDisposableStatusText(EpiString.GetString("SubmitProcess"), true);
                    break;
                case "ProcessTool":
                    trans.SaveProcessTask();
                    break;
            }

            // Runs for every key, including the two handled above.
            base.OnClickMiscTool(ToolKey);
        }

        private void txtKeyLegalNumber_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Empty text skips validation; otherwise focus is held in the field while
            // ValidateLegalNumber returns false.
            if (this.mainPanel.headerPanel.txtKeyLegalNumber.Text != string.Empty)
            {
                e.Cancel = !trans.ValidateLegalNumber(this.mainPanel.headerPanel.txtKeyLegalNumber.Text);
            }
        }

        private void cmbTranDocType_DataRetrieved(System.Data.DataSet ds)
        {
            // Recomputed on every data retrieval; a non-empty list is appended as a second filter
            // after the SystemTranID one, an empty one leaves only that filter.
            this.trans.TranDocTypeList = trans.GetAvailTranDocTypes();

            if (this.trans.TranDocTypeList != "")
                this.mainPanel.headerPanel.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'ARTaxConf'", this.trans.TranDocTypeList };
            else
                this.mainPanel.headerPanel.cmbTranDocType.EpiFiltersAppend = new string[] { "SystemTranID = 'ARTaxConf'" };

        }
        #endregion
    }
}

/*
 * Drives the AR tax confirmation process screen: it binds the process parameters and one AR
 * invoice, header and tax rows, to data views, and routes run, submit and save requests to
 * ARTaxConfirmProcAdapter. TransactionLoad must run first, since it creates the three adapters,
 * binds the views and hooks the column events. An invoice can be chosen by typing a legal number,
 * by the search button or by setting InvoiceNum; each loads it through the invoice adapter into
 * dsARInvoice and writes its number into the parameter row. preSubmit checks both dates and copies
 * the invoice number before any run, agent submit or task save.
 */
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Core;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace Erp.UI.Proc.ARTaxConfirmProc
{
    public class Transaction : 
      Ice.Lib.Framework.EpiProcedureTrans
    {
        private Erp.Adapters.ARTaxConfirmProcAdapter adapter;
        private Erp.Adapters.ARInvoiceAdapter arInvoiceAdapter;
        private Erp.Adapters.ARInvSearchAdapter arInvSearchAdapter;
        /// <summary>
        /// Both invoice views are bound in TransactionLoad to dsARInvoice's InvcHead and InvcTax
        /// tables, which is why dsARInvoice is cleared and merged into rather than replaced.
        /// </summary>
        private EpiDataView InvcHeadView = new EpiDataView();
        private EpiDataView InvcTaxView = new EpiDataView();
        public string TranDocTypeList;
        /// <summary>
        /// Local copy of the loaded invoice; its first InvcHead row supplies the invoice number
        /// that lookupARInvoice and preSubmit write into the parameter row.
        /// </summary>
        public Erp.BO.ARInvoiceDataSet dsARInvoice = new Erp.BO.ARInvoiceDataSet();

        public Transaction(object Sender)
          : base(Sender)
        {
        }

        public int InvoiceNum
        {
            get
            {
                // Gives 0 when the parameter view has no current row.
                if (this.ReportParmsView.HasRow)
                    return Convert.ToInt32(this.ReportParmsView.dataView[this.ReportParmsView.Row]["InvoiceNum"]);
                else
                    return 0;
            }
            set
            {
                // Nothing changes, the parameter row included, unless a parameter row exists and
                // the invoice adapter finds the invoice.
                if ((this.ReportParmsView.HasRow) && arInvoiceAdapter.GetByID(value))
                {
                    TranBeginEdit();
                    dsARInvoice.Clear();
                    // preserveChanges is true here, unlike the adapter's merges, though the table
                    // was just cleared.
                    dsARInvoice.Merge(arInvoiceAdapter.ARInvoiceData, true, MissingSchemaAction.Ignore);
                    // Each view is notified on its last row so bound controls refresh; the tax
                    // view is refreshed only when a header row arrived.
                    if (InvcHeadView.dataView.Count > 0)
                    {
                        this.TranEndEdit(this.InvcHeadView.dataView[this.InvcHeadView.dataView.Count - 1]);
                        this.InvcHeadView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.InvcHeadView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        if (InvcTaxView.dataView.Count > 0)
                        {
                            this.TranEndEdit(this.InvcTaxView.dataView[this.InvcTaxView.dataView.Count - 1]);
                            this.InvcTaxView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.InvcTaxView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        }
                    }
                    // The new number is written straight into the current parameter row and the
                    // view is then told to reinitialize that row.
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].BeginEdit();
                    this.ReportParmsView.dataView[this.ReportParmsView.Row]["InvoiceNum"] = value;
                    this.ReportParmsView.dataView[this.ReportParmsView.Row].EndEdit();
                    this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
            }
        }

        public override void TransactionLoad()
        {
            this.adapter = new Erp.Adapters.ARTaxConfirmProcAdapter(this);
            this.arInvoiceAdapter = new Erp.Adapters.ARInvoiceAdapter(this);
            this.arInvSearchAdapter = new Erp.Adapters.ARInvSearchAdapter(this);
            this.arInvSearchAdapter.SearchForm = new Erp.UI.Searches.ARTaxConfirmSearchForm();
            this.PreTransactionLoad(this);
            // The parameter view binds to adapter.ProcData's table, so the adapter must exist
            // first; because the adapter only clears and merges that table, this binding and the
            // handlers below survive later reloads.
            this.loadEpiDataView(InvcHeadView, "InvcHead", this.dsARInvoice.InvcHead, false);
            this.loadEpiDataView(InvcTaxView, "InvcTax", this.dsARInvoice.InvcTax, false);
            this.loadEpiDataView(this.ReportParmsView, "ARTaxConfirmParam", this.adapter.ProcData.ARTaxConfirmParam, false);
            // Connected before GetNewParameters, which reaches the server through the adapter's
            // proxy.
            this.adapter.BOConnect();
            this.arInvoiceAdapter.BOConnect();
            this.arInvSearchAdapter.BOConnect();
            this.adapter.ProcData.ARTaxConfirmParam.ColumnChanging += new DataColumnChangeEventHandler(this.ARTaxConfirmParam_ColumnChanging);
            this.adapter.ProcData.ARTaxConfirmParam.ColumnChanged += new DataColumnChangeEventHandler(this.ARTaxConfirmParam_ColumnChanged);
            this.dsARInvoice.InvcHead.ColumnChanging += new DataColumnChangeEventHandler(InvcHead_ColumnChanging);
            this.GetNewParameters();
            this.setupRowRules();
        }

        #region Column Changing Methods
        private void ARTaxConfirmParam_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            // Changes made while transChangeData is set skip server validation.
            if (this.transChangeData)
                return;

            string columnName = e.Column.ColumnName;
            if (columnName != "ApplyConfirmationDate")
            {
                if (columnName != "TranDocTypeID")
                {
                    return;
                }

                // The adapter has already shown the server error; throwing from ColumnChanging
                // aborts the assignment, so the rejected ID is not stored.
                if (!this.adapter.OnChangeTranDocTypeID(e.ProposedValue.ToString()))
                {
                    throw new UIException();
                }
                // After the server accepts the ID, the view is marked changed and bound controls
                // are notified for the current column.
                this.ReportParmsView.EpiDataChanged();
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
            }
            else
            {
                // An empty date isn't sent to the server; preSubmit refuses it.
                if (e.ProposedValue != DBNull.Value && !this.adapter.OnChangeApplyConfirmationDate(Convert.ToDateTime(e.ProposedValue)))
                {
                    throw new UIException();
                }
            }
        }

        private void ARTaxConfirmParam_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            // The row edit is committed before the copy below.
            e.Row.EndEdit();
            string columnName = e.Column.ColumnName;
            if (columnName == "ConfirmationDate")
            {
                // Copying the date raises ColumnChanging for ApplyConfirmationDate, so the copied
                // value is checked with the server as if typed; if the server rejects it the
                // UIException leaves this handler too. The ColumnChanged that follows for
                // ApplyConfirmationDate does nothing here, so there is no loop.
                e.Row["ApplyConfirmationDate"] = e.ProposedValue;
                this.ReportParmsView.Notify(new EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));                
            }
        }

        private void InvcHead_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            if (this.transChangeData)
                return;

            string columnName = e.Column.ColumnName;
            if (columnName == "LegalNumber")
            {
                // A rejected number is not stored; the server's error was already shown by the
                // adapter.
                if (!this.adapter.OnChangeLegalNumber(e.ProposedValue.ToString()))
                {
                    throw new UIException();
                }

                // When a match is found, the lookup replaces dsARInvoice's contents with the
                // matching invoice.
                this.lookupARInvoice(false, e.ProposedValue.ToString(), "");
            }
        }
        #endregion Column Changing Methods

        private void setupRowRules()
        {
            // The header rule singles out LegalNumber and LegalNumberButton, the field and button
            // that InvcHead_ColumnChanging and OnButtonClick react to; the tax rule names no
            // columns.
            RowRule invcHeadRowInitialize = new RowRule(true, RuleCondition.Equals, true);
            invcHeadRowInitialize.AddAction(RuleAction.DisableRow(this, "InvcHead", new string[] { "LegalNumber", "LegalNumberButton" }));
            this.InvcHeadView.AddRowRule(invcHeadRowInitialize);

            RowRule invcTaxRowInitialize = new RowRule(true, RuleCondition.Equals, true);
            invcTaxRowInitialize.AddAction(RuleAction.DisableRow(this, "InvcTax"));
            this.InvcTaxView.AddRowRule(invcTaxRowInitialize);
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            if (EpiBinding == "InvcHead.LegalNumberButton")
            {
                // The search dialog runs before the base handler, which still sees every binding.
                lookupARInvoice(true, "", "");
            }
            base.OnButtonClick(EpiBinding);
        }

        public bool ValidateLegalNumber(String legalNumber)
        {
            // Returns false only when the server rejects the number; otherwise the lookup's
            // result, which is true on every path because its errors are shown in a box.
            if (!this.adapter.OnChangeLegalNumber(legalNumber))
            {
                return false;
            }
            else
            {
                return lookupARInvoice(false, legalNumber, "");
            }
        }

        /// <summary>
        /// With showSearch false, looks up by legalNumber or, failing that, by
        /// loadString (a list for an IN filter). Errors are shown to the user and not rethrown.
        /// </summary>
        private bool lookupARInvoice(bool showSearch, string legalNumber, string loadString)
        {
            string whereClause = "";

            try
            {

                if (showSearch == false)
                {
                    // With nothing to search for, success is reported and the loaded invoice is
                    // left as it is.
                    if ((legalNumber.Length == 0) && (loadString.Length == 0))
                    {
                        return true;
                    }
                    else if (legalNumber.Length > 0)
                    {
                        // Single quotes in the number are doubled, so O'Neil is embedded as
                        // O''Neil and stays inside one string literal.
                        whereClause = "InvcHead.LegalNumber = '" + legalNumber.Replace("'", "''") + " '";
                    }
                    else
                    {
                        // loadString is inserted as is, so its entries must already be quoted and
                        // comma-separated.
                        whereClause = "LegalNumber in (" + loadString + ")";
                    }
                }

                // Cleared before searching; a search that finds nothing leaves this adapter empty
                // while dsARInvoice keeps the invoice loaded before.
                arInvoiceAdapter.ARInvoiceData.Clear();
                Hashtable _args = new Hashtable();

                SearchOptions options;
                int invoiceNum = 0;

                if (showSearch)
                {
                    options = new SearchOptions(SearchMode.ShowDialog);
                    options.DataSetMode = DataSetMode.NewDataSet;
                    options.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
                    options.SearchMethod = new AlternateSearchMethod(arInvSearchAdapter.GetListARTaxConfirmSearch);
                    options.StartsWithColumn = "LegalNumber";
                    options.Like = "LegalNumber";
                    if (whereClause.Length > 0)
                    {
                        options.PrimaryTableName = "InvcHead";
                        options.PreLoadSearchFilter = whereClause;
                    }

                    // Only an OK result reads the first selected row; a cancelled dialog leaves
                    // invoiceNum at 0, so nothing loads.
                    if (arInvSearchAdapter.InvokeSearch(options) == System.Windows.Forms.DialogResult.OK)
                    {
                        invoiceNum = Convert.ToInt32(arInvSearchAdapter.ARInvSearchData.InvcHead[0]["InvoiceNum"]);
                    }
                }
                else
                {
                    // Without a dialog, whereClause filters InvcHead, and the first returned row
                    // is taken even when several match.
                    _args.Add(@"InvcHead", whereClause);
                    options = SearchOptions.CreateRuntimeSearch(_args, DataSetMode.NewDataSet);
                    options.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
                    options.SearchMethod = new AlternateSearchMethod(arInvSearchAdapter.GetListARTaxConfirmSearch);
                    options.StartsWithColumn = "LegalNumber";
                    options.Like = "LegalNumber";
                    options.CustomArgs = _args;
                    arInvSearchAdapter.InvokeSearch(options);
                    if (arInvSearchAdapter.ARInvSearchData.InvcHead.Rows.Count > 0)
                    {
                        invoiceNum = Convert.ToInt32(arInvSearchAdapter.ARInvSearchData.InvcHead[0]["InvoiceNum"]);
                    }
                }

                // invoiceNum 0 means nothing was selected or found, and the loaded invoice stays.
                if ((invoiceNum != 0) && arInvoiceAdapter.GetByID(invoiceNum))
                {
                    TranBeginEdit();
                    dsARInvoice.Clear();
                    dsARInvoice.Merge(arInvoiceAdapter.ARInvoiceData, true, MissingSchemaAction.Ignore);
                    if (InvcHeadView.dataView.Count > 0)
                    {
                        this.TranEndEdit(this.InvcHeadView.dataView[this.InvcHeadView.dataView.Count - 1]);
                        this.InvcHeadView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.InvcHeadView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        if (InvcTaxView.dataView.Count > 0)
                        {
                            this.TranEndEdit(this.InvcTaxView.dataView[this.InvcTaxView.dataView.Count - 1]);
                            this.InvcTaxView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.InvcTaxView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                        }

                        // Safe to read row 0 here, since this branch runs only when the header
                        // view has rows.
                        this.ReportParmsView.dataView[this.ReportParmsView.Row]["InvoiceNum"] = dsARInvoice.InvcHead[0]["InvoiceNum"];
                        this.TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);
                        this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
                    }
                }
            }
            catch (Exception e)
            {
                Ice.Lib.ExceptionBox.Show(e);
            }
            return true;
        }

        public string GetAvailTranDocTypes()
        {
            // An empty string comes back when no list is available, including when an exception
            // escapes the adapter.
            string tTranDocType = String.Empty;
            try
            {
                this.adapter.GetAvailTranDocTypes(out tTranDocType);
            }
            catch
            {
                tTranDocType = string.Empty;
            }
            return tTranDocType;
        }

        protected override string adapterGetTokenList(string tokenDataType)
        {
            // Called by the base procedure transaction, as are the other adapter overrides below.
            return this.adapter.GetTokenList(tokenDataType);
        }

        protected override void adapterRunDirect()
        {
            // The date check runs before the server call, so missing dates stop the run without
            // reaching the server.
            this.preSubmit();
            this.adapter.RunDirect();
        }

        protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            this.preSubmit();
            this.adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            // Unlike run, submit and save, no preSubmit check is done when parameters are fetched
            // back from an agent.
            this.adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
        }

        protected override void adapterClearDataSets()
        {
            try
            {
                // A failure here is shown to the user and not rethrown.
                this.adapter.clearData();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    // Fresh delegates for the same method and target remove the ones added in
                    // TransactionLoad, since delegates compare by method and target.
                    this.adapter.ProcData.ARTaxConfirmParam.ColumnChanging -= new DataColumnChangeEventHandler(this.ARTaxConfirmParam_ColumnChanging);
                    this.adapter.ProcData.ARTaxConfirmParam.ColumnChanged -= new DataColumnChangeEventHandler(this.ARTaxConfirmParam_ColumnChanged);
                    this.dsARInvoice.InvcHead.ColumnChanging -= new DataColumnChangeEventHandler(InvcHead_ColumnChanging);
                }
                catch
                {
                    // A failure to detach is reported with the transaction's name, and base
                    // disposal still runs after it.
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
            }
            base.Dispose(disposing);
        }

        private void preSubmit()
        {
            // An unset date is DBNull, whose ToString is empty, so a null and an empty value are
            // both refused here.
            if (this.ReportParmsView.dataView[this.ReportParmsView.Row]["ApplyConfirmationDate"].ToString() == string.Empty || 
                this.ReportParmsView.dataView[this.ReportParmsView.Row]["ConfirmationDate"].ToString() == string.Empty)
            {
                throw new Ice.Lib.Framework.UIException(Ice.Lib.Framework.EpiString.GetString("DatesNotSet"));
            }

            this.TranBeginEdit();
            // An invoice must already be loaded, since its number is read from the first InvcHead
            // row of dsARInvoice.
            this.ReportParmsView.dataView[this.ReportParmsView.Row]["InvoiceNum"] = dsARInvoice.InvcHead[0]["InvoiceNum"];
            this.TranEndEdit(this.ReportParmsView.dataView[this.ReportParmsView.Row]);
        }

        protected override bool adapterGetNewParameters()
        {
            // The adapter either returns true or throws, so a false result never reaches the base
            // class.
            return adapter.GetNewParameters();
        }

        protected override void adapterGetParamTaskDef()
        {
            adapter.GetParamTaskDef();
        }

        protected override void adapterSaveProcessTask()
        {
            // Saving a task applies the same date check and invoice number copy as a run.
            preSubmit();
            adapter.SaveProcessTask();
        }

    }
}

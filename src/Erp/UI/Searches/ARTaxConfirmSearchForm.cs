using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Erp.UI.Searches
{
    /// <summary>
    /// Search dialog for the invoices awaiting tax confirmation. Lists what the options' search
    /// method returns and narrows the list, in code, to the rows whose StartsWithColumn begins
    /// with the typed text; the typed text never becomes part of a where clause.
    /// </summary>
    public class ARTaxConfirmSearchForm : Form
    {
        private TextBox txtStartsWith;
        private Button btnSearch;
        private DataGridView grdResults;
        private Button btnOK;
        private Button btnCancel;
        private SearchOptions options;
        private DataRow[] selectedRows = new DataRow[0];

        private static readonly Dictionary<string, string> headers = new Dictionary<string, string>
        {
            { "InvoiceNum", "Invoice" },
            { "LegalNumber", "Legal Number" },
            { "InvoiceDate", "Invoice Date" },
            { "SoldToCustID", "Customer" },
            { "SoldToCustomerName", "Customer Name" },
            { "DspInvoiceAmt", "Invoice Amount" }
        };

        /// <summary>
        /// The rows chosen when the dialog was closed with OK.
        /// </summary>
        public DataRow[] SelectedRows { get { return selectedRows; } }

        public ARTaxConfirmSearchForm()
        {
            Label lblStartsWith = new Label();
            lblStartsWith.Text = "Legal number starts with:";
            lblStartsWith.AutoSize = true;
            lblStartsWith.Location = new Point(8, 12);

            txtStartsWith = new TextBox();
            txtStartsWith.Name = "txtStartsWith";
            txtStartsWith.Location = new Point(160, 8);
            txtStartsWith.Width = 160;

            btnSearch = new Button();
            btnSearch.Name = "btnSearch";
            btnSearch.Text = "Search";
            btnSearch.Location = new Point(328, 7);
            btnSearch.Click += new EventHandler(this.btnSearch_Click);

            Panel pnlTop = new Panel();
            pnlTop.Dock = DockStyle.Top;
            pnlTop.Height = 38;
            pnlTop.Controls.AddRange(new Control[] { lblStartsWith, txtStartsWith, btnSearch });

            btnOK = new Button();
            btnOK.Name = "btnOK";
            btnOK.Text = "OK";
            btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnOK.Location = new Point(416, 8);
            btnOK.Click += new EventHandler(this.btnOK_Click);

            btnCancel = new Button();
            btnCancel.Name = "btnCancel";
            btnCancel.Text = "Cancel";
            btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnCancel.Location = new Point(500, 8);
            btnCancel.DialogResult = DialogResult.Cancel;

            Panel pnlBottom = new Panel();
            pnlBottom.Dock = DockStyle.Bottom;
            pnlBottom.Height = 40;
            pnlBottom.Width = 584;
            pnlBottom.Controls.AddRange(new Control[] { btnOK, btnCancel });

            grdResults = new DataGridView();
            grdResults.Name = "grdResults";
            grdResults.Dock = DockStyle.Fill;
            grdResults.ReadOnly = true;
            grdResults.AllowUserToAddRows = false;
            grdResults.AllowUserToDeleteRows = false;
            grdResults.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grdResults.RowHeadersVisible = false;
            grdResults.ColumnAdded += new DataGridViewColumnEventHandler(this.grdResults_ColumnAdded);
            grdResults.CellDoubleClick += new DataGridViewCellEventHandler(this.grdResults_CellDoubleClick);

            // The fill control is added first so that it takes the space the panels leave.
            this.Controls.Add(grdResults);
            this.Controls.Add(pnlTop);
            this.Controls.Add(pnlBottom);
            this.Text = "Search AR Invoices";
            this.ClientSize = new Size(584, 360);
            this.StartPosition = FormStartPosition.CenterParent;
            this.MinimizeBox = false;
            this.MaximizeBox = false;
            this.ShowInTaskbar = false;
            this.CancelButton = btnCancel;
        }

        /// <summary>
        /// Shows the dialog modally for these options, listing every row the search method
        /// returns until the user narrows it.
        /// </summary>
        public DialogResult ShowSearch(SearchOptions searchOptions)
        {
            options = searchOptions;
            selectedRows = new DataRow[0];
            txtStartsWith.Text = "";
            grdResults.MultiSelect = (options.SelectMode != SelectMode.SingleSelect);
            RunSearch();
            return this.ShowDialog();
        }

        /// <summary>
        /// Only PreLoadSearchFilter is sent as a where clause. The typed text narrows the result
        /// here.
        /// </summary>
        private void RunSearch()
        {
            DataSet ds = options.SearchMethod(options.PreLoadSearchFilter ?? "");
            DataTable found = ds.Tables[0];
            DataTable shown = found.Clone();
            string startsWith = txtStartsWith.Text;
            foreach (DataRow row in found.Rows)
            {
                if (Convert.ToString(row[options.StartsWithColumn]).StartsWith(startsWith, StringComparison.OrdinalIgnoreCase))
                {
                    shown.ImportRow(row);
                }
            }
            grdResults.DataSource = shown;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            RunSearch();
        }

        /// <summary>
        /// OK closes the dialog only when a row is selected.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            List<DataRow> rows = new List<DataRow>();
            foreach (DataGridViewRow gridRow in grdResults.SelectedRows)
            {
                rows.Add(((DataRowView)gridRow.DataBoundItem).Row);
            }
            if (rows.Count == 0)
            {
                return;
            }
            selectedRows = rows.ToArray();
            this.DialogResult = DialogResult.OK;
        }

        private void grdResults_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                btnOK_Click(sender, e);
            }
        }

        /// <summary>
        /// Columns are generated from the bound table, possibly again once the dialog is shown,
        /// so each gets its caption as it is added.
        /// </summary>
        private void grdResults_ColumnAdded(object sender, DataGridViewColumnEventArgs e)
        {
            if (headers.ContainsKey(e.Column.DataPropertyName))
            {
                e.Column.HeaderText = headers[e.Column.DataPropertyName];
            }
        }
    }
}

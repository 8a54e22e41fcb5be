/*
 * Tests run the screen as a user would, through helpers of the ScreenTest base class. Each test
 * starts with Open, which optionally takes command-line style options such as --invoice, --agent
 * or --process. It then types into named controls with Enter or clicks toolbar tools. Finally it
 * checks the parameter row (Param), the controls, or tables read back with Saved after the server
 * wrote its data file. Rows read through Saved hold their values as text, so those assertions
 * compare strings such as "7" and "1001".
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Searches;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinStatusBar;
using Xunit;

namespace ARTaxConfirmProc.Tests
{
    /// <summary>
    /// One test a job of the screen, run from the start as a user runs it.
    /// </summary>
    public class JobTests : ScreenTest
    {
        [Fact]
        public void OpenShowsTabsMenusToolbarsAndNewParameters()
        {
            Open();

            // The header panel sits two levels below the tab control, so its grandparent is the
            // tab control.
            TabControl tabs = (TabControl)Find<Control>("headerPanel").Parent.Parent;
            Assert.Equal(new[] { "Invoice", "Tax Lines" }, tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
            // Only available items count, so menus hidden by the screen are left out of the
            // expected list.
            Assert.Equal(new[] { "&File", "&Edit", "&Tools", "&Help" }, Form.MainMenuStrip.Items.Cast<ToolStripItem>().Where(i => i.Available).Select(i => i.Text));
            ToolStrip standard = Form.MainMenuStrip.Parent.Controls.OfType<ToolStrip>().Single(s => s.Text == "Standard Tools");
            Assert.Equal(new[] { "GenerateTool", "CutTool", "CopyTool", "PasteTool", "ClearTool" },
                standard.Items.Cast<ToolStripItem>().Where(i => i.Available && !(i is ToolStripSeparator)).Select(i => i.Name));
            Assert.Equal("Ready", Form.Controls.OfType<UltraStatusBar>().Single().Panels["sbpStatus"].Text);
            // GetNewParameters fills in the active ARTaxConf type flagged IsDefault, taking the
            // first one by ID; the data file makes that TC1.
            Assert.Equal("TC1", Param["TranDocTypeID"]);
            Assert.Equal(0, Param["InvoiceNum"]);
        }

        [Fact]
        public void TypedLegalNumberLoadsTheInvoice()
        {
            Open();

            // Entering a legal number makes the screen look up the invoice and load its header and
            // tax lines.
            Enter("txtKeyLegalNumber", "ARI-0002");

            Assert.Equal("Belmont Foods Ltd.", Find<Control>("txtName").Text);
            Assert.Equal(2, Find<DataGridView>("grdList").Rows.Count);
            Assert.Equal(1002, Param["InvoiceNum"]);
        }

        [Fact]
        public void LegalNumberButtonSearchesNarrowsAndLoadsTheChosenInvoice()
        {
            Open();
            int listed = 0, narrowed = 0;
            // The search form is modal, so the callback runs while it is open; it counts the rows,
            // narrows the list and confirms the choice.
            DriveSearch(search =>
            {
                listed = search.Controls.Find("grdResults", true).OfType<DataGridView>().Single().Rows.Count;
                // Lower-case text still narrows the list to one row, so the starts-with match
                // ignores case.
                search.Controls.Find("txtStartsWith", true)[0].Text = "ari-0005";
                ((Button)search.Controls.Find("btnSearch", true)[0]).PerformClick();
                narrowed = search.Controls.Find("grdResults", true).OfType<DataGridView>().Single().Rows.Count;
                ((Button)search.Controls.Find("btnOK", true)[0]).PerformClick();
            });

            // Only invoices with tax lines awaiting confirmation are listed, and four of them
            // qualify.
            Assert.Equal(4, listed);
            Assert.Equal(1, narrowed);
            Assert.Equal(1005, Param["InvoiceNum"]);
            Assert.Equal("ARI-0005", Find<Control>("txtKeyLegalNumber").Text);
        }

        [Fact]
        public void InvoiceOptionOpensTheScreenForThatInvoice()
        {
            Open("--invoice", "1004");

            Assert.Equal("ARI-0004", Find<Control>("txtKeyLegalNumber").Text);
            Assert.Equal(1004, Param["InvoiceNum"]);
        }

        [Fact]
        public void DocumentTypeComboOffersTheAvailableTypesAndKeepsTheChoice()
        {
            Open("--invoice", "1001");
            ComboBox combo = Find<ComboBox>("cmbTranDocType");

            // The combo shows descriptions, while Param keeps the ID; the second entry maps to
            // TC2.
            Assert.Equal(new[] { "Tax confirmation", "Tax confirmation, export" }, combo.Items.Cast<object>().Select(i => i.ToString()));
            combo.Focus();
            combo.SelectedIndex = 1;
            // Focus has to leave the combo and pending messages must be processed before Param is
            // checked for the choice.
            Form.SelectNextControl(combo, true, true, true, true);
            Application.DoEvents();

            Assert.Equal("TC2", Param["TranDocTypeID"]);
        }

        [Fact]
        public void ConfirmationDateIsCopiedIntoTheApplyDate()
        {
            Open("--invoice", "1001");

            Enter("dteConfirmationDate", Date(2026, 11, 20));

            Assert.Equal(new DateTime(2026, 11, 20), Param["ConfirmationDate"]);
            Assert.Equal(new DateTime(2026, 11, 20), Param["ApplyConfirmationDate"]);
            Assert.Equal(Date(2026, 11, 20), Find<Control>("dteApplyConfirmationDate").Text);

            // Clearing only the apply date leaves it blank. Clearing the confirmation date
            // afterwards blanks the apply date even though it held the 21st.
            Enter("dteApplyConfirmationDate", "");
            Assert.Equal(DBNull.Value, Param["ApplyConfirmationDate"]);
            Enter("dteApplyConfirmationDate", Date(2026, 11, 21));
            Enter("dteConfirmationDate", "");
            Assert.Equal(DBNull.Value, Param["ApplyConfirmationDate"]);
            // No message means none of these edits was refused.
            Assert.Equal("", Messages.ToString());
        }

        [Fact]
        public void GenerateConfirmsTheAwaitingTaxLines()
        {
            Open("--invoice", "1002");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            // GenerateTool runs RunDirect. The counter of the document type moves on once, and
            // both awaiting lines of invoice 1002 get the same number.
            ClickTool("GenerateTool");

            DataRow[] lines = Saved("InvcTax").Select("InvoiceNum = '1002'");
            Assert.Equal(2, lines.Length);
            // The legal number is the prefix followed by the counter padded to four digits, e.g.
            // "TC1-" plus 2 gives "TC1-0002".
            Assert.All(lines, l => Assert.Equal("TC1-0002", l["ConfirmLegalNumber"]));
            Assert.All(lines, l => Assert.Equal("TC1", l["ConfirmDocType"]));
            Assert.All(lines, l => Assert.StartsWith("2026-11-20", (string)l["ApplyConfirmDate"]));
            Assert.Equal(EpiString.GetString("SubmitProcess"), Form.Controls.OfType<UltraStatusBar>().Single().Panels["sbpStatus"].Text);
        }

        [Fact]
        public void SubmitToAgentRecordsTheTask()
        {
            Open("--invoice", "1001");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            // SubmitToAgent checks the parameters just as a run does, but it only records the task
            // and saves it.
            Trans.SubmitToAgent("AGENT1", 7, 3);

            DataRow task = Saved("AgentTask").Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { "AGENT1", "7", "3", "1001" }, new[] { task["AgentID"], task["AgentSchedNum"], task["AgentTaskNum"], task["InvoiceNum"] });
        }

        [Fact]
        public void AgentOptionReopensTheSubmittedTask()
        {
            Open("--invoice", "1001");
            Enter("dteConfirmationDate", Date(2026, 11, 20));
            Trans.SubmitToAgent("AGENT1", 7, 3);
            // The reopened screen reads the task back from the saved data, not from the closed
            // form.
            Form.Close();

            Open("--agent", "AGENT1", "7", "3");

            Assert.Equal(1001, Param["InvoiceNum"]);
            Assert.Equal(new DateTime(2026, 11, 20), Param["ApplyConfirmationDate"]);
            Assert.Equal(Date(2026, 11, 20), Find<Control>("dteConfirmationDate").Text);

            // A second adapter on the same transaction sees the same recorded task, so the row
            // does not depend on the form.
            Erp.Adapters.ARTaxConfirmProcAdapter fresh = new Erp.Adapters.ARTaxConfirmProcAdapter(Trans);
            fresh.BOConnect();
            fresh.GetParamsFromAgent("AGENT1", 7, 3);
            Assert.Equal(1001, fresh.ProcData.ARTaxConfirmParam[0]["InvoiceNum"]);
        }

        [Fact]
        public void ProcessToolSavesTheTaskAndTheProcessOptionReopensIt()
        {
            string[] process = { "--process", "MAIN", "ERP", "PROC1", "2" };
            Open(process);
            Enter("txtKeyLegalNumber", "ARI-0005");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            // SaveProcessTask needs a ProcessID, which here comes from the --process option.
            ClickTool("ProcessTool");
            Form.Close();
            Open(process);

            // Saving twice under the same process ID and task number would replace the row, so
            // exactly one task is left.
            Assert.Single(Saved("ProcessTask").Rows);
            Assert.Equal(1005, Param["InvoiceNum"]);
            Assert.Equal(new DateTime(2026, 11, 20), Param["ConfirmationDate"]);
        }

        [Fact]
        public void ClearEmptiesTheInvoiceAndFetchesNewParameters()
        {
            Open("--invoice", "1002");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            ClickTool("ClearTool");

            // Clear drops the invoice and its tax lines and fetches a fresh row from
            // GetNewParameters.
            Assert.Equal(0, Trans.dsARInvoice.InvcHead.Count);
            Assert.Equal(0, Find<DataGridView>("grdList").Rows.Count);
            Assert.Equal(0, Param["InvoiceNum"]);
            Assert.Equal(DBNull.Value, Param["ConfirmationDate"]);
        }

        [Fact]
        public void ExitQuitsAndDisposesTheTransaction()
        {
            Open("--invoice", "1002");

            ClickTool("ExitTool");

            Assert.True(Form.IsDisposed);
            Assert.Equal(TransactionEvent.ReportQuit, Trans.CurrentEvent);
            // The column handlers are gone: a closed-period date is no longer checked on the server.
            Param["ApplyConfirmationDate"] = new DateTime(2026, 1, 1);
            Assert.Equal(string.Empty, Messages.ToString());
        }

        [Fact]
        public void TokenListComesFromTheServer()
        {
            Open();

            // GetTokenList joins the tokens stored for the Date data type with '~', in data-file
            // order.
            Assert.Equal("Today~Yesterday~Tomorrow~FirstDayOfMonth~LastDayOfMonth~FirstDayOfYear~LastDayOfYear", Trans.GetTokenList("Date"));
        }
    }
}

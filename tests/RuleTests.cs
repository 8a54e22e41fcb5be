/*
 * Tests for the invoice, legal number, date, document type, generate and agent checks. Each test
 * opens the screen through the launcher with command-line arguments, types into controls or clicks
 * tools, and then checks three things: the messages the base class captures from standard error,
 * the transaction's data and report parameter row, and the server's data file as saved.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace ARTaxConfirmProc.Tests
{
    /// <summary>
    /// The checks and error paths the jobs rest on.
    /// </summary>
    public class RuleTests : ScreenTest
    {
        [Fact]
        public void UnknownLegalNumberShowsTheServerMessageAndLoadsNothingWhileAnEmptyOneIsNotChecked()
        {
            Open();

            // An empty legal number writes no message, so Messages is still empty before the
            // unknown number is typed.
            Enter("txtKeyLegalNumber", "");
            Assert.Equal(string.Empty, Messages.ToString());

            Enter("txtKeyLegalNumber", "ARI-9999");
            Assert.Contains("No invoice with legal number 'ARI-9999'", Messages.ToString());
            Assert.Equal(0, Trans.dsARInvoice.InvcHead.Count);
            Assert.Equal(0, Param["InvoiceNum"]);
            // After the refusal, focus stays on the legal number box.
            Assert.True(Find<Control>("txtKeyLegalNumber").Focused);
        }

        [Fact]
        public void UnknownInvoiceOptionAndCancelledSearchLoadNothing()
        {
            Open("--invoice", "9999");
            // The action runs on a timer tick once the search dialog is visible.
            DriveSearch(search => ((Button)search.Controls.Find("btnCancel", true)[0]).PerformClick());

            Assert.Equal(0, Trans.dsARInvoice.InvcHead.Count);
            Assert.Equal(0, Param["InvoiceNum"]);
        }

        [Fact]
        public void ApplyDateInAClosedPeriodIsRefusedAndNotKept()
        {
            Open("--invoice", "1001");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            Enter("dteApplyConfirmationDate", Date(2026, 10, 31));

            Assert.Contains("must fall after 2026-10-31", Messages.ToString());
            // The refused apply date leaves 2026-11-20 in both the parameter and the control. That
            // is the value in place after the confirmation date was entered.
            Assert.Equal(new DateTime(2026, 11, 20), Param["ApplyConfirmationDate"]);
            Assert.Equal(Date(2026, 11, 20), Find<Control>("dteApplyConfirmationDate").Text);
        }

        [Fact]
        public void DocumentTypeThatIsNotAnActiveTaxConfirmationTypeIsRefused()
        {
            Open("--invoice", "1001");

            foreach (string refused in new[] { "TC3", "INV" })
            {
                // Each refused value throws UIException and writes its message.
                Assert.Throws<UIException>(() => Param["TranDocTypeID"] = refused);
                Assert.Contains("'" + refused + "' is not an active document type", Messages.ToString());
            }
            Assert.Equal("TC1", Param["TranDocTypeID"]);
        }

        [Fact]
        public void GenerateWithoutBothDatesShowsDatesNotSetAndSendsNothing()
        {
            Open("--invoice", "1002");

            ClickTool("GenerateTool");

            Assert.Contains(EpiString.GetString("DatesNotSet"), Messages.ToString());
            // Saved rereads the data file, so this checks what was written and not the screen's
            // data.
            Assert.All(Saved("InvcTax").Select("InvoiceNum = '1002'"), l => Assert.Equal(DBNull.Value, l["ConfirmDate"]));
        }

        [Fact]
        public void GenerateForAnInvoiceWithNothingLeftToConfirmIsRefused()
        {
            Open("--invoice", "1003");
            Enter("dteConfirmationDate", Date(2026, 11, 20));

            ClickTool("GenerateTool");

            Assert.Contains("Invoice 1003 has no tax lines awaiting confirmation.", Messages.ToString());
            // NextNumber for TC1 is unchanged at 2, so no document number was drawn.
            Assert.Equal("2", Saved("TranDocType").Select("TranDocTypeID = 'TC1'").Single()["NextNumber"]);
        }

        [Fact]
        public void UnknownAgentTaskShowsTheServerMessageAndKeepsNewParameters()
        {
            Open("--agent", "AGENT1", "7", "3");

            Assert.Contains("There is no task 3 of schedule 7 for agent 'AGENT1'.", Messages.ToString());
            // The parameters keep their new-row values: InvoiceNum 0 and ConfirmationDate DBNull.
            Assert.Equal(0, Param["InvoiceNum"]);
            Assert.Equal(DBNull.Value, Param["ConfirmationDate"]);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Erp.UI.Proc.ARTaxConfirmProc;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ARTaxConfirmProc.Tests
{
    /// <summary>
    /// The launcher as the program starts it, with the transaction in reach of the tests.
    /// </summary>
    public class TestLaunch : Ice.Lib.App.Launch
    {
        public Transaction Trans { get { return (Transaction)lTrans; } }
    }

    /// <summary>
    /// Opens the screen as the start does, on its own copy of the server's data file, and reads
    /// what the server saved and the messages it showed.
    /// </summary>
    public abstract class ScreenTest : IDisposable
    {
        protected readonly string DataFile = Path.Combine(Path.GetTempPath(), "artax-" + Guid.NewGuid().ToString("N") + ".xml");
        protected readonly StringWriter Messages = new StringWriter();
        private readonly TextWriter stdErr = Console.Error;
        protected ARTaxConfirmProcForm Form;
        protected Transaction Trans;

        protected ScreenTest()
        {
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data.xml"), DataFile);
            Environment.SetEnvironmentVariable("ERP_DATA_FILE", DataFile);
            Console.SetError(Messages);
        }

        protected void Open(params string[] args)
        {
            TestLaunch launch = new TestLaunch();
            Form = (ARTaxConfirmProcForm)launch.Open(args);
            Trans = launch.Trans;
            Form.Show();
            Application.DoEvents();
        }

        protected T Find<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Types the text into the control and leaves it, as a user does with the Tab key.
        /// </summary>
        protected void Enter(string name, string text)
        {
            Control control = Find<Control>(name);
            control.Focus();
            control.Text = text;
            Form.SelectNextControl(control, true, true, true, true);
            Application.DoEvents();
        }

        /// <summary>
        /// Clicks the tool's first item on the toolbars or in the menus; a hidden tool doesn't run.
        /// </summary>
        protected void ClickTool(string key)
        {
            Form.MainMenuStrip.Parent.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == key).PerformClick();
            Application.DoEvents();
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            return items.Cast<ToolStripItem>().SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem ? Items(((ToolStripDropDownItem)i).DropDownItems) : new ToolStripItem[0]));
        }

        /// <summary>
        /// Clicks the Legal Number button and, while the search dialog is open, lets the action
        /// use it as a user would.
        /// </summary>
        protected void DriveSearch(Action<Form> action)
        {
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                Form search = Application.OpenForms.OfType<Erp.UI.Searches.ARTaxConfirmSearchForm>().FirstOrDefault();
                if (search != null && search.Visible)
                {
                    timer.Stop();
                    action(search);
                }
            };
            timer.Start();
            Find<Button>("btnLegalNumber").PerformClick();
            timer.Dispose();
            Application.DoEvents();
        }

        protected static string Date(int year, int month, int day)
        {
            return new DateTime(year, month, day).ToString("d");
        }

        protected DataRow Param
        {
            get { return Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row; }
        }

        protected DataTable Saved(string table)
        {
            DataSet data = new DataSet();
            data.ReadXml(DataFile);
            return data.Tables[table];
        }

        public void Dispose()
        {
            if (Form != null && !Form.IsDisposed)
            {
                Form.Close();
            }
            Console.SetError(stdErr);
            Environment.SetEnvironmentVariable("ERP_DATA_FILE", null);
            File.Delete(DataFile);
        }
    }
}

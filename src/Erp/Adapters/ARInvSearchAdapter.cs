using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    /// <summary>
    /// Wraps the ARInvSearch service proxy. arInvSearchData holds the invoices found by the last
    /// search, or the one chosen in the search dialog.
    /// </summary>
    public class ARInvSearchAdapter
    {
        private Erp.Proxy.BO.ARInvSearchImpl searchBO;

        private Erp.BO.ARInvSearchDataSet arInvSearchData;

        public Erp.BO.ARInvSearchDataSet ARInvSearchData { get { return arInvSearchData; } }

        /// <summary>
        /// The dialog shown for SearchMode.ShowDialog.
        /// </summary>
        public Erp.UI.Searches.ARTaxConfirmSearchForm SearchForm { get; set; }

        private object sender;
        private bool isConnected = false;
        public ARInvSearchAdapter(object Sender)
        {
            arInvSearchData = new Erp.BO.ARInvSearchDataSet();
            sender = Sender;
        }

        /// <summary>
        /// Connects through the sender's session, once per adapter.
        /// </summary>
        public bool BOConnect()
        {
            if (!isConnected)
            {
                searchBO = WCFServiceSupport.CreateImpl<Erp.Proxy.BO.ARInvSearchImpl>(AdapterSession.Of(sender), Erp.Proxy.BO.ARInvSearchImpl.UriPath);
                isConnected = true;
            }
            return true;
        }

        /// <summary>
        /// The method behind AlternateSearchMethod: every invoice awaiting tax confirmation that
        /// matches the where clause, in one page.
        /// </summary>
        public DataSet GetListARTaxConfirmSearch(string whereClause)
        {
            bool morePages;
            return searchBO.GetListARTaxConfirmSearch(whereClause, 0, 0, out morePages);
        }

        /// <summary>
        /// A runtime search runs the search method with the where clause CustomArgs holds for
        /// InvcHead and returns OK when it found rows. ShowDialog returns the dialog's result and,
        /// on OK, takes the chosen rows. With DataSetMode.NewDataSet the rows replace
        /// arInvSearchData, so a runtime search that finds nothing leaves it empty.
        /// </summary>
        public DialogResult InvokeSearch(SearchOptions options)
        {
            DataRow[] found;
            DialogResult result;
            if (options.SearchMode == SearchMode.ShowDialog)
            {
                result = SearchForm.ShowSearch(options);
                if (result != DialogResult.OK)
                {
                    return result;
                }
                found = SearchForm.SelectedRows;
            }
            else
            {
                DataSet ds = options.SearchMethod(Convert.ToString(options.CustomArgs["InvcHead"]));
                found = ds.Tables["InvcHead"].Select();
                result = (found.Length > 0) ? DialogResult.OK : DialogResult.Cancel;
            }

            if (options.DataSetMode == DataSetMode.NewDataSet)
            {
                arInvSearchData.Clear();
            }
            arInvSearchData.Merge(found, false, MissingSchemaAction.Ignore);
            return result;
        }
    }
}

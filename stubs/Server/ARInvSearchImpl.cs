// Stands in for the application server: the AR invoice search service, run in this process over the data file.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Erp.BO;
using Ice.Common;

namespace Erp.Proxy.BO
{
    public class ARInvSearchImpl
    {
        public const string UriPath = "Erp/BO/ARInvSearch";

        private readonly ServerData server;

        public ARInvSearchImpl(Ice.Core.Session session)
        {
            server = ServerData.For(session);
        }

        /// <summary>
        /// The invoices awaiting tax confirmation that satisfy the client's where clause, in invoice
        /// order. There is no database: the clause is evaluated as a DataTable filter over the invoice
        /// table, with table qualifiers such as "InvcHead." dropped (string literals are left alone).
        /// pageSize 0 returns every row; otherwise absolutePage counts pages from 0.
        /// </summary>
        public ARInvSearchDataSet GetListARTaxConfirmSearch(string whereClause, int pageSize, int absolutePage, out bool morePages)
        {
            string filter = Regex.Replace(whereClause ?? "", @"'(?:[^']|'')*'|\b[A-Za-z_]\w*\.(?=[A-Za-z_\[])",
                m => m.Value.StartsWith("'") ? m.Value : "");
            DataRow[] heads;
            try
            {
                heads = server.Data.Tables["InvcHead"].Select(filter, "InvoiceNum");
            }
            catch (DataException ex)
            {
                throw new BusinessObjectException("The search condition is not valid: " + ex.Message);
            }
            List<DataRow> found = heads.Where(h => server.AwaitingLines((int)h["InvoiceNum"]).Length > 0).ToList();
            int skip = pageSize > 0 ? pageSize * absolutePage : 0;
            int take = pageSize > 0 ? pageSize : found.Count;
            ARInvSearchDataSet ds = new ARInvSearchDataSet();
            foreach (DataRow head in found.Skip(skip).Take(take))
            {
                ds.InvcHead.ImportRow(head);
            }
            morePages = skip + take < found.Count;
            return ds;
        }
    }
}

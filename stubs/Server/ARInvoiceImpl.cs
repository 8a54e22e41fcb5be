// Stands in for the application server: the AR invoice service, run in this process over the data file.
using System.Data;
using Erp.BO;
using Ice.Common;

namespace Erp.Proxy.BO
{
    public class ARInvoiceImpl
    {
        public const string UriPath = "Erp/BO/ARInvoice";

        private readonly ServerData server;

        public ARInvoiceImpl(Ice.Core.Session session)
        {
            server = ServerData.For(session);
        }

        /// <summary>
        /// The invoice's header and its tax lines; an unknown invoice is refused.
        /// </summary>
        public ARInvoiceDataSet GetByID(int invoiceNum)
        {
            DataRow[] heads = server.Select("InvcHead", "InvoiceNum = " + invoiceNum);
            if (heads.Length == 0)
            {
                throw new BusinessObjectException("Invoice " + invoiceNum + " does not exist.");
            }
            ARInvoiceDataSet ds = new ARInvoiceDataSet();
            ds.InvcHead.ImportRow(heads[0]);
            foreach (DataRow line in server.Data.Tables["InvcTax"].Select("InvoiceNum = " + invoiceNum, "InvoiceLine"))
            {
                ds.InvcTax.ImportRow(line);
            }
            return ds;
        }
    }
}

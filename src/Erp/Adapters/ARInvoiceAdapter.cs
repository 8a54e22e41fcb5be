using System;
using System.Data;
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    /// <summary>
    /// Wraps the ARInvoice service proxy. arInvoiceData holds the invoice header and tax lines of
    /// the last invoice read by its number.
    /// </summary>
    public class ARInvoiceAdapter
    {
        private Erp.Proxy.BO.ARInvoiceImpl invoiceBO;

        private Erp.BO.ARInvoiceDataSet arInvoiceData;

        public Erp.BO.ARInvoiceDataSet ARInvoiceData { get { return arInvoiceData; } }

        private object sender;
        private bool isConnected = false;
        public ARInvoiceAdapter(object Sender)
        {
            arInvoiceData = new Erp.BO.ARInvoiceDataSet();
            sender = Sender;
        }

        /// <summary>
        /// Connects through the sender's session, once per adapter.
        /// </summary>
        public bool BOConnect()
        {
            if (!isConnected)
            {
                invoiceBO = WCFServiceSupport.CreateImpl<Erp.Proxy.BO.ARInvoiceImpl>(AdapterSession.Of(sender), Erp.Proxy.BO.ARInvoiceImpl.UriPath);
                isConnected = true;
            }
            return true;
        }

        /// <summary>
        /// Clears before fetching, so arInvoiceData is left empty when the server refuses the
        /// number. A refusal is reported as false and neither thrown nor shown; other errors
        /// propagate.
        /// </summary>
        public bool GetByID(int invoiceNum)
        {
            Erp.BO.ARInvoiceDataSet tmpDs;
            bool bOK = true;
            try
            {
                arInvoiceData.Clear();
                tmpDs = invoiceBO.GetByID(invoiceNum);
                arInvoiceData.Merge(tmpDs, false, MissingSchemaAction.Ignore);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                bOK = false;
            }
            return bOK;
        }
    }
}

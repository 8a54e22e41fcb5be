using System;
using System.Data;
using Ice.Lib.Framework;
using Ice.Core;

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
        public object Sender { get { return sender; } }
        private bool isConnected = false;
        public ARInvoiceAdapter(object Sender)
        {
            arInvoiceData = new Erp.BO.ARInvoiceDataSet();
            sender = Sender;
        }

        /// <summary>
        /// Sender must implement ILaunch and carry a session. Connects only once per adapter.
        /// </summary>
        public bool BOConnect()
        {
            if (isConnected)
            {
                return true;
            }

            if ((sender != null) && (sender.GetType().GetInterface("ILaunch") != null) && (((ILaunch)sender).Session != null))
            {
                Session session = (Session)((ILaunch)sender).Session;
                invoiceBO = WCFServiceSupport.CreateImpl<Erp.Proxy.BO.ARInvoiceImpl>(session, Erp.Proxy.BO.ARInvoiceImpl.UriPath);
            }
            else
            {
                throw new ApplicationException(EpiString.GetString("invalidSender"));
            }
            isConnected = true;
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

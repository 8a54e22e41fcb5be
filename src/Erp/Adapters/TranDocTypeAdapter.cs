using System;
using System.Data;
using Ice.Lib.Framework;

namespace Erp.Adapters
{
    /// <summary>
    /// Wraps the TranDocType service proxy. tranDocTypeData holds the document types of the last
    /// GetList.
    /// </summary>
    public class TranDocTypeAdapter
    {
        private Erp.Proxy.BO.TranDocTypeImpl tranDocTypeBO;

        private Erp.BO.TranDocTypeDataSet tranDocTypeData;

        public Erp.BO.TranDocTypeDataSet TranDocTypeData { get { return tranDocTypeData; } }

        private object sender;
        private bool isConnected = false;
        public TranDocTypeAdapter(object Sender)
        {
            tranDocTypeData = new Erp.BO.TranDocTypeDataSet();
            sender = Sender;
        }

        /// <summary>
        /// Connects through the sender's session, once per adapter.
        /// </summary>
        public bool BOConnect()
        {
            if (!isConnected)
            {
                tranDocTypeBO = WCFServiceSupport.CreateImpl<Erp.Proxy.BO.TranDocTypeImpl>(AdapterSession.Of(sender), Erp.Proxy.BO.TranDocTypeImpl.UriPath);
                isConnected = true;
            }
            return true;
        }

        /// <summary>
        /// Errors are shown here and reported as false, leaving tranDocTypeData empty.
        /// </summary>
        public bool GetList()
        {
            bool bOK = true;
            try
            {
                tranDocTypeData.Clear();
                tranDocTypeData.Merge(tranDocTypeBO.GetList(), false, MissingSchemaAction.Ignore);
            }
            catch (Exception ex)
            {
                bOK = false;
                Ice.Lib.ExceptionBox.Show(ex);
            }
            return bOK;
        }
    }
}

// Stands in for the application server: the transaction document type service, run in this process over the data file.
using System.Data;
using Erp.BO;

namespace Erp.Proxy.BO
{
    public class TranDocTypeImpl
    {
        public const string UriPath = "Erp/BO/TranDocType";

        private readonly ServerData server;

        public TranDocTypeImpl(Ice.Core.Session session)
        {
            server = ServerData.For(session);
        }

        /// <summary>
        /// Every document type.
        /// </summary>
        public TranDocTypeDataSet GetList()
        {
            TranDocTypeDataSet ds = new TranDocTypeDataSet();
            foreach (DataRow type in server.Data.Tables["TranDocType"].Select("", "TranDocTypeID"))
            {
                ds.TranDocType.ImportRow(type);
            }
            return ds;
        }
    }
}

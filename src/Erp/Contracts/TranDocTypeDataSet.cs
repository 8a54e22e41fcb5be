/*
 * Builds the typed DataSet that TranDocTypeAdapter.GetList fills: one TranDocType table, whose
 * TranDocTypeID and Description columns TranDocTypeCombo uses as its value and display members.
 */
using System.Data;
using Erp.Contracts;

namespace Erp.BO
{
    /// <summary>
    /// Transaction document types with the system transaction each one belongs to.
    /// </summary>
    public class TranDocTypeDataSet : DataSet
    {
        public TranDocTypeDataSet()
            : base("TranDocTypeDataSet")
        {
            Tables.Add(new TranDocTypeDataTable());
        }

        public TranDocTypeDataTable TranDocType
        {
            // Returns the live table, so the combo is bound to rows that the adapter clears and
            // refills on each GetList.
            get { return (TranDocTypeDataTable)Tables["TranDocType"]; }
        }

        public class TranDocTypeDataTable : ContractTable
        {
            public TranDocTypeDataTable()
                : base("TranDocType", "TranDocTypeID String, Description String, SystemTranID String")
            {
            }
        }
    }
}

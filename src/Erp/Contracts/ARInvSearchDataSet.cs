/*
 * Builds the typed DataSet that ARInvSearchAdapter fills: one InvcHead table, with its columns
 * made by ContractTable from the list below, and a property that returns that table by name.
 */
using System.Data;
using Erp.Contracts;

namespace Erp.BO
{
    /// <summary>
    /// The rows of an AR invoice search: one InvcHead row per invoice found.
    /// </summary>
    public class ARInvSearchDataSet : DataSet
    {
        public ARInvSearchDataSet()
            : base("ARInvSearchDataSet")
        {
            Tables.Add(new InvcHeadDataTable());
        }

        public InvcHeadDataTable InvcHead
        {
            // The name must stay InvcHead, because InvokeSearch merges the found rows by table
            // name and MissingSchemaAction.Ignore drops any column not listed here.
            get { return (InvcHeadDataTable)Tables["InvcHead"]; }
        }

        public class InvcHeadDataTable : ContractTable
        {
            public InvcHeadDataTable()
                : base("InvcHead", "InvoiceNum Int32, LegalNumber String, InvoiceDate DateTime, SoldToCustID String, "
                    + "SoldToCustomerName String, DspInvoiceAmt Decimal")
            {
            }
        }
    }
}

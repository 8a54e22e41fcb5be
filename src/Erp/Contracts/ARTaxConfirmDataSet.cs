using System.Data;
using Erp.Contracts;

namespace Erp.Proc
{
    /// <summary>
    /// Parameters of the AR tax confirmation process: one row naming the invoice, the dates and the
    /// document type, plus the process-set task it is saved as.
    /// </summary>
    public class ARTaxConfirmDataSet : DataSet
    {
        public ARTaxConfirmDataSet()
            : base("ARTaxConfirmDataSet")
        {
            Tables.Add(new ARTaxConfirmParamDataTable());
        }

        public ARTaxConfirmParamDataTable ARTaxConfirmParam
        {
            get { return (ARTaxConfirmParamDataTable)Tables["ARTaxConfirmParam"]; }
        }

        public class ARTaxConfirmParamDataTable : ContractTable
        {
            public const string ColumnList = "InvoiceNum Int32, ConfirmationDate DateTime, ApplyConfirmationDate DateTime, "
                + "TranDocTypeID String, ProcessID String, ProcessTaskNum Int32";

            public ARTaxConfirmParamDataTable()
                : base("ARTaxConfirmParam", ColumnList)
            {
            }
        }
    }
}

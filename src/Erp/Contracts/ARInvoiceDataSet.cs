/*
 * Builds the typed DataSet that ARInvoiceAdapter.GetByID clears and merges into: an InvcHead table
 * for the invoice header and an InvcTax table for its tax lines. ContractTable makes each table's
 * columns from the list passed to its base constructor. The properties find the tables by name, so
 * the names given to those constructors must stay InvcHead and InvcTax.
 */
using System.Data;
using Erp.Contracts;

namespace Erp.BO
{
    /// <summary>
    /// An AR invoice: its header (InvcHead) and its tax lines (InvcTax).
    /// </summary>
    public class ARInvoiceDataSet : DataSet
    {
        public ARInvoiceDataSet()
            : base("ARInvoiceDataSet")
        {
            Tables.Add(new InvcHeadDataTable());
            Tables.Add(new InvcTaxDataTable());
        }

        public InvcHeadDataTable InvcHead
        {
            get { return (InvcHeadDataTable)Tables["InvcHead"]; }
        }

        public InvcTaxDataTable InvcTax
        {
            get { return (InvcTaxDataTable)Tables["InvcTax"]; }
        }

        public class InvcHeadDataTable : ContractTable
        {
            /// <summary>
            /// With MissingSchemaAction.Ignore, Merge keeps only the columns listed here and drops
            /// any other column the server sends. Each type name must resolve as
            /// System.&lt;name&gt;, or Type.GetType throws and construction fails.
            /// </summary>
            public InvcHeadDataTable()
                : base("InvcHead", "InvoiceNum Int32, LegalNumber String, InvoiceDate DateTime, ApplyDate DateTime, "
                    + "InvoiceTypeDesc String, SoldToCustID String, SoldToCustomerName String, BTCustID String, CustomerName String, "
                    + "DNCustNbr String, PONum String, OrderNum Int32, RMANum Int32, DspInvoiceRef Int32, RefCancelled String, "
                    + "FOBDescription String, TermsCodeDescription String, OurBank String, OurBankDescription String, "
                    + "ReadyToCalc Boolean, DocDisplaySymbol String, "
                    + "DspSubTotal Decimal, TaxAmt Decimal, DspRounding Decimal, DspInvoiceAmt Decimal, DspABAmt Decimal, "
                    + "DspDepCr Decimal, DspInvoiceBal Decimal, "
                    + "DspDocSubTotal Decimal, DocTaxAmt Decimal, DspDocRounding Decimal, DspDocInvoiceAmt Decimal, DspDocABAmt Decimal, "
                    + "DspDocDepCr Decimal, DspDocInvoiceBal Decimal")
            {
            }
        }

        public class InvcTaxDataTable : ContractTable
        {
            /// <summary>
            /// Neither table gets a primary key or a relation to the other. Merge therefore appends
            /// rows instead of updating matching ones, and only the Clear that GetByID does first
            /// keeps an earlier invoice's rows out.
            /// </summary>
            public InvcTaxDataTable()
                : base("InvcTax", "InvoiceNum Int32, InvoiceLine Int32, TaxCode String, RateCode String, TaxableAmt Decimal, "
                    + "Percent Decimal, TaxAmt Decimal, NeedConfirmation Boolean, ConfirmDate DateTime, ApplyConfirmDate DateTime, "
                    + "ConfirmDocType String, ConfirmLegalNumber String")
            {
            }
        }
    }
}

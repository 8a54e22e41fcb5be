/*
 * Creates a transaction, then a form built from that transaction, when the launch initializes.
 */
using Ice.Lib.Framework;

namespace Ice.Lib.App
{
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            lTrans = new Erp.UI.Proc.ARTaxConfirmProc.Transaction(this);
            // Reads lTrans, so the transaction must be assigned before this line.
            lForm = new Erp.UI.Proc.ARTaxConfirmProc.ARTaxConfirmProcForm(this.lTrans);
        }
    }
}

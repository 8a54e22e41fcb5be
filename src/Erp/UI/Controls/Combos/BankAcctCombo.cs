using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    /// <summary>
    /// Shows the invoice's bank (InvcHead.OurBank) with the description named by DescColumnName.
    /// The screen keeps it read-only, so it fetches no list.
    /// </summary>
    public class BankAcctCombo : EpiCombo
    {
    }
}

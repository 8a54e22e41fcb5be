/*
 * Docking panel whose constructor lays out header and tax tabs.
 */
namespace Erp.UI.Proc.ARTaxConfirmProc
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
        }
    }
}

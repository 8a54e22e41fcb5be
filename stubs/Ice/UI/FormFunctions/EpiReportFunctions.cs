// Stands in for the host framework's report screen helpers.
using Infragistics.Win.UltraWinToolbars;

namespace Ice.UI.FormFunctions
{
    public static class EpiReportFunctions
    {
        /// <summary>
        /// Adds the Clear tool (ClearTool) to the standard toolbar and the File menu.
        /// </summary>
        public static void AdjustReportToolBar(UltraToolbarsManager manager)
        {
            AddTool(manager, "ClearTool", "Clear");
        }

        internal static void AddTool(UltraToolbarsManager manager, string key, string caption)
        {
            ButtonTool tool = new ButtonTool(key);
            tool.SharedProps.Caption = caption;
            manager.Tools.Add(tool);
            manager.Toolbars["Standard Tools"].Tools.AddTool(key);
            ((PopupMenuTool)manager.Tools["FileMenu"]).Tools.AddTool(key);
        }
    }
}

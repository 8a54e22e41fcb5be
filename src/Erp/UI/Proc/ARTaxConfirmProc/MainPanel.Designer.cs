namespace Erp.UI.Proc.ARTaxConfirmProc
{
    partial class MainPanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// 
        /// Clean up any resources being used.
        /// 
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("784f4115-8542-47b9-b2ab-9edeb36be633"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainPanel));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("7b1ab721-ffd2-4cda-b103-1f18d748b064"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("c345b917-f42c-4435-8474-c084fcfb7824"), -1);
            this.headerPanel = new Erp.UI.Proc.ARTaxConfirmProc.DetailPanel();
            this.taxPanel = new Erp.UI.Proc.ARTaxConfirmProc.ListPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.headerPanel;
            dockableControlPane1.Key = "header";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(288, 144, 488, 192);
            dockableControlPane1.Size = new System.Drawing.Size(552, 293);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.taxPanel;
            dockableControlPane2.Key = "tax";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(368, 24, 520, 352);
            dockableControlPane2.Size = new System.Drawing.Size(552, 293);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            dockAreaPane1.Size = new System.Drawing.Size(727, 499);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(727, 499);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // headerPanel
            // 
            this.headerPanel.EpiGuid = "81f63481-ed59-4b8d-ad5c-d83041a9d62f";
            this.headerPanel.Location = new System.Drawing.Point(0, 2);
            this.headerPanel.Name = "headerPanel";
            this.headerPanel.Size = new System.Drawing.Size(727, 473);
            this.headerPanel.TabDockManager = this.baseDockManager;
            this.headerPanel.TabIndex = 1;
            // 
            // taxPanel
            // 
            this.taxPanel.EpiGuid = "4e13803c-917e-42eb-811f-999607d26fe2";
            this.taxPanel.Location = new System.Drawing.Point(0, 2);
            this.taxPanel.Name = "taxPanel";
            this.taxPanel.Size = new System.Drawing.Size(727, 473);
            this.taxPanel.TabDockManager = this.baseDockManager;
            this.taxPanel.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(727, 499);
            this.windowDockingArea1.TabIndex = 10010;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.headerPanel);
            this.dockableWindow2.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(727, 475);
            this.dockableWindow2.TabIndex = 10014;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.taxPanel);
            this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(727, 475);
            this.dockableWindow1.TabIndex = 10015;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Location = new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.TabIndex = 10013;
            // 
            // MainPanel
            // 
            this.Controls.Add(this.dockableWindow3);
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "MainPanel";
            this.Size = new System.Drawing.Size(727, 499);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            this.Controls.SetChildIndex(this.dockableWindow3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        public DetailPanel headerPanel;
        public ListPanel taxPanel;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
    }
}

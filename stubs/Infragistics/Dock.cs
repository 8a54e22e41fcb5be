// Stands in for the Infragistics WinForms controls, which no registry here serves: the dock manager,
// which shows each tab group of panes as a TabControl in its host control.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        DockedLeft,
        DockedRight,
        DockedTop,
        DockedBottom,
        Floating
    }

    public enum ChildPaneStyle
    {
        HorizontalSplit,
        VerticalSplit,
        TabGroup,
        SlidingGroup
    }

    // In the order of TabAlignment.
    public enum Location
    {
        Top,
        Bottom,
        Left,
        Right
    }

    public class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// All five arguments are ignored in this stub, while Infragistics uses the ids and indices
        /// to place the pane in its docked and floating parents.
        /// </summary>
        public DockableControlPane(Guid id, Guid floatingParentId, int floatingIndex, Guid dockedParentId, int dockedIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    public class DockablePanesCollection : KeyedList<DockablePaneBase>
    {
        internal DockablePanesCollection()
            : base(p => p.Key)
        {
        }

        public void AddRange(DockablePaneBase[] panes)
        {
            this.Items.AddRange(panes);
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// The location and id are ignored here; Infragistics docks the area at the given edge.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public DockablePanesCollection Panes { get; } = new DockablePanesCollection();
        public Size UnfilledSize { get; set; }
    }

    public class DockAreasCollection : KeyedList<DockAreaPane>
    {
        internal DockAreasCollection()
            : base(a => a.Key)
        {
        }

        public void AddRange(DockAreaPane[] areas)
        {
            this.Items.AddRange(areas);
        }
    }

    public class DockGroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class DockPaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    /// <summary>
    /// At EndInit each dock area with ChildPaneStyle.TabGroup becomes a TabControl filling HostControl,
    /// one tab per pane holding the pane's Control; the designer's docking windows are taken out.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager()
        {
        }

        public UltraDockManager(IContainer container)
            : this()
        {
            container.Add(this);
        }

        public Control HostControl { get; set; }
        /// <summary>
        /// Kept but never read, so no pane here gets a close button, unlike Infragistics, which
        /// shows one by this setting.
        /// </summary>
        public bool ShowCloseButton { get; set; }
        public DockGroupSettings DefaultGroupSettings { get; } = new DockGroupSettings();
        public DockPaneSettings DefaultPaneSettings { get; } = new DockPaneSettings();
        public DockAreasCollection DockAreas { get; } = new DockAreasCollection();

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            if (this.DockAreas.Count == 0)
                return;
            for (int i = this.HostControl.Controls.Count - 1; i >= 0; i--)
            {
                Control control = this.HostControl.Controls[i];
                if (control is WindowDockingArea || control is DockableWindow)
                    this.HostControl.Controls.Remove(control);
            }
            foreach (DockAreaPane area in this.DockAreas)
            {
                // Areas of any other style show nothing in this stub, because their docking
                // windows were taken out above; Infragistics docks them at their edge.
                if (area.ChildPaneStyle != ChildPaneStyle.TabGroup)
                    continue;
                TabControl tabs = new TabControl();
                tabs.Dock = DockStyle.Fill;
                tabs.Alignment = (TabAlignment)this.DefaultGroupSettings.TabLocation;
                foreach (DockablePaneBase pane in area.Panes)
                {
                    TabPage page = new TabPage(pane.Text ?? pane.Key);
                    Control control = ((DockableControlPane)pane).Control;
                    control.Dock = DockStyle.Fill;
                    page.Controls.Add(control);
                    tabs.TabPages.Add(page);
                }
                this.HostControl.Controls.Add(tabs);
            }
        }
    }

    public class WindowDockingArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}

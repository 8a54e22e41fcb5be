// Stands in for the Infragistics WinForms controls, which no registry here serves: the toolbars manager,
// which builds a real MenuStrip and ToolStrips from its toolbars and tools.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DockedPosition
    {
        Top,
        Bottom,
        Left,
        Right,
        Floating
    }

    public enum ToolDisplayStyle
    {
        Default,
        ImageOnlyOnToolbars,
        ImageAndText,
        TextOnlyAlways,
        TextOnlyInMenus
    }

    public enum DropDownArrowStyle
    {
        Default,
        None,
        Standard,
        Segmented,
        SegmentedStateButton
    }

    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark,
        DisplayToolImage
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool)
        {
            this.Tool = tool;
        }

        public ToolBase Tool { get; private set; }
    }

    public class ToolAppearances
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>
    /// The properties every instance of a tool shares with its root tool in the manager's Tools.
    /// </summary>
    public class ToolSharedProps
    {
        private string caption;
        private bool visible = true;
        private Shortcut shortcut;

        internal UltraToolbarsManager Manager;

        /// <summary>
        /// DisplayStyle and the small and large appearances are stored but never read when items
        /// are built, so no tool shows an image in this stub, unlike Infragistics.
        /// </summary>
        public ToolDisplayStyle DisplayStyle { get; set; }

        public string Caption
        {
            get { return this.caption; }
            set { this.caption = value; this.Changed(); }
        }

        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; this.Changed(); }
        }

        public Shortcut Shortcut
        {
            get { return this.shortcut; }
            set { this.shortcut = value; this.Changed(); }
        }

        public ToolAppearances AppearancesSmall { get; } = new ToolAppearances();
        public ToolAppearances AppearancesLarge { get; } = new ToolAppearances();

        private void Changed()
        {
            this.Manager?.RefreshItems();
        }
    }

    public class ToolInstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    /// <summary>
    /// A tool. The one in the manager's Tools is the root; those on toolbars and in menus are instances
    /// that show the root with the same Key.
    /// </summary>
    public abstract class ToolBase
    {
        private ToolSharedProps sharedProps = new ToolSharedProps();
        internal ToolBase Root;

        protected ToolBase(string key)
        {
            this.Key = key;
            this.InstanceProps = new ToolInstanceProps();
        }

        public string Key { get; private set; }
        public string ForceApplyResources { get; set; }
        public ToolInstanceProps InstanceProps { get; private set; }

        public ToolSharedProps SharedProps
        {
            get { return this.Root != null ? this.Root.sharedProps : this.sharedProps; }
        }

        public ToolSharedProps SharedPropsInternal
        {
            get { return this.SharedProps; }
        }

        internal ToolBase RootOrSelf
        {
            get { return this.Root ?? this; }
        }

        internal ToolBase CreateInstance()
        {
            ToolBase instance = (ToolBase)this.MemberwiseClone();
            instance.InstanceProps = new ToolInstanceProps();
            instance.Root = this;
            return instance;
        }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key)
            : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// The optionSetKey is ignored and the tool is built as a plain button or menu item with no
        /// checked state, unlike Infragistics, where a state button toggles and can belong to an
        /// option set.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey)
            : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key)
            : base(key)
        {
        }

        /// <summary>
        /// Stored only: drop-down arrows always take the WinForms default look here.
        /// </summary>
        public DropDownArrowStyle DropDownArrowStyle { get; set; }

        /// <summary>
        /// The menu's items (instances); an instance of the menu shows its root's items.
        /// </summary>
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key)
            : base(key)
        {
        }

        /// <summary>
        /// The named control is never placed on a strip here; the tool is built as a plain button,
        /// while Infragistics hosts the control in the toolbar.
        /// </summary>
        public string ControlName { get; set; }
    }

    /// <summary>
    /// The tools of a toolbar or a popup menu.
    /// </summary>
    public class ToolsCollection : KeyedList<ToolBase>
    {
        internal UltraToolbarsManager Manager;

        internal ToolsCollection()
            : base(t => t.Key)
        {
        }

        public void AddRange(ToolBase[] tools)
        {
            this.Items.AddRange(tools);
            this.Changed();
        }

        public ToolBase AddTool(string key)
        {
            ToolBase instance = this.Manager.Tools[key].CreateInstance();
            this.Items.Add(instance);
            this.Changed();
            return instance;
        }

        private void Changed()
        {
            this.Manager?.Rebuild();
        }
    }

    /// <summary>
    /// The manager's root tools, keyed by Key.
    /// </summary>
    public class RootToolsCollection : KeyedList<ToolBase>
    {
        private readonly UltraToolbarsManager manager;

        internal RootToolsCollection(UltraToolbarsManager manager)
            : base(t => t.Key)
        {
            this.manager = manager;
        }

        public void Add(ToolBase tool)
        {
            this.AddRange(new ToolBase[] { tool });
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
            {
                this.Items.Add(tool);
                tool.SharedProps.Manager = this.manager;
                if (tool is PopupMenuTool)
                    ((PopupMenuTool)tool).Tools.Manager = this.manager;
            }
            this.manager.Rebuild();
        }
    }

    public class UltraToolbarSettings
    {
        /// <summary>
        /// Stored only; the user cannot customize any toolbar in this stub.
        /// </summary>
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            this.Key = key;
        }

        public string Key { get; private set; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public UltraToolbarSettings Settings { get; } = new UltraToolbarSettings();
        public ToolsCollection Tools { get; } = new ToolsCollection();

        public ToolsCollection NonInheritedTools
        {
            get { return this.Tools; }
        }
    }

    public class ToolbarsCollection : KeyedList<UltraToolbar>
    {
        private readonly UltraToolbarsManager manager;

        internal ToolbarsCollection(UltraToolbarsManager manager)
            : base(t => t.Key)
        {
            this.manager = manager;
        }

        public void AddRange(UltraToolbar[] toolbars)
        {
            foreach (UltraToolbar toolbar in toolbars)
            {
                this.Items.Add(toolbar);
                toolbar.Tools.Manager = this.manager;
            }
            this.manager.Rebuild();
        }
    }

    /// <summary>
    /// An edge of the container where the manager docks its toolbars; the top one holds the menu bar and
    /// tool strips, and sizes to them.
    /// </summary>
    public class UltraToolbarsDockArea : Control
    {
        private DockedPosition dockedPosition;
        private UltraToolbarsManager toolbarsManager;

        public DockedPosition DockedPosition
        {
            get { return this.dockedPosition; }
            set
            {
                this.dockedPosition = value;
                this.Dock = value == DockedPosition.Bottom ? DockStyle.Bottom
                    : value == DockedPosition.Left ? DockStyle.Left
                    : value == DockedPosition.Right ? DockStyle.Right : DockStyle.Top;
            }
        }

        public UltraToolbarsManager ToolbarsManager
        {
            get { return this.toolbarsManager; }
            set
            {
                this.toolbarsManager = value;
                value.DockAreas.Add(this);
            }
        }
    }

    /// <summary>
    /// Holds the root tools and the toolbars. At EndInit (and again whenever a toolbar's or menu's tools
    /// change later) it builds a MenuStrip from the toolbar made of popup menus and a ToolStrip from each
    /// other toolbar, in its top dock area; clicking an item raises ToolClick with the root tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        // Each built item with its tool instance and the separator before it, per menu or strip.
        private class Entry
        {
            public ToolBase Tool;
            public ToolStripItem Item;
            public ToolStripSeparator Separator;
        }

        private readonly List<List<Entry>> groups = new List<List<Entry>>();
        private const int StripHeight = 24;
        private bool initialized;
        internal readonly List<UltraToolbarsDockArea> DockAreas = new List<UltraToolbarsDockArea>();

        public UltraToolbarsManager(IContainer container)
        {
            container.Add(this);
            this.Tools = new RootToolsCollection(this);
            this.Toolbars = new ToolbarsCollection(this);
        }

        public event ToolClickEventHandler ToolClick;

        public RootToolsCollection Tools { get; private set; }
        public ToolbarsCollection Toolbars { get; private set; }
        public Control DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            this.initialized = true;
            this.Rebuild();
        }

        internal void Rebuild()
        {
            if (!this.initialized)
                return;
            // Every toolbar is built in the top area; dock areas for the other edges stay empty
            // here, whereas Infragistics can dock toolbars at any edge.
            UltraToolbarsDockArea area = this.DockAreas.Find(a => a.DockedPosition == DockedPosition.Top);
            if (area == null)
            {
                area = new UltraToolbarsDockArea();
                area.DockedPosition = DockedPosition.Top;
                area.ToolbarsManager = this;
                this.DockWithinContainer.Controls.Add(area);
            }
            area.SuspendLayout();
            while (area.Controls.Count > 0)
            {
                Control old = area.Controls[0];
                area.Controls.Remove(old);
                old.Dispose();
            }
            this.groups.Clear();

            int height = 0;
            List<UltraToolbar> toolbars = new List<UltraToolbar>(this.Toolbars);
            // Toolbars are only ordered by row, then column; each still gets a full-width strip of
            // its own, while Infragistics puts toolbars that share a DockedRow side by side.
            toolbars.Sort((a, b) => a.DockedRow != b.DockedRow ? a.DockedRow.CompareTo(b.DockedRow) : a.DockedColumn.CompareTo(b.DockedColumn));
            foreach (UltraToolbar toolbar in toolbars)
            {
                bool menuBar = toolbar.Tools.Count > 0;
                foreach (ToolBase tool in toolbar.Tools)
                    menuBar &= tool is PopupMenuTool;
                ToolStrip strip = menuBar ? new MenuStrip() : new ToolStrip();
                strip.Text = toolbar.Text;
                strip.GripStyle = ToolStripGripStyle.Hidden;
                strip.AutoSize = false;
                strip.Height = StripHeight;
                strip.Dock = DockStyle.Top;
                strip.Visible = toolbar.Tools.Count > 0;
                height += toolbar.Tools.Count > 0 ? StripHeight : 0;
                this.AddItems(strip.Items, toolbar.Tools, menuBar);
                area.Controls.Add(strip);
                area.Controls.SetChildIndex(strip, 0);
                if (menuBar && this.DockWithinContainer is Form)
                    ((Form)this.DockWithinContainer).MainMenuStrip = (MenuStrip)strip;
            }
            area.Height = height;
            area.ResumeLayout();
            this.RefreshItems();
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool inMenu)
        {
            List<Entry> group = new List<Entry>();
            this.groups.Add(group);
            foreach (ToolBase tool in tools)
            {
                if (!this.Tools.Items.Contains(tool))
                    tool.Root = this.Tools.Find(tool.Key);
                Entry entry = new Entry();
                entry.Tool = tool;
                if (tool.InstanceProps.IsFirstInGroup)
                {
                    entry.Separator = new ToolStripSeparator();
                    items.Add(entry.Separator);
                }
                entry.Item = this.CreateItem(tool.RootOrSelf, inMenu);
                entry.Item.Name = tool.Key;
                items.Add(entry.Item);
                group.Add(entry);
            }
        }

        private ToolStripItem CreateItem(ToolBase root, bool inMenu)
        {
            PopupMenuTool popup = root as PopupMenuTool;
            if (popup != null)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                this.AddItems(dropDown.DropDownItems, popup.Tools, true);
                return dropDown;
            }
            ToolStripItem item;
            if (inMenu)
            {
                // Mono registers a shortcut only for an item that has it when it is added.
                ToolStripMenuItem menuItem = new ToolStripMenuItem();
                menuItem.ShortcutKeys = (Keys)root.SharedProps.Shortcut;
                item = menuItem;
            }
            else
                item = new ToolStripButton();
            item.Click += (sender, e) => this.OnToolClick(root);
            return item;
        }

        /// <summary>
        /// Shows each built item as its root tool is now: caption, shortcut, visibility.
        /// </summary>
        internal void RefreshItems()
        {
            foreach (List<Entry> group in this.groups)
            {
                bool shownBefore = false;
                foreach (Entry entry in group)
                {
                    ToolSharedProps props = entry.Tool.SharedProps;
                    entry.Item.Text = props.Caption ?? entry.Tool.Key;
                    // Visible also decides Enabled here; Infragistics keeps the enabled state as a
                    // shared property of its own, so a shown tool can be greyed out there.
                    entry.Item.Enabled = props.Visible;
                    entry.Item.Available = props.Visible;
                    if (entry.Separator != null)
                        entry.Separator.Available = props.Visible && shownBefore;
                    shownBefore |= props.Visible;
                    ToolStripMenuItem menuItem = entry.Item as ToolStripMenuItem;
                    if (menuItem != null && menuItem.DropDownItems.Count == 0)
                        menuItem.ShortcutKeys = (Keys)props.Shortcut;
                }
            }
        }

        private void OnToolClick(ToolBase root)
        {
            if (this.ToolClick != null)
                this.ToolClick(this, new ToolClickEventArgs(root));
        }
    }
}

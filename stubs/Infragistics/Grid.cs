// Stands in for the Infragistics WinForms controls, which no registry here serves: the grid layout,
// plain data that the host's grid and combos read to choose, order and caption their columns.
namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction
    {
        Default,
        Select,
        SortSingle,
        SortMulti
    }

    public enum ViewStyle
    {
        SingleBand,
        MultiBand
    }

    public enum ViewStyleBand
    {
        Vertical,
        Horizontal,
        OutlookGroupBy
    }

    public enum UpdateMode
    {
        OnCellChange,
        OnRowChange,
        OnUpdate,
        OnCellChangeOrLostFocus,
        OnRowChangeOrLostFocus
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class CheckedListSettings
    {
        public string CheckStateMember { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
        public string Caption { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key)
        {
            this.Key = key;
        }

        public string Key { get; set; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public string ForceApplyResources { get; set; }
    }

    public class ColumnsCollection : KeyedList<UltraGridColumn>
    {
        internal ColumnsCollection()
            : base(c => c.Key)
        {
        }

        public void AddRange(object[] columns)
        {
            foreach (object column in columns)
                this.Items.Add((UltraGridColumn)column);
        }
    }

    public class UltraGridBand
    {
        /// <summary>
        /// The parentIndex is ignored here, so no band is nested; Infragistics uses it to place the
        /// band under its parent band.
        /// </summary>
        public UltraGridBand(string key, int parentIndex)
        {
            this.Key = key;
            this.ColHeadersVisible = true;
        }

        public string Key { get; set; }
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ColumnsCollection Columns { get; } = new ColumnsCollection();
    }

    public class BandsSerializerCollection : KeyedList<UltraGridBand>
    {
        internal BandsSerializerCollection()
            : base(b => b.Key)
        {
        }

        public void Add(UltraGridBand band)
        {
            this.Items.Add(band);
        }
    }

    /// <summary>
    /// The layout a grid or combo owns as DisplayLayout.
    /// </summary>
    public class UltraGridLayout
    {
        public BandsSerializerCollection BandsSerializer { get; } = new BandsSerializerCollection();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public int MaxBandDepth { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }
}

// Stands in for the host framework's bound grid, over a WinForms DataGridView.
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// Bound to a view (EpiBinding is the view's name), it shows the view's rows with the columns
    /// that the first band of its DisplayLayout keeps visible, in VisiblePosition order, captioned
    /// from their headers.
    /// </summary>
    public class EpiUltraGrid : DataGridView, IEpiBound
    {
        private EpiBinder binder;

        public EpiUltraGrid()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            DisplayLayout = new UltraGridLayout();
        }

        public UltraGridLayout DisplayLayout { get; private set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        /// <summary>
        /// Only stored. In an Infragistics grid, UpdateMode decides when cell edits reach the data
        /// source; here edits follow DataGridView's own commit.
        /// </summary>
        public UpdateMode UpdateMode { get; set; }

        EpiBinder IEpiBound.Binder
        {
            get { return binder; }
            set
            {
                binder = value;
                DataSource = null;
                DataMember = string.Empty;
                Columns.Clear();
                DataTable table = binder.View.dataView.Table;
                // DisplayLayout is read only once, when the binder is set. Unlike in an
                // Infragistics grid, later layout changes do not reach the columns.
                if (DisplayLayout.BandsSerializer.Count > 0)
                {
                    var visible = DisplayLayout.BandsSerializer[0].Columns
                        .Where(c => !c.Hidden && table.Columns.Contains(c.Key))
                        .OrderBy(c => c.Header.VisiblePosition);
                    foreach (UltraGridColumn column in visible)
                    {
                        DataGridViewColumn gridColumn = (table.Columns[column.Key].DataType == typeof(bool))
                            ? (DataGridViewColumn)new DataGridViewCheckBoxColumn()
                            : new DataGridViewTextBoxColumn();
                        gridColumn.Name = column.Key;
                        gridColumn.DataPropertyName = column.Key;
                        gridColumn.HeaderText = string.IsNullOrEmpty(column.Header.Caption) ? column.Key : column.Header.Caption;
                        Columns.Add(gridColumn);
                    }
                }
                DataSource = binder.View.dataView;
            }
        }

        string IEpiBound.UIState
        {
            get { return null; }
        }

        void IEpiBound.ShowValue(object value)
        {
        }

        object IEpiBound.ReadValue(Type type)
        {
            return DBNull.Value;
        }

        void IEpiBound.SetReadOnly(bool readOnly)
        {
            ReadOnly = readOnly;
        }
    }
}

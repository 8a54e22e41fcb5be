// Stands in for the host framework's bound list combo, over a WinForms ComboBox.
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Ice.Lib.Framework
{
    /// <summary>
    /// Subclasses set ValueMember and DisplayMember and override GetList. The list is fetched when
    /// the combo is bound and each time it drops down; DataRetrieved is raised after each fetch,
    /// and then only the rows matching every expression in EpiFiltersAppend are offered. A choice
    /// is written to the bound column when the user commits it. Without a list the combo shows the
    /// bound value and the DescColumnName column of the same row.
    /// </summary>
    public class EpiCombo : ComboBox, ISupportInitialize, IEpiBound
    {
        public delegate void DataRetrievedDelegate(DataSet ds);

        public event DataRetrievedDelegate DataRetrieved;

        private DataTable list;
        private EpiBinder binder;

        public EpiCombo()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            DisplayLayout = new UltraGridLayout();
            CheckedListSettings = new CheckedListSettings();
        }

        public new string ValueMember { get; set; }
        public new string DisplayMember { get; set; }
        public string DescColumnName { get; set; }
        public string[] EpiFiltersAppend { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        /// <summary>
        /// Only stored. Unlike the Infragistics setting of this name, it has no effect on typing or
        /// suggestions here.
        /// </summary>
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        /// <summary>
        /// CheckedListSettings, DisplayLayout and PreferredDropDownSize are kept but never read.
        /// Unlike the Infragistics combo, they give no checkboxes, no drop-down columns and no
        /// drop-down size.
        /// </summary>
        public CheckedListSettings CheckedListSettings { get; private set; }
        public UltraGridLayout DisplayLayout { get; private set; }
        public Size PreferredDropDownSize { get; set; }

        /// <summary>
        /// The transaction the combo is bound to.
        /// </summary>
        protected EpiTransaction Trans
        {
            get { return binder != null ? binder.Trans : null; }
        }

        /// <summary>
        /// The rows to offer; null means no list.
        /// </summary>
        protected virtual DataTable GetList()
        {
            return null;
        }

        private void FetchList()
        {
            try
            {
                list = GetList();
                if (list != null && DataRetrieved != null)
                {
                    DataRetrieved(list.DataSet);
                }
            }
            catch (Exception ex)
            {
                list = null;
                Ice.Lib.ExceptionBox.Show(ex);
            }
            if (binder != null)
            {
                binder.Refresh();
            }
        }

        private void ShowValue(object value)
        {
            Items.Clear();
            ComboItem selected = null;
            if (list != null)
            {
                DataView rows = new DataView(list);
                if (EpiFiltersAppend != null && EpiFiltersAppend.Length > 0)
                {
                    rows.RowFilter = "(" + string.Join(") AND (", EpiFiltersAppend) + ")";
                }
                foreach (DataRowView row in rows)
                {
                    ComboItem item = new ComboItem(row[ValueMember], string.IsNullOrEmpty(DisplayMember) ? row[ValueMember] : row[DisplayMember]);
                    Items.Add(item);
                    if (object.Equals(item.Value, value))
                    {
                        selected = item;
                    }
                }
            }
            else if (value != null && !(value is DBNull))
            {
                object desc = (binder != null) ? binder.CurrentValue(DescColumnName) : null;
                string text = Convert.ToString(desc);
                selected = new ComboItem(value, text.Length > 0 ? value + " - " + text : value);
                Items.Add(selected);
            }
            SelectedItem = selected;
            if (selected == null)
            {
                SelectedIndex = -1;
            }
        }

        protected override void OnDropDown(EventArgs e)
        {
            if (binder != null)
            {
                FetchList();
            }
            base.OnDropDown(e);
        }

        protected override void OnSelectionChangeCommitted(EventArgs e)
        {
            base.OnSelectionChangeCommitted(e);
            Commit();
        }

        private void Commit()
        {
            if (binder != null)
            {
                binder.Commit();
            }
        }

        EpiBinder IEpiBound.Binder
        {
            get { return binder; }
            set
            {
                binder = value;
                FetchList();
            }
        }

        string IEpiBound.UIState
        {
            get { return (SelectedItem is ComboItem) ? Convert.ToString(((ComboItem)SelectedItem).Value) : string.Empty; }
        }

        void IEpiBound.ShowValue(object value)
        {
            ShowValue(value);
        }

        object IEpiBound.ReadValue(Type type)
        {
            return (SelectedItem is ComboItem) ? ((ComboItem)SelectedItem).Value : DBNull.Value;
        }

        void IEpiBound.SetReadOnly(bool readOnly)
        {
            if (readOnly)
            {
                Enabled = false;
            }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        private class ComboItem
        {
            public ComboItem(object value, object text)
            {
                Value = value;
                Text = Convert.ToString(text);
            }

            public object Value { get; private set; }
            public string Text { get; private set; }

            public override string ToString()
            {
                return Text;
            }
        }
    }
}

// Stands in for the host framework's bound controls and panels, over plain WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinMaskedEdit;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    /// <summary>
    /// A text box bound to a column.
    /// </summary>
    public class EpiTextBox : TextBox, ISupportInitialize, IEpiBound
    {
        public Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        EpiBinder IEpiBound.Binder { get; set; }

        string IEpiBound.UIState
        {
            get { return Text; }
        }

        void IEpiBound.ShowValue(object value)
        {
            Text = (value == null || value is DBNull) ? string.Empty : Format(value);
        }

        object IEpiBound.ReadValue(Type type)
        {
            string text = Text.Trim();
            if (text.Length == 0)
            {
                return type == typeof(string) ? (object)string.Empty : DBNull.Value;
            }
            return type == typeof(string) ? Text : Parse(text, type);
        }

        void IEpiBound.SetReadOnly(bool readOnly)
        {
            ReadOnly = readOnly;
        }

        protected virtual string Format(object value)
        {
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        protected virtual object Parse(string text, Type type)
        {
            return Convert.ChangeType(text, type, CultureInfo.CurrentCulture);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// Shows the amount of its EpiBinding column.
    /// </summary>
    public class EpiCurrencyConver : EpiTextBox
    {
        public EpiCurrencyConver()
        {
            TextAlign = HorizontalAlignment.Right;
        }

        public string EpiBindingDocument { get; set; }

        protected override string Format(object value)
        {
            return string.Format(CultureInfo.CurrentCulture, "{0:N2}", value);
        }
    }

    /// <summary>
    /// A typed date (current culture); an empty text clears it (DBNull).
    /// </summary>
    public class EpiDateTimeEditor : EpiTextBox
    {
        public AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get
            {
                DateTime date;
                return DateTime.TryParse(Text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date) ? (object)date : null;
            }
            set
            {
                Text = (value is DateTime) ? Format(value) : string.Empty;
            }
        }

        public DateTime DateTime
        {
            get { return (Value is DateTime) ? (DateTime)Value : DateTime.MinValue; }
            set { Value = value; }
        }

        protected override string Format(object value)
        {
            return (value is DateTime) ? ((DateTime)value).ToString("d", CultureInfo.CurrentCulture) : Convert.ToString(value);
        }

        protected override object Parse(string text, Type type)
        {
            return DateTime.Parse(text, CultureInfo.CurrentCulture);
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize, IEpiBound
    {
        public Color BackColorInternal
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }

        EpiBinder IEpiBound.Binder { get; set; }

        string IEpiBound.UIState
        {
            get { return Checked.ToString(); }
        }

        void IEpiBound.ShowValue(object value)
        {
            Checked = (value is bool) && (bool)value;
        }

        object IEpiBound.ReadValue(Type type)
        {
            return Checked;
        }

        void IEpiBound.SetReadOnly(bool readOnly)
        {
            AutoCheck = !readOnly;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A bound button calls the transaction's OnButtonClick with its EpiBinding.
    /// </summary>
    public class EpiButton : Button, IEpiBound
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }

        EpiBinder IEpiBound.Binder { get; set; }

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
            if (readOnly)
            {
                Enabled = false;
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            EpiBinder binder = ((IEpiBound)this).Binder;
            if (binder != null)
            {
                binder.Trans.ButtonClick(EpiBinding);
            }
        }
    }

    public class EpiLabel : Label
    {
        public Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The host's navigation combo; the screen keeps it hidden.
    /// </summary>
    public class EpiUltraComboPlus : ComboBox
    {
        public bool ChangesRows { get; set; }
        public string EpiGuid { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>
    /// A panel whose dock manager (hosted by the panel) lays out its panes.
    /// </summary>
    public class EpiDockManagerPanel : UserControl
    {
        protected UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiGuid { get; set; }
        public string EpiSelectedSheet { get; set; }
    }
}

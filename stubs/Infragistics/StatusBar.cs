// Stands in for the Infragistics WinForms controls, which no registry here serves: the status bar,
// a StatusStrip docked at the bottom with one label per panel.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode
    {
        Automatic,
        Spring,
        Fixed,
        Adjustable
    }

    public enum PanelStyle
    {
        Text,
        Date,
        Time
    }

    /// <summary>
    /// A panel of the status bar; its label shows Text at once, or the current date or time.
    /// </summary>
    public class UltraStatusPanel
    {
        private PanelSizingMode sizingMode;
        private PanelStyle style;
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public UltraStatusPanel()
        {
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Label.BorderSides = ToolStripStatusLabelBorderSides.All;
            this.Label.BorderStyle = Border3DStyle.SunkenOuter;
        }

        public string Key { get; set; }

        public string Text
        {
            get { return this.Label.Text; }
            set
            {
                this.Label.Text = value;
                this.Label.Owner?.Refresh();
            }
        }

        public PanelSizingMode SizingMode
        {
            get { return this.sizingMode; }
            set
            {
                this.sizingMode = value;
                // Only Spring has an effect here, giving the label the spare width of the bar;
                // Automatic, Fixed and Adjustable all leave the label sized to its text, while
                // Infragistics sizes each of them in its own way.
                this.Label.Spring = value == PanelSizingMode.Spring;
            }
        }

        public PanelStyle Style
        {
            get { return this.style; }
            set
            {
                this.style = value;
                this.ShowClock();
            }
        }

        internal void ShowClock()
        {
            if (this.style == PanelStyle.Date)
                this.Label.Text = DateTime.Now.ToShortDateString();
            else if (this.style == PanelStyle.Time)
                this.Label.Text = DateTime.Now.ToShortTimeString();
        }
    }

    public class PanelsCollection : KeyedList<UltraStatusPanel>
    {
        private readonly ToolStripItemCollection labels;

        internal PanelsCollection(ToolStripItemCollection labels)
            : base(p => p.Key)
        {
            this.labels = labels;
        }

        public void AddRange(UltraStatusPanel[] panels)
        {
            foreach (UltraStatusPanel panel in panels)
            {
                this.Items.Add(panel);
                this.labels.Add(panel.Label);
            }
        }
    }

    /// <summary>
    /// The status bar, docked at the bottom; a timer keeps the date and time panels current.
    /// </summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly Timer clock = new Timer();

        public UltraStatusBar()
        {
            this.Panels = new PanelsCollection(this.Items);
            this.Dock = DockStyle.Bottom;
            this.SizingGrip = false;
            this.clock.Interval = 1000;
            this.clock.Tick += (sender, e) =>
            {
                foreach (UltraStatusPanel panel in this.Panels)
                    panel.ShowClock();
            };
            this.clock.Start();
        }

        public PanelsCollection Panels { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                this.clock.Dispose();
            base.Dispose(disposing);
        }
    }
}

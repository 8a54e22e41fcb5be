// Stands in for the Infragistics WinForms controls, which no registry here serves: shared appearance types and enums.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace Infragistics.Win
{
    public enum DefaultableBoolean
    {
        Default,
        True,
        False
    }

    public enum UIElementBorderStyle
    {
        Default,
        None,
        Solid,
        Inset,
        Raised,
        Etched
    }

    public enum AutoCompleteMode
    {
        Default,
        None,
        Append,
        Suggest,
        SuggestAppend
    }

    /// <summary>
    /// The list behind the collections of these controls: by index, by key, Exists, enumeration.
    /// </summary>
    public class KeyedList<T> : IEnumerable<T> where T : class
    {
        internal readonly List<T> Items = new List<T>();
        private readonly Func<T, string> keyOf;

        internal KeyedList(Func<T, string> keyOf)
        {
            this.keyOf = keyOf;
        }

        public int Count
        {
            get { return this.Items.Count; }
        }

        public T this[int index]
        {
            get { return this.Items[index]; }
        }

        public T this[string key]
        {
            get
            {
                T item = this.Find(key);
                if (item == null)
                    throw new KeyNotFoundException(key);
                return item;
            }
        }

        public bool Exists(string key)
        {
            return this.Find(key) != null;
        }

        internal T Find(string key)
        {
            return this.Items.Find(item => this.keyOf(item) == key);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.Items.GetEnumerator();
        }
    }

    /// <summary>
    /// The resx files of this screen set none of its font properties.
    /// </summary>
    public class FontData
    {
    }

    /// <summary>
    /// Keeps what the designer files and the resx set; images stay blank.
    /// </summary>
    public class Appearance
    {
        public object Image { get; set; }
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public Color BackColor { get; set; }
        public FontData FontData { get; } = new FontData();
        public string ForceApplyResources { get; set; }
    }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum AutoFillDate
    {
        None,
        Month,
        Year
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle
    {
        Default,
        Flat,
        VisualStudio,
        VisualStudio2005
    }
}

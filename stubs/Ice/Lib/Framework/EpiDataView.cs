// Stands in for the host framework's data views, row rules and control binding.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, string column)
        {
            Sender = sender;
            Row = row;
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public string Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    /// <summary>
    /// A named view of one table with a current row. The controls bound to it show that row.
    /// </summary>
    public class EpiDataView
    {
        public DataView dataView;

        internal readonly List<EpiBinder> Binders = new List<EpiBinder>();
        private readonly List<RowRule> rules = new List<RowRule>();
        private string[] disabledExcept;

        public EpiDataView()
        {
            Row = -1;
        }

        public string ViewName { get; private set; }

        /// <summary>
        /// The current row's index; -1 without rows.
        /// </summary>
        public int Row { get; set; }

        public string Column { get; set; }

        public bool HasRow
        {
            get { return dataView != null && Row >= 0 && Row < dataView.Count; }
        }

        public event EpiViewNotification EpiViewNotification;

        internal void Load(EpiTransaction trans, string name, DataTable table)
        {
            ViewName = name;
            dataView = new DataView(table);
            // Rows loaded or cleared show at once; a view left without rows has no current row.
            dataView.ListChanged += delegate
            {
                if (Row >= dataView.Count)
                {
                    Row = dataView.Count - 1;
                }
                EpiDataChanged();
            };
        }

        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row;
            if (args.Column != null)
            {
                Column = args.Column;
            }
            EpiDataChanged();
            if (EpiViewNotification != null)
            {
                EpiViewNotification(this, args);
            }
        }

        /// <summary>
        /// Applies the row rules and shows the current row in the bound controls.
        /// </summary>
        public void EpiDataChanged()
        {
            foreach (RowRule rule in rules)
            {
                rule.Apply(this);
            }
            RefreshControls();
        }

        public void AddRowRule(RowRule rule)
        {
            rules.Add(rule);
        }

        internal void RefreshControls()
        {
            foreach (EpiBinder binder in Binders.ToArray())
            {
                binder.Refresh();
            }
        }

        /// <summary>
        /// except null: the view's controls are editable; otherwise read-only but for those columns.
        /// </summary>
        internal void SetDisabled(string[] except, EpiDataView source)
        {
            disabledExcept = except;
            if (source != this)
            {
                RefreshControls();
            }
        }

        internal bool IsReadOnly(string column)
        {
            return disabledExcept != null && Array.IndexOf(disabledExcept, column) < 0;
        }
    }

    public enum RuleCondition
    {
        Equals,
        NotEqual
    }

    /// <summary>
    /// Compares two sides; a side that names a column of the view stands for that column in the
    /// current row. While the rule holds, its actions apply.
    /// </summary>
    public class RowRule
    {
        private readonly object left;
        private readonly object right;
        private readonly RuleCondition condition;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(object left, RuleCondition condition, object right)
        {
            this.left = left;
            this.condition = condition;
            this.right = right;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(EpiDataView view)
        {
            bool equal = object.Equals(Side(view, left), Side(view, right));
            bool holds = (condition == RuleCondition.Equals) ? equal : !equal;
            foreach (RuleAction action in actions)
            {
                action.Apply(view, holds);
            }
        }

        private static object Side(EpiDataView view, object side)
        {
            string column = side as string;
            if (column != null && view.dataView != null && view.dataView.Table.Columns.Contains(column))
            {
                return view.HasRow ? view.dataView[view.Row][column] : null;
            }
            return side;
        }
    }

    public class RuleAction
    {
        private EpiTransaction trans;
        private string viewName;
        private string[] exceptColumns;

        /// <summary>
        /// The controls bound to the view become read-only.
        /// </summary>
        public static RuleAction DisableRow(EpiTransaction trans, string viewName)
        {
            return DisableRow(trans, viewName, new string[0]);
        }

        /// <summary>
        /// The controls bound to the view become read-only, except those bound to the columns named.
        /// </summary>
        public static RuleAction DisableRow(EpiTransaction trans, string viewName, string[] exceptColumns)
        {
            RuleAction action = new RuleAction();
            action.trans = trans;
            action.viewName = viewName;
            action.exceptColumns = exceptColumns;
            return action;
        }

        internal void Apply(EpiDataView source, bool holds)
        {
            EpiDataView target = trans.GetView(viewName);
            if (target != null)
            {
                target.SetDisabled(holds ? exceptColumns : null, source);
            }
        }
    }

    /// <summary>
    /// What a bound control offers its binder.
    /// </summary>
    internal interface IEpiBound
    {
        string EpiBinding { get; }
        bool EpiKeyField { get; }
        EpiBinder Binder { get; set; }

        /// <summary>
        /// What the control shows now, to tell whether the user changed it.
        /// </summary>
        string UIState { get; }

        /// <summary>
        /// Shows a value of the row; null or DBNull shows blank.
        /// </summary>
        void ShowValue(object value);

        /// <summary>
        /// The control's value for a column of the type; blank gives DBNull (a string column: "").
        /// </summary>
        object ReadValue(Type type);

        void SetReadOnly(bool readOnly);
    }

    /// <summary>
    /// Ties a control whose EpiBinding is "View.Column" (or "View") to that view.
    /// </summary>
    internal class EpiBinder
    {
        private readonly IEpiBound bound;
        private string shown;
        private bool refreshing;

        private EpiBinder(IEpiBound bound, EpiTransaction trans, EpiDataView view, string column)
        {
            this.bound = bound;
            Trans = trans;
            View = view;
            Column = column;
        }

        internal EpiTransaction Trans { get; private set; }
        internal EpiDataView View { get; private set; }
        internal string Column { get; private set; }
        internal bool ReadOnly { get; private set; }

        internal object CurrentValue(string column)
        {
            if (!View.HasRow || column == null || !View.dataView.Table.Columns.Contains(column))
            {
                return null;
            }
            return View.dataView[View.Row][column];
        }

        /// <summary>
        /// Shows the view's current row: blank and disabled without a row (key fields stay enabled),
        /// read-only while a row rule disables the view.
        /// </summary>
        internal void Refresh()
        {
            refreshing = true;
            try
            {
                ((Control)bound).Enabled = View.HasRow || bound.EpiKeyField;
                ReadOnly = View.IsReadOnly(Column);
                bound.SetReadOnly(ReadOnly);
                bound.ShowValue(CurrentValue(Column));
                shown = bound.UIState;
            }
            finally
            {
                refreshing = false;
            }
        }

        /// <summary>
        /// Writes a changed value into the current row. A UIException from the column handlers
        /// cancels the edit; any other error is shown and cancels it too. The control then shows
        /// the row's value again.
        /// </summary>
        internal void Commit()
        {
            if (refreshing || ReadOnly || bound.UIState == shown || CurrentValue(Column) == null)
            {
                return;
            }
            try
            {
                DataColumn column = View.dataView.Table.Columns[Column];
                View.dataView[View.Row].Row[column] = bound.ReadValue(column.DataType);
            }
            catch (UIException)
            {
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
            Refresh();
        }

        /// <summary>
        /// Binds every bound control in the tree to the transaction's view it names; a control's
        /// value is written back when the user leaves it.
        /// </summary>
        internal static void BindAll(Control parent, EpiTransaction trans)
        {
            foreach (Control control in parent.Controls)
            {
                IEpiBound bound = control as IEpiBound;
                if (bound != null && bound.Binder == null && !string.IsNullOrEmpty(bound.EpiBinding))
                {
                    string[] parts = bound.EpiBinding.Split(new char[] { '.' }, 2);
                    EpiDataView view = trans.GetView(parts[0]);
                    if (view != null)
                    {
                        EpiBinder binder = new EpiBinder(bound, trans, view, parts.Length > 1 ? parts[1] : null);
                        view.Binders.Add(binder);
                        bound.Binder = binder;
                        control.Validated += delegate { binder.Commit(); };
                    }
                }
                BindAll(control, trans);
            }
        }
    }
}

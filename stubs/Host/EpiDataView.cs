// Stand-in for the host client framework: data views over DataTables with a current row, parent filters and row rules.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public delegate void EpiRowChanging(EpiRowChangingArgs args);

    public delegate void EpiRowChanged(EpiRowChangedArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType type)
        {
            Sender = sender;
            Row = row;
            NotifyType = type;
        }

        public object Sender { get; }
        public int Row { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public class EpiRowChangingArgs : EventArgs
    {
        public EpiRowChangingArgs(EpiDataView view, int currentRow, int proposedRow)
        {
            View = view;
            CurrentRow = currentRow;
            ProposedRow = proposedRow;
        }

        public EpiDataView View { get; }
        public int CurrentRow { get; }
        public int ProposedRow { get; }
    }

    public class EpiRowChangedArgs : EventArgs
    {
        public EpiRowChangedArgs(EpiDataView view, int lastRow, int currentRow)
        {
            View = view;
            LastRow = lastRow;
            CurrentRow = currentRow;
        }

        public EpiDataView View { get; }
        public int LastRow { get; }
        public int CurrentRow { get; }
    }

    /// <summary>Something shown from a view: a bound control, a grid, a combo list, a tree.</summary>
    public interface IViewBinding
    {
        void RefreshFromView();
    }

    public class EpiDataView
    {
        DataView view;
        int row = -1;
        string staticFilter;
        EpiDataView parentView;
        string[] parentColumns;
        string[] childColumns;
        bool refreshing;
        readonly List<EpiDataView> childViews = new List<EpiDataView>();
        readonly List<RowRule> rowRules = new List<RowRule>();
        internal readonly List<IViewBinding> Bindings = new List<IViewBinding>();

        public string ViewName { get; internal set; }
        public EpiTransaction Transaction { get; internal set; }

        public event EpiViewNotification EpiViewNotification;
        public event EpiRowChanging EpiRowChanging;
        public event EpiRowChanged EpiRowChanged;

        public DataView dataView
        {
            get
            {
                return view;
            }
            set
            {
                if (view != null)
                {
                    view.ListChanged -= View_ListChanged;
                }
                view = value;
                view.ListChanged += View_ListChanged;
                ApplyFilter();
            }
        }

        public DataTable Table => view?.Table;

        public bool HasRow => view != null && row >= 0 && row < view.Count;

        public string StaticFilter
        {
            get
            {
                return staticFilter;
            }
            set
            {
                staticFilter = value;
                ApplyFilter();
            }
        }

        /// <summary>The current row's index in dataView; -1 when the view is empty.</summary>
        public int Row
        {
            get
            {
                return row;
            }
            set
            {
                int proposed = Clamp(value);
                if (proposed == row)
                {
                    return;
                }
                int last = row;
                EpiRowChanging?.Invoke(new EpiRowChangingArgs(this, last, proposed));
                row = Clamp(proposed);
                EpiRowChanged?.Invoke(new EpiRowChangedArgs(this, last, row));
                RowMoved();
            }
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (args.NotifyType == EpiTransaction.NotifyType.Initialize && view != null && view.Count > 0)
            {
                row = Clamp(args.Row < 0 ? 0 : args.Row);
            }
            else
            {
                row = Clamp(row);
            }
            EpiViewNotification?.Invoke(this, args);
            RowMoved();
        }

        public void SetParentView(EpiDataView parent, string parentColumns, string childColumns)
        {
            parentView = parent;
            this.parentColumns = parentColumns.Split(',').Select(c => c.Trim()).ToArray();
            this.childColumns = childColumns.Split(',').Select(c => c.Trim()).ToArray();
            parent.childViews.Add(this);
            ApplyFilter();
        }

        public void AddRowRule(RowRule rule)
        {
            rowRules.Add(rule);
        }

        /// <summary>The current row's value of a column, or DBNull when there is no row.</summary>
        public object CurrentValue(string column)
        {
            if (!HasRow || !view.Table.Columns.Contains(column))
            {
                return DBNull.Value;
            }
            return view[row][column];
        }

        /// <summary>Shows the current row in every bound control and applies the row rules.</summary>
        public void RefreshControls()
        {
            if (refreshing)
            {
                return;
            }
            refreshing = true;
            try
            {
                foreach (IViewBinding binding in Bindings.ToList())
                {
                    binding.RefreshFromView();
                }
                foreach (RowRule rule in rowRules)
                {
                    rule.Apply(this);
                }
            }
            finally
            {
                refreshing = false;
            }
        }

        int Clamp(int value)
        {
            int count = view?.Count ?? 0;
            if (count == 0)
            {
                return -1;
            }
            return Math.Max(0, Math.Min(value, count - 1));
        }

        void RowMoved()
        {
            foreach (EpiDataView child in childViews)
            {
                child.ApplyFilter();
            }
            RefreshControls();
        }

        void ApplyFilter()
        {
            if (view == null)
            {
                return;
            }
            var parts = new List<string>();
            if (!string.IsNullOrEmpty(staticFilter))
            {
                parts.Add("(" + staticFilter + ")");
            }
            if (parentView != null)
            {
                for (int i = 0; i < parentColumns.Length; i++)
                {
                    object value = parentView.CurrentValue(parentColumns[i]);
                    parts.Add(value == DBNull.Value ? "1 = 0" : childColumns[i] + " = " + Literal(value));
                }
            }
            string filter = string.Join(" AND ", parts);
            if (view.RowFilter != filter)
            {
                view.RowFilter = filter;
            }
            row = Clamp(row < 0 ? 0 : row);
        }

        static string Literal(object value)
        {
            if (value is string || value is Guid)
            {
                return "'" + value.ToString().Replace("'", "''") + "'";
            }
            if (value is DateTime date)
            {
                return "#" + date.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorChanged || e.ListChangedType == ListChangedType.PropertyDescriptorAdded)
            {
                return;
            }
            int before = row;
            row = Clamp(row < 0 ? 0 : row);
            if (e.ListChangedType != ListChangedType.ItemChanged || before != row)
            {
                foreach (EpiDataView child in childViews)
                {
                    child.ApplyFilter();
                }
            }
            RefreshControls();
        }
    }

    public enum RuleCondition
    {
        Equals,
        NotEquals,
        GreaterThan,
        LessThan
    }

    public enum SettingStyle
    {
        Hidden,
        Disabled,
        ReadOnly
    }

    public class RowRuleDelegateArgs : EventArgs
    {
        public RowRuleDelegateArgs(EpiDataView view)
        {
            View = view;
        }

        public EpiDataView View { get; }
    }

    public delegate bool RowRuleConditionDelegate(RowRuleDelegateArgs args);

    /// <summary>A condition on a view's current row and the actions that hold while it is true.</summary>
    public class RowRule
    {
        readonly string column;
        readonly RuleCondition condition;
        readonly object value;
        readonly RowRuleConditionDelegate conditionDelegate;
        readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(string column, RowRuleConditionDelegate conditionDelegate, object value)
        {
            this.column = column;
            this.conditionDelegate = conditionDelegate;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        public bool Holds(EpiDataView view)
        {
            if (conditionDelegate != null)
            {
                return conditionDelegate(new RowRuleDelegateArgs(view));
            }
            if (!view.HasRow)
            {
                return false;
            }
            object current = view.CurrentValue(column);
            int compared = Compare(current, value);
            switch (condition)
            {
                case RuleCondition.Equals:
                    return compared == 0;
                case RuleCondition.NotEquals:
                    return compared != 0;
                case RuleCondition.GreaterThan:
                    return compared > 0;
                default:
                    return compared < 0 && compared != int.MinValue;
            }
        }

        /// <summary>0 when equal; a DBNull field equals no value; int.MinValue when not comparable.</summary>
        static int Compare(object current, object expected)
        {
            if (current == null || current == DBNull.Value)
            {
                return expected == null ? 0 : int.MinValue;
            }
            if (expected == null)
            {
                return int.MinValue;
            }
            if (current is IConvertible && !(current is string) && !(current is bool) && decimal.TryParse(Convert.ToString(expected, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out decimal number))
            {
                return Convert.ToDecimal(current, CultureInfo.InvariantCulture).CompareTo(number);
            }
            return string.Compare(Convert.ToString(current, CultureInfo.InvariantCulture), Convert.ToString(expected, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }

        internal void Apply(EpiDataView view)
        {
            bool holds = Holds(view);
            foreach (RuleAction action in actions)
            {
                action.Apply(holds);
            }
        }
    }

    /// <summary>What a row rule does to the controls bound to some columns while it holds.</summary>
    public class RuleAction
    {
        readonly EpiTransaction trans;
        readonly string[] bindings;
        readonly SettingStyle style;

        RuleAction(EpiTransaction trans, string[] bindings, SettingStyle style)
        {
            this.trans = trans;
            this.bindings = bindings;
            this.style = style;
        }

        public static RuleAction AddControlSettings(EpiTransaction trans, string binding, SettingStyle style)
        {
            return new RuleAction(trans, new[] { binding }, style);
        }

        public static RuleAction DisableColumns(EpiTransaction trans, string viewName, string[] columns)
        {
            return new RuleAction(trans, columns.Select(c => viewName + "." + c).ToArray(), SettingStyle.Disabled);
        }

        internal void Apply(bool holds)
        {
            foreach (string binding in bindings)
            {
                EpiDataView view = trans.FindView(binding.Split('.')[0]);
                if (view == null)
                {
                    continue;
                }
                foreach (FieldBinding field in view.Bindings.OfType<FieldBinding>().Where(f => f.Binding == binding))
                {
                    if (style == SettingStyle.Hidden)
                    {
                        field.SetHidden(this, holds);
                    }
                    else
                    {
                        field.SetDisabled(this, holds);
                    }
                }
            }
        }
    }
}
